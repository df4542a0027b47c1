/*
 * Runs a two-second classic Bluetooth discovery and prints each device found. Then it starts the
 * LE watcher with the arguments as name prefixes, printing each advertisement as it arrives and
 * the device list when the watcher reports the scan finished. After that it stops the watcher.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Cyveza.BTCommunicate.Model;

namespace Cyveza.Examples
{
    /// <summary>
    /// 007: bt-scan [name prefix...] lists the classic devices found, then the LE advertisements
    /// (filtered by the prefixes) and the LE scan result.
    /// </summary>
    static class BtScanExample
    {
        public static int Run(string[] args)
        {
            Console.WriteLine("classic discovery:");
            foreach (var d in BluetoothDiscover.Instance.DiscoverDevices(TimeSpan.FromSeconds(2)))
                Console.WriteLine($"  {d.MacAddr} id={d.Id} name={d.Name} rssi={d.Rssi}");

            var watcher = BluetoothWatcher.Instance;
            var finished = new ManualResetEventSlim();
            watcher.OnAdvertisementReceived += d => Console.WriteLine($"  advertisement {d.MacAddr} name={d.Name} rssi={d.Rssi}");
            watcher.OnScanForDevicesFinished += list =>
            {
                Console.WriteLine("LE scan result:");
                foreach (var d in list)
                    Console.WriteLine($"  id={d.Id} name={d.Name}");
                finished.Set();
            };
            Console.WriteLine("LE advertisements:");
            watcher.StartDeviceWatcher(new List<string>(args));
            // Waits at most five seconds for the finished event; if none comes, the run still goes
            // on and stops the watcher.
            finished.Wait(5000);
            // The handlers stay attached, so advertisements arriving in this extra half second
            // still print.
            Thread.Sleep(500);
            watcher.StopDeviceWatcher();
            return 0;
        }
    }
}
