using System;
using System.IO;

namespace Cyveza.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Points the program's data folders at fresh temporary ones before any test runs.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseTemporaryDataFolders()
        {
            Cyveza.Interface.GlobalDefine.LocalDataConfigDir = TempFolder();
            Cyveza.Interface.GlobalDefine.ConfigDir = TempFolder();
        }

        /// <summary>
        /// The built program of a numbered part, in the configuration the tests were built in.
        /// </summary>
        public static string ProgramPath(string part, string assembly)
        {
            var testOut = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string configuration = testOut.Parent.Name;
            string root = testOut.Parent.Parent.Parent.Parent.Parent.FullName;
            return Path.Combine(root, part, "bin", configuration, "net10.0", assembly + ".dll");
        }

        /// <summary>
        /// Waits up to ten seconds for the condition.
        /// </summary>
        public static bool Eventually(Func<bool> condition)
        {
            var until = DateTime.UtcNow.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.UtcNow > until)
                    return false;
                System.Threading.Thread.Sleep(50);
            }
            return true;
        }

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "cyveza-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Writes a store file whole, so that a poll never reads it half written.
        /// </summary>
        public static void WriteFile(string path, params string[] lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path + ".tmp", lines);
            File.Move(path + ".tmp", path, true);
        }

        /// <summary>
        /// The next message from the helper that starts with prefix, skipping others.
        /// </summary>
        public static string Next(this PipeHost.Host host, string pipe, string prefix, int seconds = 10)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (host.Messages.TryTake(out var message, until - DateTime.UtcNow > TimeSpan.Zero ? until - DateTime.UtcNow : TimeSpan.Zero))
            {
                if (message.Pipe == pipe && message.Text.StartsWith(prefix))
                    return message.Text;
            }
            return null;
        }
    }
}
