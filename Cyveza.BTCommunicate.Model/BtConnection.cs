/*
 * Holds one RFCOMM serial-port connection to a classic Bluetooth device given by address text and
 * reads from it in a chain of asynchronous reads. Init parses the address, connects with a Windows
 * authentication handler that confirms only that same address, then starts reading. Each completed
 * read appends to a buffer, passes the whole buffer to OnDataReceived, drops as many leading bytes
 * as the handler returns, and starts the next read. A zero-length read or an error raises
 * OnDisconnected instead. Writes take the same lock as read completion, so a write from another
 * thread waits while a received buffer is handled.
 */
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Cyveza.BTCommunicate.Model
{
    public class BtConnection
    {
        BluetoothClient _client;
        string _address;
        NetworkStream _stream;
        public bool IsReady => _client!=null && _client.Connected;
        readonly object _lock = new object();
        /// <summary>
        /// Holds received bytes that OnDataReceived has not consumed yet, so a message split across
        /// reads can be completed by the next one.
        /// </summary>
        List<byte> _streamRead = new List<byte>();
        /// <summary>
        /// Returns the number of bytes consumed from the start of the buffer.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public delegate int DataReceiveHandler(byte[] data);
        public event DataReceiveHandler OnDataReceived;
        public event EventHandler OnDisconnected;

        public BtConnection(string addr)
        {
            _address = addr;
        }
        /// <summary>
        /// Nulling the client makes IsReady false, which DisConnect and ReConnect rely on.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _streamRead.Clear();
                _stream?.Close();
                _client?.Close();
                _client?.Dispose();
                _client = null;
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// There is no await here, so the connect blocks the caller and the returned task is
        /// already complete. An unparsable address returns false before any connect attempt.
        /// </summary>
        public async Task<bool> Init()
        {
            BluetoothAddress baddr;
            if (!BluetoothAddress.TryParse(_address, out baddr))
                return false;
            try
            {
                // The pairing handler is registered only while the connect runs.
                using (var auth = new BluetoothWin32Authentication(HandleRequests))
                { 
                    _client = new BluetoothClient();
                    _client.Authenticate = false;
                    _client.Connect(baddr, BluetoothService.SerialPort);
                    if (IsReady)
                    {
                        _stream = _client.GetStream();
                        BeginAsyncRead();
                    }
                }
            }
            catch(Exception)
            {
            }
            return IsReady;
        }
        private void HandleRequests(object sender, BluetoothWin32AuthenticationEventArgs e)
        {
            BluetoothAddress target;
            // Confirms a request only when it comes from the device whose address this connection
            // was built with.
            e.Confirm = e.Device != null
                && BluetoothAddress.TryParse(_address, out target)
                && target.Equals(e.Device.DeviceAddress);
        }
        public void BeginAsyncRead()
        {
            try
            {
                if (IsReady && _stream != null)
                {
                    // Each read gets a new 1024-byte buffer, passed as the state so EndAsyncRead
                    // can copy from it.
                    var buff=new byte[1024];
                    _stream.BeginRead(buff, 0, buff.Length, EndAsyncRead, buff);
                }
            }
            catch
            {
            }
        }
        private void EndAsyncRead(IAsyncResult iResult)
        {
            lock (_lock)
            {
                var data = iResult.AsyncState as byte[];
                try
                {
                    if (data != null && _stream != null)
                    {
                        // EndRead throws once Dispose has closed the stream, which lands in the
                        // catch and raises OnDisconnected.
                        int len=_stream.EndRead(iResult);
                        // A read of no bytes means the other side closed the link, so reading
                        // stops; zero bytes that arrive are data like any other.
                        if (len == 0)
                        {
                            OnDisconnected?.Invoke(this, EventArgs.Empty);
                            return;
                        }
                        // With no subscriber, received bytes are dropped rather than buffered.
                        if (OnDataReceived != null)
                        {
                            byte[] rcv = new byte[len];
                            Array.Copy(data, 0, rcv, 0, len);
                            _streamRead.AddRange(rcv);
                            var idx = OnDataReceived.Invoke(_streamRead.ToArray());
                            // The handler's count is clamped to the buffer. With 5 bytes buffered
                            // and a return of 3, two bytes stay ahead of the next read; a negative
                            // return removes nothing.
                            _streamRead.RemoveRange(0, Math.Min(_streamRead.Count, Math.Max(0, idx)));
                        }
                    }
                    // The next read is issued only after the buffer is handled, so data is
                    // processed in arrival order.
                    BeginAsyncRead();
                }catch(Exception)
                {
                    OnDisconnected?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public void Write(byte[] data)
        {
            if (data == null || data.Length == 0)
                return;
            lock (_lock)
            {
                try
                {
                    // Data is silently dropped when not connected, and write errors are swallowed.
                    if (IsReady && _stream != null && _stream.CanWrite)
                    {
                        _stream.Write(data, 0, data.Length);
                        _stream.Flush();
                    }
                }catch(Exception)
                {
                }
            }
        }
        public void Write(string data)
        {
            if (string.IsNullOrEmpty(data))
                return;
            // ASCII encoding turns any non-ASCII character into '?'.
            Write(System.Text.Encoding.ASCII.GetBytes(data));
        }

        public void DisConnect()
        {
            this.Dispose();
        }
        /// <summary>
        /// Builds a fresh client to the same address; the old buffered bytes are cleared by
        /// Dispose.
        /// </summary>
        public Task<bool> ReConnect()
        {
            this.Dispose();
            return Init();
        }
    }
}
