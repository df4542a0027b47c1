/*
 * Tests BtConnection, BluetoothDiscover and BluetoothWatcher inside the test process, against
 * device folders that Store writes and publishes through the BLUETOOTH_STORE environment variable.
 * BtConnection reaches a device whose device.txt has a SerialPort line over TCP to that loopback
 * port. BluetoothDiscover and BluetoothWatcher are shared Instance objects, so each test detaches
 * its handlers in a finally block to keep one test's events out of the next.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cyveza.BTCommunicate.Model;
using Xunit;

namespace Cyveza.Tests
{
    /// <summary>
    /// 007's classes in this process, on a store that each test names through BLUETOOTH_STORE; one
    /// class, so its tests never run at the same time.
    /// </summary>
    public class BluetoothModelTests
    {
        /// <summary>
        /// Writes each device as a folder named by its id holding device.txt; the environment
        /// variable is process-wide, so it stays set for every later test.
        /// </summary>
        static string Store(params (string Id, string[] Lines)[] devices)
        {
            string store = Helpers.TempFolder();
            foreach (var (id, lines) in devices)
                Helpers.WriteFile(Path.Combine(store, id, "device.txt"), lines);
            Environment.SetEnvironmentVariable("BLUETOOTH_STORE", store);
            return store;
        }

        [Fact]
        public void SerialLinkCarriesBytesBothWaysBuffersUnconsumedAndReportsTheDrop()
        {
            // Port 0 lets the OS pick a free port; the device's SerialPort line then points the
            // connection at this listener.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Store(("001122334455", new[] { "Name=Serial P", "SerialPort=" + ((IPEndPoint)listener.LocalEndpoint).Port }));
            var received = new BlockingCollection<byte[]>();
            var dropped = new ManualResetEventSlim();
            // The colon-separated address maps to the store folder "001122334455".
            var link = new BtConnection("00:11:22:33:44:55");
            // The handler's return value is the number of bytes consumed. Returning 0 for fewer
            // than 4 bytes keeps them buffered, so the next delivery holds the old bytes plus the
            // new ones: 9,8 and then 9,8,7,6.
            link.OnDataReceived += data => { received.Add(data); return data.Length >= 4 ? data.Length : 0; };
            link.OnDisconnected += (s, e) => dropped.Set();

            Assert.True(link.Init().Result);
            using (var device = listener.AcceptTcpClient())
            {
                var stream = device.GetStream();
                link.Write(new byte[] { 1, 2, 3 });
                // The string overload sends the characters as single bytes, so "AB" arrives as
                // 'A', 'B' after the three raw bytes.
                link.Write("AB");
                var got = new byte[5];
                // TCP may return fewer bytes than asked for, so the loop reads until all five have
                // arrived.
                for (int n = 0; n < 5;)
                    n += stream.Read(got, n, 5 - n);
                Assert.Equal(new byte[] { 1, 2, 3, (byte)'A', (byte)'B' }, got);

                stream.Write(new byte[] { 9, 8 });
                Assert.True(received.TryTake(out var first, 5000));
                Assert.Equal(new byte[] { 9, 8 }, first);
                Thread.Sleep(100);
                stream.Write(new byte[] { 7, 6 });
                Assert.True(received.TryTake(out var second, 5000));
                Assert.Equal(new byte[] { 9, 8, 7, 6 }, second);
                // The four bytes before were fully consumed, so these four zero bytes arrive
                // alone, not after leftovers.
                stream.Write(new byte[4]);
                Assert.True(received.TryTake(out var zeros, 5000));
                Assert.Equal(new byte[4], zeros);
                Assert.False(dropped.IsSet);
            }
            // Disposing the accepted client closes the socket, which raises OnDisconnected on the
            // link.
            Assert.True(dropped.Wait(5000));
            link.DisConnect();
            listener.Stop();

            // An address that does not parse and an address with no store folder both make Init
            // report false.
            Assert.False(new BtConnection("not an address").Init().Result);
            Assert.False(new BtConnection("00:11:22:33:44:66").Init().Result);
        }

        [Fact]
        public void DiscoveryListsTheStoreDevicesSyncAndAsync()
        {
            // The second device has an empty name, which makes it an unknown device for discovery.
            Store(("000A1B2C3D4E", new[] { "Name=Label P1", "Paired=true", "Rssi=-50" }),
                  ("00F1F2F3F4F5", new[] { "Name=", "Rssi=-70" }));
            var discover = BluetoothDiscover.Instance;
            Assert.True(discover.IsBtEnable);
            var live = new ConcurrentQueue<BTDevice>();
            BluetoothDiscover.DiscoverDeviceDelegate onDevice = d => live.Enqueue(d);
            discover.DiscoverDevice += onDevice;
            try
            {
                var all = discover.DiscoverDevices(TimeSpan.FromSeconds(1));
                // Ids drop the folder name's leading zeros ("000A1B2C3D4E" becomes "A1B2C3D4E"),
                // while MacAddr keeps all twelve digits in colon-separated pairs.
                Assert.Equal(new[] { "A1B2C3D4E", "F1F2F3F4F5" }, all.Select(d => d.Id));
                Assert.Equal(new[] { "00:0A:1B:2C:3D:4E", "00:F1:F2:F3:F4:F5" }, all.Select(d => d.MacAddr));
                Assert.Equal(new[] { "Label P1", "" }, all.Select(d => d.Name));
                Assert.Equal(new int?[] { -50, -70 }, all.Select(d => d.Rssi));
                // During the synchronous scan the DiscoverDevice event fired only for the named
                // device, although the returned list holds both.
                Assert.Equal(new[] { "A1B2C3D4E" }, live.Select(d => d.Id));
                // With unknown set to false, the unnamed device is left out of the result.
                Assert.Equal(new[] { "A1B2C3D4E" }, discover.DiscoverDevices(TimeSpan.FromSeconds(1), unknown: false).Select(d => d.Id));

                live.Clear();
                var complete = new ManualResetEventSlim();
                EventHandler onComplete = (s, e) => complete.Set();
                discover.DiscoverDevicesComplete += onComplete;
                discover.DiscoverDevicesAsync();
                // The asynchronous scan raises DiscoverDevice for both devices and then
                // DiscoverDevicesComplete.
                Assert.True(complete.Wait(5000));
                discover.DiscoverDevicesComplete -= onComplete;
                Assert.Equal(new[] { "A1B2C3D4E", "F1F2F3F4F5" }, live.Select(d => d.Id));
            }
            finally
            {
                discover.DiscoverDevice -= onDevice;
            }
        }

        [Fact]
        public void LeWatcherReportsAdvertisementsByNamePrefixAndTheScan()
        {
            // Only the first device's name starts with the prefix passed below.
            Store(("A1B2C3D4E5", new[] { "Name=Label P1", "Rssi=-40" }), ("B1B2B3B4B5B6", new[] { "Name=Speaker" }));
            var watcher = BluetoothWatcher.Instance;
            Assert.True(watcher.GetAvailabilityAsync().Result);
            var adverts = new BlockingCollection<BTDevice>();
            var scanned = new BlockingCollection<List<BTDevice>>();
            BluetoothWatcher.AdvertisementReceivedDelegate onAdvert = d => adverts.Add(d);
            BluetoothWatcher.ScanForDevicesFinishedDelegate onScan = l => scanned.Add(l);
            watcher.OnAdvertisementReceived += onAdvert;
            watcher.OnScanForDevicesFinished += onScan;
            try
            {
                watcher.StartDeviceWatcher(new List<string> { "Label" });
                Assert.True(adverts.TryTake(out var advert, 5000));
                Assert.Equal("A1B2C3D4E5", advert.Id);
                // The ten-digit id is padded with leading zeros to twelve digits for the MAC
                // address, "00:A1:B2:C3:D4:E5".
                Assert.Equal("00:A1:B2:C3:D4:E5", advert.MacAddr);
                Assert.Equal(-40, advert.Rssi);
                Assert.True(scanned.TryTake(out var scan, 5000));
                // The finished-scan list holds every store device, including the one the prefix
                // filter kept out of the advertisements.
                Assert.Equal(new[] { "A1B2C3D4E5", "B1B2B3B4B5B6" }, scan.Select(d => d.Id));
                Thread.Sleep(300);
                // No second advertisement for the same device comes within 300 ms.
                Assert.Empty(adverts);
            }
            finally
            {
                watcher.StopDeviceWatcher();
                watcher.OnAdvertisementReceived -= onAdvert;
                watcher.OnScanForDevicesFinished -= onScan;
            }
        }
    }
}
