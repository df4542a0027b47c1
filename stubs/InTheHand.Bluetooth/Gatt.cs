// Stand-in for the Bluetooth LE package: devices, their GATT server, services and characteristics,
// over the device store (Store.cs). Each write is appended to <characteristic-uuid>.written as one
// hex line; each hex line appended to <characteristic-uuid>.notify while notifications are on is
// raised once as CharacteristicValueChanged; removing the device folder while connected raises
// GattServerDisconnected.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace InTheHand.Bluetooth
{
    /// <summary>
    /// This stub has only four flags. Their values match the Bluetooth characteristic property
    /// bits, but others such as Read (2) and Indicate (32) are missing.
    /// </summary>
    [Flags]
    public enum GattCharacteristicProperties
    {
        None = 0,
        WriteWithoutResponse = 4,
        Write = 8,
        Notify = 16,
    }

    public struct BluetoothUuid
    {
        public Guid Value { get; private set; }

        public static BluetoothUuid FromGuid(Guid uuid) => new BluetoothUuid { Value = uuid };

        public override string ToString() => Value.ToString();
    }

    public class BluetoothDevice
    {
        internal BluetoothDevice(string id)
        {
            Id = id;
            Gatt = new RemoteGattServer(this);
        }

        internal string Folder => Path.Combine(Store.Root, Id);

        internal Dictionary<string, string> Properties => Store.ReadProperties(Path.Combine(Folder, "device.txt"));

        public string Id { get; }

        public string Name => Properties.TryGetValue("Name", out var name) ? name : null;

        public bool IsPaired => Properties.TryGetValue("Paired", out var paired) && bool.TryParse(paired, out var p) && p;

        internal short Rssi => Properties.TryGetValue("Rssi", out var rssi) && short.TryParse(rssi, out var r) ? r : (short)0;

        public RemoteGattServer Gatt { get; }

        public event EventHandler GattServerDisconnected;

        internal void RaiseDisconnected() => GattServerDisconnected?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The device whose folder in the store has that name (ignoring case), or null.
        /// </summary>
        public static Task<BluetoothDevice> FromIdAsync(string bluetoothDeviceId)
        {
            string id = Store.DeviceIds.FirstOrDefault(x => string.Equals(x, bluetoothDeviceId, StringComparison.OrdinalIgnoreCase));
            return Task.FromResult(id == null ? null : new BluetoothDevice(id));
        }
    }

    public class RemoteGattServer
    {
        readonly BluetoothDevice _device;
        volatile bool _connected;

        internal RemoteGattServer(BluetoothDevice device)
        {
            _device = device;
        }

        public bool IsConnected => _connected;

        /// <summary>
        /// Payload bytes per write: Mtu= in device.txt, else the default 20.
        /// </summary>
        public int Mtu => _device.Properties.TryGetValue("Mtu", out var mtu) && int.TryParse(mtu, out var m) ? m : 20;

        public Task ConnectAsync()
        {
            if (!_connected && Directory.Exists(_device.Folder))
            {
                _connected = true;
                new Thread(() =>
                {
                    while (_connected)
                    {
                        if (!Directory.Exists(_device.Folder))
                        {
                            _connected = false;
                            _device.RaiseDisconnected();
                        }
                        Thread.Sleep(10);
                    }
                }) { IsBackground = true, Name = "gatt " + _device.Id }.Start();
            }
            return Task.CompletedTask;
        }

        public void Disconnect()
        {
            _connected = false;
        }

        public Task<GattService> GetPrimaryServiceAsync(BluetoothUuid service)
        {
            string folder = _connected ? Store.FindUuid(_device.Folder, service.Value, null) : null;
            return Task.FromResult(folder == null ? null : new GattService(_device, service, folder));
        }
    }

    public class GattService
    {
        readonly string _folder;

        internal GattService(BluetoothDevice device, BluetoothUuid uuid, string folder)
        {
            Device = device;
            Uuid = uuid;
            _folder = folder;
        }

        public BluetoothDevice Device { get; }

        public BluetoothUuid Uuid { get; }

        public Task<GattCharacteristic> GetCharacteristicAsync(BluetoothUuid characteristic)
        {
            string file = Store.FindUuid(_folder, characteristic.Value, ".txt");
            return Task.FromResult(file == null ? null : new GattCharacteristic(this, file));
        }

        public Task<IReadOnlyList<GattCharacteristic>> GetCharacteristicsAsync()
        {
            IReadOnlyList<GattCharacteristic> list = Directory.GetFiles(_folder, "*.txt")
                .Where(f => Guid.TryParse(Path.GetFileNameWithoutExtension(f), out _))
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new GattCharacteristic(this, f)).ToList();
            return Task.FromResult(list);
        }
    }

    public class GattCharacteristicValueChangedEventArgs : EventArgs
    {
        internal GattCharacteristicValueChangedEventArgs(byte[] value)
        {
            Value = value;
        }

        public byte[] Value { get; }
    }

    public class GattCharacteristic
    {
        readonly string _basePath;
        volatile bool _notifying;

        internal GattCharacteristic(GattService service, string file)
        {
            Service = service;
            _basePath = Path.ChangeExtension(file, null);
            Uuid = BluetoothUuid.FromGuid(Guid.Parse(Path.GetFileName(_basePath)));
            Properties = Store.ReadProperties(file).TryGetValue("Properties", out var p) && Enum.TryParse(p, true, out GattCharacteristicProperties flags)
                ? flags : GattCharacteristicProperties.None;
        }

        public GattService Service { get; }

        public BluetoothUuid Uuid { get; }

        public GattCharacteristicProperties Properties { get; }

        public event EventHandler<GattCharacteristicValueChangedEventArgs> CharacteristicValueChanged;

        /// <summary>
        /// Here both kinds of write end in the same file append and complete at once. In Bluetooth
        /// LE, a write with response waits for the device's acknowledgment and a write without
        /// response does not.
        /// </summary>
        public Task WriteValueWithResponseAsync(byte[] value) => Write(value);

        public Task WriteValueWithoutResponseAsync(byte[] value) => Write(value);

        Task Write(byte[] value)
        {
            if (!Service.Device.Gatt.IsConnected)
                throw new InvalidOperationException("The device is not connected.");
            File.AppendAllText(_basePath + ".written", Convert.ToHexString(value) + Environment.NewLine);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Lines already in the .notify file are not raised; each one appended later is, once.
        /// </summary>
        public Task StartNotificationsAsync()
        {
            if (_notifying)
                return Task.CompletedTask;
            _notifying = true;
            int seen = ReadNotifyLines().Count;
            new Thread(() =>
            {
                while (_notifying)
                {
                    var lines = ReadNotifyLines();
                    for (; seen < lines.Count && _notifying; seen++)
                        CharacteristicValueChanged?.Invoke(this, new GattCharacteristicValueChangedEventArgs(Convert.FromHexString(lines[seen])));
                    Thread.Sleep(5);
                }
            }) { IsBackground = true, Name = "notify " + Uuid }.Start();
            return Task.CompletedTask;
        }

        public Task StopNotificationsAsync()
        {
            _notifying = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Whole lines only: a line still being written (no line end yet) waits for the next poll.
        /// </summary>
        List<string> ReadNotifyLines()
        {
            try
            {
                string text = File.ReadAllText(_basePath + ".notify");
                int end = text.LastIndexOf('\n');
                return end < 0 ? new List<string>() : text.Substring(0, end).Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            }
            catch (IOException)
            {
                return new List<string>();
            }
        }
    }
}
