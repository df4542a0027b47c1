using System;
using System.IO;
using System.Management;
using System.Threading;
using Cyveza.Log;
using System.Security.Cryptography;

namespace Cyveza.Common
{
    public static class CommonFunc
    {
        public static string CreateMD5(byte[] data)
        {
            return Convert.ToHexString(MD5.HashData(data ?? new byte[0]));
        }

        /// <summary>
        /// Now in China Standard Time (UTC+8), the server's clock.
        /// </summary>
        public static DateTime GetBeiJingTime()
        {
            return DateTime.SpecifyKind(DateTime.UtcNow.AddHours(8), DateTimeKind.Unspecified);
        }

        /// <summary>
        /// The machine's UUID (Win32_ComputerSystemProduct); empty when WMI gives none.
        /// </summary>
        public static string GetSystemUUID()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct"))
            using (var products = searcher.Get())
                foreach (ManagementBaseObject product in products)
                    return product["UUID"] as string ?? string.Empty;
            return string.Empty;
        }

        /// <summary>
        /// Manufacturer and model of the computer (Win32_ComputerSystem); null entries when WMI
        /// gives none.
        /// </summary>
        public static string[] GetManufacturerInfo()
        {
            var info = new string[2];
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem"))
            using (var systems = searcher.Get())
                foreach (ManagementBaseObject system in systems)
                {
                    info[0] = system["Manufacturer"]?.ToString();
                    info[1] = system["Model"]?.ToString();
                    break;
                }
            return info;
        }

        public static string GetWindowsVersion(out Version version)
        {
            version = Environment.OSVersion.Version;
            return Environment.OSVersion.VersionString;
        }
    
        /// <summary>
        /// Runs the action on the thread pool; an exception it throws goes to onError, or to the
        /// debug log.
        /// </summary>
        public static void RunOnThreadPool(Action action, Action<Exception> onError = null)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    if (onError != null)
                        onError(ex);
                    else
                        DebugLogger.Instance.Log($"RunOnThreadPool: {ex}");
                }
            });
        }

        /// <summary>
        /// Copies the folder's files and subfolders into the destination, replacing files there.
        /// </summary>
        public static void CopyDir(string sourceDir, string destinationDir)
        {
            Directory.CreateDirectory(destinationDir);
            foreach (var file in Directory.GetFiles(sourceDir))
                File.Copy(file, Path.Combine(destinationDir, Path.GetFileName(file)), true);
            foreach (var dir in Directory.GetDirectories(sourceDir))
                CopyDir(dir, Path.Combine(destinationDir, Path.GetFileName(dir)));
        }

        /// <summary>
        /// Leaves the folder existing and empty.
        /// </summary>
        public static void ClearDir(string dir)
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
        }

        /// <summary>
        /// ClearDir, reporting success instead of throwing.
        /// </summary>
        public static bool TryClearDir(string dir)
        {
            try
            {
                ClearDir(dir);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
