// Stand-in for classic Bluetooth (32feet) over the device store of the LE stand-in, the folder
// named by BLUETOOTH_STORE: <store>/<deviceId>/device.txt holds Name=, Paired=, Rssi= and, for a
// device that offers the serial-port service, SerialPort=<port>: connecting opens a TCP
// connection to 127.0.0.1:<port>, where whatever plays the device listens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using InTheHand.Net.Bluetooth.Factory;
using InTheHand.Net.Sockets;

namespace InTheHand.Net.Bluetooth
{
    static class Store
    {
        static string Root => Environment.GetEnvironmentVariable("BLUETOOTH_STORE");

        internal static bool Available => !string.IsNullOrEmpty(Root) && Directory.Exists(Root);

        /// <summary>
        /// The device.txt of each store device whose folder name is an address.
        /// </summary>
        internal static IEnumerable<(BluetoothAddress Address, string File)> Devices =>
            (Available ? Directory.GetDirectories(Root) : new string[0])
                .OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => (Ok: BluetoothAddress.TryParse(Path.GetFileName(d), out var a), Address: a, File: Path.Combine(d, "device.txt")))
                .Where(d => d.Ok)
                .Select(d => (d.Address, d.File));

        internal static string FileOf(BluetoothAddress address) =>
            Devices.Where(d => d.Address.Equals(address)).Select(d => d.File).FirstOrDefault();

        internal static Dictionary<string, string> Read(string file)
        {
            var properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (file != null && File.Exists(file))
                foreach (var line in File.ReadAllLines(file).Where(l => l.IndexOf('=') > 0))
                    properties[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            return properties;
        }
    }

    public static class BluetoothService
    {
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805f9b34fb");
    }

    public static class BluetoothSecurity
    {
        /// <summary>
        /// Removes the pairing: clears Paired= in the device's device.txt. False when the store
        /// has no such device.
        /// </summary>
        public static bool RemoveDevice(BluetoothAddress device)
        {
            string file = Store.FileOf(device);
            if (file == null || !File.Exists(file))
                return false;
            var lines = File.ReadAllLines(file).Select(l => l.StartsWith("Paired=", StringComparison.OrdinalIgnoreCase) ? "Paired=" : l);
            File.WriteAllLines(file, lines);
            return true;
        }
    }

    public enum RadioMode
    {
        Connectable,
        Discoverable,
    }

    public class BluetoothRadio
    {
        public static bool IsSupported => Store.Available;

        public static BluetoothRadio PrimaryRadio => IsSupported ? new BluetoothRadio() : null;

        public static BluetoothRadio[] AllRadios => IsSupported ? new[] { new BluetoothRadio() } : new BluetoothRadio[0];

        public RadioMode Mode { get; set; } = RadioMode.Connectable;
    }

    public class BluetoothWin32AuthenticationEventArgs : EventArgs
    {
        public BluetoothDeviceInfo Device { get; internal set; }
        public bool Confirm { get; set; }
    }

    /// <summary>
    /// Registers a handler for pairing requests while it lives. The store's devices never ask to
    /// pair, so the handler is not called.
    /// </summary>
    public class BluetoothWin32Authentication : IDisposable
    {
        public BluetoothWin32Authentication(EventHandler<BluetoothWin32AuthenticationEventArgs> handler)
        {
        }

        public void Dispose()
        {
        }
    }

    public class DiscoverDevicesEventArgs : EventArgs
    {
        internal DiscoverDevicesEventArgs(BluetoothDeviceInfo[] devices, object userState)
        {
            Devices = devices;
            UserState = userState;
        }

        public BluetoothDeviceInfo[] Devices { get; }
        public object UserState { get; }
    }

    public class BluetoothComponent
    {
        readonly BluetoothClient _client;

        public BluetoothComponent(BluetoothClient client)
        {
            _client = client;
        }

        public event EventHandler<DiscoverDevicesEventArgs> DiscoverDevicesProgress;
        public event EventHandler<DiscoverDevicesEventArgs> DiscoverDevicesComplete;

        /// <summary>
        /// Runs the inquiry in the background: one progress event per device found, then the
        /// complete event with all of them and the user state.
        /// </summary>
        public void DiscoverDevicesAsync(int maxDevices, bool authenticated, bool remembered, bool unknown, bool discoverableOnly, object state)
        {
            new Thread(() =>
            {
                var devices = _client.DiscoverDevices(maxDevices, authenticated, remembered, unknown, discoverableOnly,
                    (d, s) => DiscoverDevicesProgress?.Invoke(this, new DiscoverDevicesEventArgs(new[] { (BluetoothDeviceInfo)d }, s)), state);
                DiscoverDevicesComplete?.Invoke(this, new DiscoverDevicesEventArgs(devices, state));
            }) { IsBackground = true }.Start();
        }
    }
}

namespace InTheHand.Net.Bluetooth.Factory
{
    public interface IBluetoothDeviceInfo
    {
        BluetoothAddress DeviceAddress { get; }
        string DeviceName { get; }
        bool Connected { get; }
        bool Authenticated { get; }
        int Rssi { get; }
    }
}
