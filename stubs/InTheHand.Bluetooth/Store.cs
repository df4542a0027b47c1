// Stand-in for the Bluetooth LE radio and its devices: the store folder named by the environment
// variable BLUETOOTH_STORE. <store>/<deviceId>/device.txt holds Name=, Paired=, Mtu=, Rssi=;
// <store>/<deviceId>/<service-uuid>/<characteristic-uuid>.txt holds Properties=Write, Notify ...
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace InTheHand.Bluetooth
{
    static class Store
    {
        internal static string Root => Environment.GetEnvironmentVariable("BLUETOOTH_STORE");

        internal static bool Available => !string.IsNullOrEmpty(Root) && Directory.Exists(Root);

        internal static IEnumerable<string> DeviceIds =>
            Available ? Directory.GetDirectories(Root).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal) : Enumerable.Empty<string>();

        /// <summary>
        /// The Key=Value lines of a store file; empty when it is missing or can't be read now.
        /// </summary>
        internal static Dictionary<string, string> ReadProperties(string path)
        {
            var properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        properties[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            catch (IOException)
            {
            }
            return properties;
        }

        /// <summary>
        /// The entry of a folder whose name is the uuid, in any of Guid's spellings.
        /// </summary>
        internal static string FindUuid(string folder, Guid uuid, string extension)
        {
            if (!Directory.Exists(folder))
                return null;
            var entries = extension == null ? Directory.GetDirectories(folder) : Directory.GetFiles(folder, "*" + extension);
            return entries.FirstOrDefault(e => Guid.TryParse(Path.GetFileNameWithoutExtension(e), out var g) && g == uuid);
        }
    }
}
