/*
 * Finds classic Bluetooth devices through the InTheHand.Net library and turns each result into a
 * BTDevice. The single shared instance sets every radio connectable on a separate thread when it
 * is created. DiscoverDevices blocks and returns a list, while its live callback raises
 * DiscoverDevice as devices are seen. DiscoverDevicesAsync instead raises DiscoverDevice for each
 * progress batch and DiscoverDevicesComplete at the end, disposing the client it created. ActiveBt
 * opens the Windows device-selection wizard on its own thread. Exceptions are swallowed, so
 * failures show up as empty lists or missing events.
 */
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Bluetooth.Factory;
using InTheHand.Net.Sockets;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Cyveza.BTCommunicate.Model
{
    public class BluetoothDiscover
    {
        public static BluetoothDiscover Instance { get; } = new BluetoothDiscover();

        public delegate void DiscoverDeviceDelegate(BTDevice device);

        public event DiscoverDeviceDelegate DiscoverDevice;
        public event EventHandler DiscoverDevicesComplete;
        private BluetoothDiscover()
        {
            try
            {
                // The try here only covers creating and starting the thread. The thread is a
                // foreground thread, so it can keep the process alive until the radio modes are
                // set.
                Thread thread = new Thread(new ThreadStart(() =>
                {
                    foreach (var radio in BluetoothRadio.AllRadios)
                        radio.Mode = RadioMode.Connectable;
                }));
                thread.IsBackground = false;
                thread.Start();
            }
            catch (Exception)
            {
            }
        }
        public bool IsBtEnable => BluetoothRadio.IsSupported;
        public List<BTDevice> DiscoverDevices(TimeSpan inquiryLength, bool unknown = true)
        {
            var devs = new List<BTDevice>();
            try
            {
                using(BluetoothClient btClient = new BluetoothClient())
                {
                    btClient.InquiryLength = inquiryLength;
                    // Asks for at most 3000 devices, including authenticated and remembered ones,
                    // and unknown ones only when unknown is true. LiveDiscoHandler raises
                    // DiscoverDevice during the inquiry, before the list is returned.
                    var arr = btClient.DiscoverDevices(3000, true, true, unknown, false, LiveDiscoHandler, null);
                    foreach (var dev in arr)
                        devs.Add(GetBtDevice(dev));
                }
            }
            catch(Exception)
            {
            }
            // On any exception the list is returned empty or with whatever was added before the
            // failure.
            return devs;
        }
        /// <summary>
        ///discover device 
        /// </summary>
        public void DiscoverDevicesAsync()
        {
            var radio = BluetoothRadio.PrimaryRadio;
            radio.Mode = RadioMode.Discoverable;
            // The client is passed as the user state on the last argument, so the completion
            // handler can dispose it.
            BluetoothClient client = new BluetoothClient();
            BluetoothComponent component = new BluetoothComponent(client);
            component.DiscoverDevicesProgress += component_DiscoverDevicesProgress;
            component.DiscoverDevicesComplete += component_DiscoverDevicesComplete;
            // Asks for up to 2000 devices of every kind: authenticated, remembered and unknown.
            component.DiscoverDevicesAsync(2000,true,true,true,false,client);            
        }

        private void component_DiscoverDevicesProgress(object sender, DiscoverDevicesEventArgs e)
        {
            try
            {
                // With no subscriber, the batch is not converted at all.
                if (DiscoverDevice == null)
                    return;

                for (int i = 0; i < e.Devices.Length; i++)
                {
                    var dev = e.Devices[i];
                    var device = GetBtDevice(dev);
                    DiscoverDevice.Invoke(device);
                }
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// discover device complete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void component_DiscoverDevicesComplete(object sender, DiscoverDevicesEventArgs e)
        {
            // Disposes the client that DiscoverDevicesAsync created and passed as state.
            if (e.UserState is BluetoothClient client)
                client.Dispose();

            this.DiscoverDevicesComplete?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// live device 
        /// </summary>
        /// <param name="device"></param>
        /// <param name="obj"></param>
        private void LiveDiscoHandler(IBluetoothDeviceInfo device, object obj)
        {
            // Devices without a name are not reported from this callback; a remote-name query is
            // sent to them instead, with authentication off.
            if (string.IsNullOrEmpty(device.DeviceName))
            {
                using (var cli = new BluetoothClient())
                {
                    cli.Authenticate = false;
                    cli.GetRemoteMachineName(device.DeviceAddress);
                }
                return;
            }

            DiscoverDevice?.Invoke(GetBtDevice(device));

        }

        private BTDevice GetBtDevice(IBluetoothDeviceInfo device)
        {
            var btDev = new BTDevice();
            // Id is the address text with leading zeros trimmed, so an address starting with 00
            // loses those digits in Id. MacAddr keeps all digits in colon-separated form.
            btDev.Id = device.DeviceAddress.ToString().TrimStart('0');
            btDev.IsConnected = device.Connected;
            btDev.IsAuthenticated = device.Authenticated;
            btDev.Name = device.DeviceName;
            btDev.Rssi = device.Rssi;
            btDev.MacAddr = device.DeviceAddress.ToString("C");
            return btDev;
        }

        /// <summary>
        /// This overload leaves IsAuthenticated at its default false.
        /// </summary>
        private BTDevice GetBtDevice(BluetoothDeviceInfo device)
        {
            var btDev = new BTDevice();
            btDev.Id = device.DeviceAddress.ToString().TrimStart('0');
            btDev.IsConnected = device.Connected;
            btDev.Name = device.DeviceName;
            btDev.Rssi = device.Rssi;
            btDev.MacAddr = device.DeviceAddress.ToString("C");
            return btDev;
        }

        public void ActiveBt()
        {
            try
            {
                // Shows the native select-device dialog with the add-device wizard on and the
                // services page skipped. The finally block frees the parameter structure even when
                // the dialog call throws.
                Thread thread = new Thread(new ThreadStart(() =>
                {
                    var pInfo = new InTheHand.Windows.Forms.BLUETOOTH_SELECT_DEVICE_PARAMS();
                    pInfo.Reset();
                    pInfo.SetAddNewDeviceWizard(true);
                    pInfo.SetSkipServicesPage(true);
                    try
                    {
                        InTheHand.Windows.Forms.NativeMethods.BluetoothSelectDevices(ref pInfo);
                    }
                    catch(Exception)
                    {
                    }
                    finally
                    {
                        InTheHand.Windows.Forms.NativeMethods.BluetoothSelectDevicesFree(ref pInfo);
                    }
                }));
                thread.Start();
            }
            catch(Exception) { }
        }
    }
}
