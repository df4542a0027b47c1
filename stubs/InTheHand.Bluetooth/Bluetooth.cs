// Stand-in for the Bluetooth LE package: the radio and LE scanning, over the device store (Store.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace InTheHand.Bluetooth
{
    public static class Bluetooth
    {
        public static event EventHandler<BluetoothAdvertisingEvent> AdvertisementReceived;

        /// <summary>
        /// This stub reads Store.Available instead of asking the system whether a Bluetooth adapter
        /// is present, as the library does.
        /// </summary>
        public static Task<bool> GetAvailabilityAsync() => Task.FromResult(Store.Available);

        /// <summary>
        /// Starts reporting the store's devices as advertisements, each once (or at every poll with
        /// KeepRepeatedDevices), those whose name starts with one of the filters' prefixes when
        /// there are filters, until Stop.
        /// </summary>
        public static Task<BluetoothLEScan> RequestLEScanAsync(BluetoothLEScanOptions options)
        {
            var scan = new BluetoothLEScan(options ?? new BluetoothLEScanOptions());
            scan.Start();
            return Task.FromResult(scan);
        }

        /// <summary>
        /// This stub ignores options and returns every device folder in the store, while the
        /// library scans the radio for nearby devices.
        /// </summary>
        public static Task<IReadOnlyCollection<BluetoothDevice>> ScanForDevicesAsync(RequestDeviceOptions options = null, CancellationToken cancellationToken = default)
        {
            return Task.Run<IReadOnlyCollection<BluetoothDevice>>(() =>
                Store.DeviceIds.Select(id => new BluetoothDevice(id)).ToList(), cancellationToken);
        }

        internal static void RaiseAdvertisement(BluetoothAdvertisingEvent e) => AdvertisementReceived?.Invoke(null, e);
    }

    public class RequestDeviceOptions
    {
    }

    public class BluetoothLEScanFilter
    {
        public string NamePrefix { get; set; }
    }

    public class BluetoothLEScanOptions
    {
        public bool KeepRepeatedDevices { get; set; }
        public bool AcceptAllAdvertisements { get; set; }
        public IList<BluetoothLEScanFilter> Filters { get; } = new List<BluetoothLEScanFilter>();
    }

    public class BluetoothLEScan
    {
        readonly BluetoothLEScanOptions _options;
        volatile bool _active;

        internal BluetoothLEScan(BluetoothLEScanOptions options)
        {
            _options = options;
        }

        internal void Start()
        {
            _active = true;
            new Thread(() =>
            {
                var seen = new HashSet<string>();
                while (_active)
                {
                    foreach (var id in Store.DeviceIds)
                    {
                        var device = new BluetoothDevice(id);
                        string name = device.Name ?? "";
                        if (!_active || (!_options.KeepRepeatedDevices && seen.Contains(id)))
                            continue;
                        if (_options.Filters.Count > 0 && !_options.Filters.Any(f => name.StartsWith(f.NamePrefix ?? "")))
                            continue;
                        seen.Add(id);
                        Bluetooth.RaiseAdvertisement(new BluetoothAdvertisingEvent(device, device.Rssi));
                    }
                    Thread.Sleep(100);
                }
            }) { IsBackground = true, Name = "le scan" }.Start();
        }

        public void Stop()
        {
            _active = false;
        }
    }

    public class BluetoothAdvertisingEvent : EventArgs
    {
        internal BluetoothAdvertisingEvent(BluetoothDevice device, short rssi)
        {
            Device = device;
            Rssi = rssi;
        }

        public BluetoothDevice Device { get; }
        public short Rssi { get; }
    }
}
