using System;
using System.Diagnostics;

namespace Cyveza.Log
{
    /// <summary>
    /// Writes timestamped lines to the trace listeners while CanLog is on.
    /// </summary>
    public class DebugLogger
    {
        public static DebugLogger Instance { get; } = new DebugLogger();

        public bool CanLog { get; set; }

        public void Log(string message)
        {
            if (CanLog)
                Trace.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message}");
        }
    }
}
