using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace Cyveza.Communicate.Pipe
{
    /// <summary>
    /// Client end of a named pipe that the main application serves on this machine. Messages are
    /// UTF-8 lines; with reading on, a background loop raises OnRead for each line until the
    /// server closes the pipe.
    /// </summary>
    public class Client : IDisposable
    {
        const int ConnectTimeout = 5000;
        readonly string _name;
        readonly object _sendLock = new object();
        NamedPipeClientStream _pipe;
        StreamWriter _writer;
        Thread _readThread;

        public event Action<string> OnRead;

        public bool IsConnected => _pipe != null && _pipe.IsConnected;

        public Client(string name)
        {
            _name = name;
        }

        public bool Connect(bool read = true)
        {
            try
            {
                _pipe = new NamedPipeClientStream(".", _name, read ? PipeDirection.InOut : PipeDirection.Out);
                _pipe.Connect(ConnectTimeout);
                _writer = new StreamWriter(_pipe, new UTF8Encoding(false)) { AutoFlush = true };
                if (read)
                {
                    _readThread = new Thread(ReadLoop) { IsBackground = true, Name = "pipe " + _name };
                    _readThread.Start();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        void ReadLoop()
        {
            try
            {
                using (var reader = new StreamReader(_pipe, new UTF8Encoding(false), false, 4096, true))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        OnRead?.Invoke(line);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Send(string data)
        {
            lock (_sendLock)
            {
                try
                {
                    _writer?.WriteLine(data);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Blocks until the read loop ends, that is until the server closes the pipe; returns at
        /// once when no read loop runs.
        /// </summary>
        public void WaitForDisconnect()
        {
            _readThread?.Join();
        }

        public void Close()
        {
            lock (_sendLock)
            {
                try
                {
                    _pipe?.Dispose();
                }
                catch (Exception)
                {
                }
                _writer = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
