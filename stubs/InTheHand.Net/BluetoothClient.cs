// Stand-in for classic Bluetooth (32feet): the client that discovers devices and connects to a
// device's serial-port service, over the device store (Bluetooth.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Bluetooth.Factory;

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo : IBluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(BluetoothAddress address)
        {
            DeviceAddress = address;
            var properties = Store.Read(Store.FileOf(address));
            DeviceName = properties.TryGetValue("Name", out var name) ? name : "";
            Authenticated = properties.TryGetValue("Paired", out var paired) && bool.TryParse(paired, out var p) && p;
            Rssi = properties.TryGetValue("Rssi", out var rssi) && int.TryParse(rssi, out var r) ? r : int.MinValue;
            properties.TryGetValue("SerialPort", out var port);
            SerialPort = port;
        }

        public BluetoothAddress DeviceAddress { get; }
        public string DeviceName { get; }
        public bool Connected => false;
        public bool Authenticated { get; }
        public int Rssi { get; }
        internal string SerialPort { get; }
    }

    public class BluetoothClient : IDisposable
    {
        public delegate void LiveDiscoveryCallback(IBluetoothDeviceInfo device, object state);

        TcpClient _tcp;

        public bool Authenticate { get; set; }

        public TimeSpan InquiryLength { get; set; } = TimeSpan.FromSeconds(10);

        public bool Connected => _tcp != null && _tcp.Connected;

        /// <summary>
        /// The store's devices: paired ones when authenticated or remembered are asked for,
        /// unpaired ones when unknown is; the callback hears of each as it is found.
        /// </summary>
        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown, bool discoverableOnly,
            LiveDiscoveryCallback handler, object state)
        {
            var found = new List<BluetoothDeviceInfo>();
            foreach (var (address, _) in Store.Devices)
            {
                if (found.Count >= maxDevices)
                    break;
                var device = new BluetoothDeviceInfo(address);
                if (device.Authenticated ? !(authenticated || remembered) : !unknown)
                    continue;
                found.Add(device);
                handler?.Invoke(device, state);
            }
            return found.ToArray();
        }

        public string GetRemoteMachineName(BluetoothAddress device) => new BluetoothDeviceInfo(device).DeviceName;

        /// <summary>
        /// Connects to the serial-port service of the device: a TCP connection to the port that
        /// its device.txt names on 127.0.0.1.
        /// </summary>
        public void Connect(BluetoothAddress address, Guid service)
        {
            var device = new BluetoothDeviceInfo(address);
            if (service != BluetoothService.SerialPort || !int.TryParse(device.SerialPort, out int port))
                throw new SocketException((int)SocketError.HostNotFound);
            _tcp = new TcpClient();
            _tcp.Connect(IPAddress.Loopback, port);
        }

        public NetworkStream GetStream() => _tcp.GetStream();

        public void Close()
        {
            _tcp?.Close();
        }

        public void Dispose()
        {
            _tcp?.Dispose();
        }
    }
}
