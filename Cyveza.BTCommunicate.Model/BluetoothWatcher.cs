/*
 * Watches for Bluetooth LE devices through InTheHand.Bluetooth in two parallel ways and reports
 * them from one shared instance. StartDeviceWatcher stores the name-prefix filter, subscribes to
 * the library's global advertisement event, requests a filtered LE scan without waiting, and
 * starts a device scan whose result list is raised through OnScanForDevicesFinished. Each
 * advertisement raises OnAdvertisementReceived with a colon-formatted MAC built from the device
 * id. StopDeviceWatcher unsubscribes, sets the stop flag, cancels the device scan and stops the LE
 * scan. ReScan stops, waits two seconds and starts again with the same prefixes.
 */
using InTheHand.Bluetooth;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Cyveza.BTCommunicate.Model
{
    public class BluetoothWatcher
    {
        public static BluetoothWatcher Instance { get; } = new BluetoothWatcher();

        public delegate void AdvertisementReceivedDelegate(BTDevice device);


        public event AdvertisementReceivedDelegate OnAdvertisementReceived;
        BluetoothLEScan _scan;
        CancellationTokenSource _scanTaskCancel;
        /// <summary>
        /// Read by RequestLEScanAsync when its scan arrives, to decide whether to keep that scan or
        /// stop it.
        /// </summary>
        bool _isStop;
        Task _scanTask;

        public delegate void ScanForDevicesFinishedDelegate(List<BTDevice> devices);
        public event ScanForDevicesFinishedDelegate OnScanForDevicesFinished;

        List<string> _namePrefixes;
        private BluetoothWatcher() { }
        public async Task<bool> GetAvailabilityAsync()
        {
            return await InTheHand.Bluetooth.Bluetooth.GetAvailabilityAsync();
        }
        public void StartDeviceWatcher(List<string> namePrefixes =null)
        {
            try
            {
                _namePrefixes = namePrefixes ?? new List<string>();
                _isStop = false;
                // Removing before adding keeps a single subscription even when the watcher is
                // started twice.
                InTheHand.Bluetooth.Bluetooth.AdvertisementReceived -= Bluetooth_AdvertisementReceived;
                InTheHand.Bluetooth.Bluetooth.AdvertisementReceived += Bluetooth_AdvertisementReceived;
                // Not awaited, so _scan may still be null when ScanForDevices runs or when
                // StopDeviceWatcher is called soon after; a scan that arrives after a stop is
                // stopped at once.
                RequestLEScanAsync();
                ScanForDevices();
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// Reuses the prefixes stored by the last start. Being async void, it returns to the caller
        /// at the delay.
        /// </summary>
        public async void ReScan()
        {
            try
            {
                StopDeviceWatcher();
                await Task.Delay(TimeSpan.FromSeconds(2));
                StartDeviceWatcher(_namePrefixes);
            }
            catch (Exception)
            {
            }
        }
        public async void RequestLEScanAsync()
        {
            BluetoothLEScanOptions options = new BluetoothLEScanOptions();
            options.KeepRepeatedDevices = false;
            options.AcceptAllAdvertisements = true ;
            // Adds one NamePrefix filter per prefix; an empty list adds no filters.
            if(_namePrefixes != null)
            {
                foreach (var x in _namePrefixes)
                {
                    options.Filters.Add(new BluetoothLEScanFilter() { NamePrefix=x});
                }
            }
            try
            {
                var scan = await InTheHand.Bluetooth.Bluetooth.RequestLEScanAsync(options);
                if (_isStop)
                    scan?.Stop();
                else
                    _scan = scan;
            }
            catch (Exception)
            {
            }
        }

        private void ScanForDevices()
        {
            // Only a scan that has not completed blocks a new scan; scans that have finished or
            // been cancelled are replaced.
            if (_scanTask != null && !_scanTask.IsCompleted)
                return;
            _scanTaskCancel = new CancellationTokenSource();
            try
            {
                // _scanTask holds the continuation, so it completes only after
                // OnScanForDevicesFinished handlers return. A cancelled or failed scan makes
                // task.Result throw inside the continuation, so the event is raised only for a
                // scan that finished normally.
                _scanTask = InTheHand.Bluetooth.Bluetooth.ScanForDevicesAsync(null, _scanTaskCancel.Token).ContinueWith((task) =>
                {
                    // Only Id, Name and IsConnected are filled; Rssi and MacAddr stay null.
                    OnScanForDevicesFinished?.Invoke(task.Result.Select(x => new BTDevice() { Id = x.Id, Name = x.Name, IsConnected = x.Gatt.IsConnected }).ToList());
                });
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Starts a device scan only if none is still running.
        /// </summary>
        public void Active()
        {
            ScanForDevices();
        }
        private void Bluetooth_AdvertisementReceived(object sender, BluetoothAdvertisingEvent e)
        {
            if (e.Device == null)
                return;
            // The id is padded to twelve characters and split into six pairs: "ABC" becomes
            // 000000000ABC, then 00:00:00:00:0A:BC. Characters past the first twelve are ignored.
            string mac = e.Device.Id.PadLeft(12, '0');
            OnAdvertisementReceived?.Invoke(new BTDevice()
            {
                Id = e.Device.Id,
                Name = e.Device.Name,
                Rssi = e.Rssi,
                IsConnected = e.Device.Gatt.IsConnected,
                MacAddr = string.Join(":", Enumerable.Range(0, 6).Select(i => mac.Substring(i * 2, 2)))
            });
        }
        public void StopDeviceWatcher()
        {
            // Unsubscribing first stops advertisement reports before the scans are torn down.
            InTheHand.Bluetooth.Bluetooth.AdvertisementReceived -= Bluetooth_AdvertisementReceived;
            try
            {
                _isStop = true;
                // Cancelling does not clear _scanTask; ScanForDevices starts a new scan once the
                // cancelled one has completed.
                _scanTaskCancel?.Cancel();
                _scan?.Stop();
                _scan = null;
                GC.Collect();
            }
            catch (Exception) { }
        }
    }
}
