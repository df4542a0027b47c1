/*
 * Bridges three named pipes and a Bluetooth LE device. Messages read from one pipe are parsed as
 * BTCommunicationModel values; they either write bytes to the device's write characteristic or
 * tear the link down. Write results and connection state go back on a second pipe, and device
 * notifications go out on a third. Init opens the pipes and starts connecting in the background,
 * and a write waits for that connect and reconnects on demand. Notifications on a flow
 * characteristic fill a credit counter and a chunk-size limit that choose how a write is split and
 * sent.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cyveza.Communicate.Pipe;
using Cyveza.BTCommunicate.Model;
using InTheHand.Bluetooth;

namespace Cyveza.BTCommunicate
{
    internal class Communication : IDisposable
    {
        #region Field

        /// <summary>
        /// Set by Init and used by Log, which prints only when this is true, and by Dispose, which
        /// ends the process only when it is false.
        /// </summary>
        bool                _debug;
        /// <summary>
        /// Used only as a lock object so that one Write runs at a time.
        /// </summary>
        readonly object     _wrlock = new object();
        /// <summary>
        /// The device id from Init, kept so that Write can reconnect after the link drops.
        /// </summary>
        string              _id;
        /// <summary>
        /// Incoming pipe: each message read here is handled by PipeClientOnRead.
        /// </summary>
        Client              _pipeReadClient;
        /// <summary>
        /// Outgoing pipe for write results and for Connected and Disconnected messages.
        /// </summary>
        Client              _pipeWriteClient;
        /// <summary>
        /// Outgoing pipe used only for device notifications, kept apart from write replies.
        /// </summary>
        Client              _pipeNotifyClient;
        GattService         _service;
        GattCharacteristic  _characteristicWrite;
        GattCharacteristic  _characteristicNotify;
        GattCharacteristic  _characteristicFlow;
        /// <summary>
        /// Fallback service, tried only when the service below is absent; its characteristics are
        /// then picked by their properties instead of by id.
        /// </summary>
        Guid                _pm201serviceId         = Guid.Parse("49535343fe7d4ae58fa99fafd205e455");
        Guid                _serviceId              = Guid.Parse("0000ff00-0000-1000-8000-00805f9b34fb");
        /// <summary>
        /// The three characteristic ids below are defaults that Init replaces when it is given a
        /// non-empty id string.
        /// </summary>
        Guid                _notifyCharacteristic   = Guid.Parse("0000ff01-0000-1000-8000-00805f9b34fb");
        Guid                _flowCharacteristic     = Guid.Parse("0000ff03-0000-1000-8000-00805f9b34fb");
        Guid                _writeCharacteristic    = Guid.Parse("0000ff02-0000-1000-8000-00805f9b34fb");
        /// <summary>
        /// Null until the first flow message of type 0x01 arrives; while null, Write never takes
        /// the without-response path.
        /// </summary>
        int?                _credit;
        /// <summary>
        /// Guards _credit, which the flow notifications add to while a send spends it.
        /// </summary>
        readonly object     _creditLock = new object();
        /// <summary>
        /// Chunk size taken from flow messages of type 0x02; when set, it replaces the GATT MTU as
        /// the chunk length in both send methods.
        /// </summary>
        int?                _limitLength;
        BluetoothDevice     _device;
        /// <summary>
        /// True while Connect runs, so that Device_GattServerDisconnected ignores drops that happen
        /// mid-connect.
        /// </summary>
        bool                _isConnecting;
        /// <summary>
        /// The connect that Init starts; a write waits for it before connecting on its own.
        /// </summary>
        Task<bool>          _connectTask;

        #endregion

        #region Public Methods

        /// <summary>
        /// Called by Program's using block and at the end of DisConnect. Outside debug mode it ends
        /// the whole process, so nothing after a disconnect runs.
        /// </summary>
        public void Dispose()
        {
            _pipeWriteClient?.Close();
            _pipeWriteClient?.Dispose();
            _pipeReadClient?.Close();
            _pipeReadClient?.Dispose();
            _pipeNotifyClient?.Close();
            _pipeNotifyClient?.Dispose();
            if (!_debug)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Arguments come straight from Program. A non-empty characteristic id must parse as a
        /// Guid, or Guid.Parse throws out of Init.
        /// </summary>
        public void Init(string towatcher, string tolabelife, string tonotify, string btId, bool debug, string notifyid, string flowid, string writeid)
        {
            _debug = debug;
            Log("蓝牙初始化启动... towatche:" + towatcher + "  ,  tolabelife:" + tolabelife + "  ,  tonotify:" + tonotify + "  ,  btId:" + btId + ",  writeid:" + writeid + ",  notifyid:" + notifyid + ",  flowid:" + flowid);
            _id = btId;

            _pipeWriteClient = new Client(tolabelife);
            _pipeWriteClient.Connect(false);

            _pipeNotifyClient = new Client(tonotify);
            _pipeNotifyClient.Connect(false);

            _pipeReadClient = new Client(towatcher);
            // The handler is attached before Connect so that no message read on this pipe is
            // missed.
            _pipeReadClient.OnRead += PipeClientOnRead;
            _pipeReadClient.Connect();

            Log($"_pipeReadClient connected : {_pipeReadClient.IsConnected}");
            if (!string.IsNullOrEmpty(writeid))
            {
                _writeCharacteristic = Guid.Parse(writeid);
            }
            if (!string.IsNullOrEmpty(notifyid))
            {
                _notifyCharacteristic = Guid.Parse(notifyid);
            }
            if (!string.IsNullOrEmpty(flowid))
            {
                _flowCharacteristic = Guid.Parse(flowid);
            }

            (_connectTask = Connect(btId)).ContinueWith(SendConnectInfo);

            // Init returns only when this call on the read pipe returns; Program then disposes.
            _pipeReadClient.WaitForDisconnect();
        }

        #endregion

        #region Pipe On Read

        /// <summary>
        /// Only Write and Disconnected messages act; other types are ignored. Parse or handling
        /// errors are logged and dropped, so one bad message does not stop the reader.
        /// </summary>
        void PipeClientOnRead(string data)
        {
            try
            {
                var model = BTCommunicationModel.FromString(data);
                Log($"接收 : type :{model.Type} ,len : {model.Value.Length}, val :{data}");
                switch (model.Type)
                {
                    case BTCommuniType.Write:
                        SetWrite(model.Value);
                        break;
                    case BTCommuniType.Disconnected:
                        DisConnect();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                Log($"PipeClientOnRead : {e}");
            }
        }

        #endregion

        #region Pipe Send

        /// <summary>
        /// Replies with a Write message whose value is BitConverter.GetBytes(bool), a single byte
        /// that is 1 when Write returned true.
        /// </summary>
        void SetWrite(byte[] modelValue)
        {
            try
            {
                var written = Write(modelValue);
                Send(new BTCommunicationModel
                {
                    Type = BTCommuniType.Write,
                    Value = BitConverter.GetBytes(written)
                });
            }
            catch (Exception e)
            {
                Log($"SetWrite : {e}");
            }
        }

        void Send(BTCommunicationModel model)
        {
            try
            {
                string modelString = model.ToString();
                Log($"发送 : type :{model.Type} ,len : {model.Value.Length}, val :{modelString}");
                _pipeWriteClient.Send(modelString);
            }
            catch (Exception e)
            {
                Log($"send : {e}");
            }
        }

        void Notify(byte[] val)
        {
            try
            {
                var model = new BTCommunicationModel
                {
                    Type = BTCommuniType.Notify,
                    Value = val
                };
                string modelString = model.ToString();
                Log($"Notify : type :{model.Type} ,len : {model.Value.Length}, val :{modelString}");
                _pipeNotifyClient.Send(modelString);
            }
            catch (Exception e)
            {
                Log($"Notify : {e}");
            }
        }


        /// <summary>
        /// Runs after the first Connect finishes. A failed connect is reported as Connected with a
        /// false byte, then DisConnect, which ends the process outside debug mode.
        /// </summary>
        void SendConnectInfo(Task<bool> task)
        {
            var connect = task.Result;
            var model = new BTCommunicationModel
            {
                Type = BTCommuniType.Connected,
                Value = BitConverter.GetBytes(connect)
            };
            Send(model);
            if (!connect)
            {
                DisConnect();
            }
        }

        /// <summary>
        /// Sent with no Value set.
        /// </summary>
        void SendDisconnected()
        {
            var model = new BTCommunicationModel
            {
                Type = BTCommuniType.Disconnected,
            };
            Send(model);
        }

        #endregion
        #region GATT

        /// <summary>
        /// Returns true only if GATT is connected at the end. _isConnecting suppresses the
        /// disconnect handler during this call.
        /// </summary>
        async Task<bool> Connect(string id)
        {
            try
            {
                _isConnecting = true;
                // If no device is found and the id is shorter than 12 characters, it is
                // left-padded with 'C' and tried once more; for example "1A2B3C" becomes
                // "CCCCCC1A2B3C".
                _device = await BluetoothDevice.FromIdAsync(id);
                if (_device == null)
                {
                    Log("获取设备失败 !!! : " + id);
                    if (id.Length < 12)
                    {
                        id = id.PadLeft(12, 'C');
                        _device = await BluetoothDevice.FromIdAsync(id);
                    }
                    if (_device == null)
                    {
                        Log("获取设备失败 !!! : " + id);
                        return false;
                    }
                }
                Log("获取设备成功 : " + id);
                // A paired device is unpaired first. The address passed to RemoveDevice is the id
                // left-padded with '0' to 12 characters.
                if (_device.IsPaired)
                {
                    Log("设备已配对 , 正在取消配对...");
                    InTheHand.Net.Bluetooth.BluetoothSecurity.RemoveDevice(InTheHand.Net.BluetoothAddress.Parse(id.PadLeft(12, '0')));
                }
                // Subscribed before connecting. Drops during this method are ignored through
                // _isConnecting.
                _device.GattServerDisconnected += Device_GattServerDisconnected;
                if (!_device.Gatt.IsConnected)
                {
                    Log("正在连接设备...");
                    await _device.Gatt.ConnectAsync();
                }
                if (!_device.Gatt.IsConnected)
                {
                    Log($"蓝牙连接失败 !  是否已配对:{_device.IsPaired}");
                }
                Log("蓝牙连接成功");

                // The known service is looked up first; its notify and flow characteristics are
                // used only if they report the Notify property.
                _service = await _device.Gatt.GetPrimaryServiceAsync(BluetoothUuid.FromGuid(_serviceId));
                Log($"获取服务 : {_service?.Uuid.Value}");
                if (_service != null)
                {
                    _characteristicWrite = await _service.GetCharacteristicAsync(BluetoothUuid.FromGuid(_writeCharacteristic));
                    _characteristicNotify = await _service.GetCharacteristicAsync(BluetoothUuid.FromGuid(_notifyCharacteristic));
                    if (_characteristicNotify != null && _characteristicNotify.Properties.HasFlag(GattCharacteristicProperties.Notify))
                    {
                        _characteristicNotify.CharacteristicValueChanged += NotifyOnCharacteristicValueChanged;
                        await _characteristicNotify.StartNotificationsAsync();
                        Log($"注册 notify {_notifyCharacteristic}");
                    }
                    _characteristicFlow = await _service.GetCharacteristicAsync(BluetoothUuid.FromGuid(_flowCharacteristic));
                    if (_characteristicFlow != null && _characteristicFlow.Properties.HasFlag(GattCharacteristicProperties.Notify))
                    {
                        _characteristicFlow.CharacteristicValueChanged += FlowOnCharacteristicValueChanged;
                        await _characteristicFlow.StartNotificationsAsync();
                        Log($"注册 流控 {_flowCharacteristic}");
                    }
                    Log($"连接服务 {_serviceId}");
                }
                else
                {
                    _service = await _device.Gatt.GetPrimaryServiceAsync(BluetoothUuid.FromGuid(_pm201serviceId));
                    if (_service != null)
                    {
                        var characteristics = await _service.GetCharacteristicsAsync();
                        // On the fallback service, the first characteristic supporting either
                        // write kind is used for writes and the first with Notify for
                        // notifications. No flow characteristic is set here, so credit and length
                        // stay unset.
                        _characteristicWrite = characteristics.FirstOrDefault(x => x.Properties.HasFlag(GattCharacteristicProperties.Write) || x.Properties.HasFlag(GattCharacteristicProperties.WriteWithoutResponse));
                        _characteristicNotify = characteristics.FirstOrDefault(x => x.Properties.HasFlag(GattCharacteristicProperties.Notify));
                        if (_characteristicNotify != null)
                        {
                            _characteristicNotify.CharacteristicValueChanged += NotifyOnCharacteristicValueChanged;
                            await _characteristicNotify.StartNotificationsAsync();
                        }
                        Log($"连接 write : {_characteristicWrite?.Uuid}");
                        Log($"连接 Notify: {_characteristicNotify?.Uuid}");
                        Log($"连接服务 {_pm201serviceId}");
                    }
                }
                // The result depends only on the GATT connection at this point; a missing service
                // or characteristic does not make it false.
                var result = (_device?.Gatt.IsConnected ?? false);
                Log($"连接结果 {result}");
                _isConnecting = false;
                return result;
            }
            catch (Exception e)
            {
                Log($"Connect : {e}");
                _isConnecting = false;
                return false;
            }
        }

        /// <summary>
        /// Teardown errors are caught, and the finally block still reports Disconnected and
        /// disposes. The disconnect handler is removed before Gatt.Disconnect so that the
        /// disconnect does not call back into this method.
        /// </summary>
        void DisConnect()
        {
            try
            {
                Log("DisConnect 开始");
                if (_characteristicNotify != null)
                {
                    _characteristicNotify.StopNotificationsAsync();
                    _characteristicNotify.CharacteristicValueChanged -= NotifyOnCharacteristicValueChanged;
                }
                if (_characteristicFlow != null)
                {
                    _characteristicFlow.StopNotificationsAsync();
                    _characteristicFlow.CharacteristicValueChanged -= FlowOnCharacteristicValueChanged;
                }
                if (_device != null)
                {
                    _device.GattServerDisconnected -= Device_GattServerDisconnected;
                    _device.Gatt.Disconnect();
                }
                _characteristicFlow = null;
                _characteristicNotify = null;
                _characteristicWrite = null;
                _service = null;
                _device = null;
                Log("DisConnect 结束");
            }
            catch (Exception e)
            {
                Log($"DisConnect {e}");
            }
            finally
            {
                SendDisconnected();
                Dispose();
            }
        }

        /// <summary>
        /// Messages shorter than two bytes are ignored. Type 0x01 adds its second byte to the
        /// credit, so null plus 01 05 gives 5. Type 0x02 sets the chunk limit: 02 14 gives 20, and
        /// with three or more bytes, bytes one and two are read as an Int16 by BitConverter. On a
        /// little-endian machine, 02 F4 01 gives 500.
        /// </summary>
        void FlowOnCharacteristicValueChanged(object sender, GattCharacteristicValueChangedEventArgs e)
        {
            var val = e.Value;
            if (_debug)
            {
                Log($"Flow {BitConverter.ToString(val)}");
            }
            if (val.Length < 2)
            {
                return;
            }
            if (val[0] == 0x01)
            {
                lock (_creditLock)
                {
                    if (!_credit.HasValue)
                    {
                        _credit = 0;
                    }
                    _credit += val[1];
                }
            }
            if (val[0] == 0x02)
            {
                _limitLength = val.Length >= 3 ? BitConverter.ToInt16(val, 1) : val[1];
            }
            Log($"Flow {_credit} {_limitLength}");
        }

        void NotifyOnCharacteristicValueChanged(object sender, GattCharacteristicValueChangedEventArgs e)
        {
            Notify(e.Value);
        }

        /// <summary>
        /// A drop outside Connect triggers a full DisConnect, which reports the drop and ends the
        /// process outside debug mode.
        /// </summary>
        void Device_GattServerDisconnected(object sender, EventArgs e)
        {
            if (_isConnecting)
            {
                return;
            }
            DisConnect();
        }


        /// <summary>
        /// Null or empty data returns true without touching the device. Runs on the pipe reader's
        /// callback, so the waits below block further reads until it returns.
        /// </summary>
        bool Write(byte[] data)
        {
            var ret = false;

            if (data == null || data.Length == 0)
            {
                return true;
            }

            Log($"Write : {data.Length}");

            // Reconnects on demand using the saved id before writing, once the first connect has
            // ended; a failed reconnect returns false.
            _connectTask?.Wait();
            // Reconnects when there is no write characteristic or its device is no longer
            // connected, as long as an id was given.
            if (!(_characteristicWrite?.Service.Device.Gatt.IsConnected ?? false) && !string.IsNullOrEmpty(_id))
            {
                var connTask = Connect(_id);
                connTask.Wait();
                if (!connTask.Result)
                {
                    return ret;
                }
            }

            if (_characteristicWrite == null)
            {
                return ret;
            }
            lock (_wrlock)
            {
                try
                {
                    // One second per 2000 bytes, at least one; for example 9000 bytes gives 4 s.
                    // On timeout the send is cancelled and waited for (it stops before its next
                    // chunk), so it never writes after false is returned or beside the next write.
                    var timeout = TimeSpan.FromSeconds(Math.Max(1, data.Length / 2000));
                    using var cancel = new CancellationTokenSource();
                    Task<bool> sendTask;
                    // The without-response path needs both flow values and a characteristic that
                    // supports it; otherwise every chunk is written with response.
                    if (_credit.HasValue && _limitLength.HasValue && _characteristicWrite.Properties.HasFlag(GattCharacteristicProperties.WriteWithoutResponse))
                    {
                        sendTask = SendWithoutResponse(data, cancel.Token);
                        sendTask.Wait(timeout);
                        ret = sendTask.IsCompleted && sendTask.Result;
                    }
                    else
                    {
                        sendTask = SendWithResponse(data, cancel.Token);
                        sendTask.Wait(timeout);
                        ret = sendTask.IsCompleted && sendTask.Result;
                    }
                    cancel.Cancel();
                    sendTask.Wait();
                    Log($"发送完成 : {ret}");
                }
                catch (Exception e)
                {
                    Log(e.ToString());
                }
            }
            return ret;
        }

        /// <summary>
        /// Splits data into chunks of the flow limit and spends one credit per chunk; 1200 bytes
        /// with a limit of 500 go as 500, 500 and 200, costing three credits. With no credit it
        /// polls every 5 ms and gives up after 21 polls, about 100 ms.
        /// </summary>
        async Task<bool> SendWithoutResponse(byte[] data, CancellationToken cancel)
        {
            Log($"SendWithoutResponse : {data.Length}");
            var mtu = _limitLength ?? _characteristicWrite.Service.Device.Gatt.Mtu;
            int index = 0;
            while (index < data.Length && !cancel.IsCancellationRequested)
            {
                var len = Math.Min(mtu, data.Length - index);
                var chunk = data.Skip(index).Take(len).ToArray();

                int creditTries = 0;
                while (_credit < 1)
                {
                    Log($"等待 Credit: {_credit}");
                    await Task.Delay(5);
                    creditTries++;
                    if (creditTries > 20)
                    {
                        return false;
                    }
                }
                await _characteristicWrite.WriteValueWithoutResponseAsync(chunk);
                lock (_creditLock)
                    --_credit;
                index += len;
                Log($"writed : {index}");
            }
            return true;
        }

        /// <summary>
        /// Awaits each chunk's acknowledged write before the next. Cancellation is checked only
        /// between chunks, and true is returned even when the loop stops on cancel.
        /// </summary>
        async Task<bool> SendWithResponse(byte[] data, CancellationToken cancel)
        {
            Log($"SendWithResponse : {data.Length}");
            var mtu = _limitLength ?? _characteristicWrite.Service.Device.Gatt.Mtu;
            int index = 0;
            while (index < data.Length && !cancel.IsCancellationRequested)
            {
                var len = Math.Min(mtu, data.Length - index);
                var chunk = data.Skip(index).Take(len).ToArray();
                await _characteristicWrite.WriteValueWithResponseAsync(chunk);

                index += len;
                Log($"writed : {index}");
            }
            return true;
        }
        #endregion
        #region Log

        /// <summary>
        /// Output goes to the console and only in debug mode; in all other cases logging does
        /// nothing.
        /// </summary>
        void Log(string log)
        {
            if (_debug)
            {
                Console.WriteLine(log);
            }
        }
        #endregion
    }
}
