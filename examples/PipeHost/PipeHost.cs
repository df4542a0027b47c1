using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PipeHost
{
    /// <summary>
    /// Plays the main application's part for a helper program: creates the server pipes with
    /// fresh names, starts the helper with their names and any further arguments, sends lines to
    /// the helper's request pipe (the first one) and collects what comes back on the others.
    /// </summary>
    public class Host : IDisposable
    {
        public static readonly string[] Roles = { "towatcher", "tolabelife", "tonotify" };

        readonly List<NamedPipeServerStream> _pipes = new List<NamedPipeServerStream>();
        StreamWriter _request;

        public Process Helper { get; private set; }

        /// <summary>
        /// Each message from the helper, as (role of the pipe, text).
        /// </summary>
        public BlockingCollection<(string Pipe, string Text)> Messages { get; } = new BlockingCollection<(string, string)>();

        /// <summary>
        /// Starts the helper (an .exe, or a .dll run by dotnet) with pipeCount pipe names, then the
        /// extra arguments; waits for it to connect to all of them.
        /// </summary>
        public bool Start(string helper, int pipeCount, IEnumerable<string> extraArgs, IDictionary<string, string> environment = null)
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 12);
            var names = Roles.Take(pipeCount).Select(role => role + "_" + id).ToList();
            foreach (var name in names)
                _pipes.Add(new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous));
            var waits = _pipes.Select(p => p.WaitForConnectionAsync()).ToArray();

            var start = helper.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)
                ? new ProcessStartInfo("dotnet") { ArgumentList = { helper } }
                : new ProcessStartInfo(helper);
            foreach (var arg in names.Concat(extraArgs))
                start.ArgumentList.Add(arg);
            start.UseShellExecute = false;
            foreach (var variable in environment ?? new Dictionary<string, string>())
                start.Environment[variable.Key] = variable.Value;
            Helper = Process.Start(start);

            if (!Task.WaitAll(waits, TimeSpan.FromSeconds(15)))
                return false;
            _request = new StreamWriter(_pipes[0], new UTF8Encoding(false)) { AutoFlush = true };
            for (int i = 0; i < _pipes.Count; i++)
            {
                var role = Roles[i];
                var reader = new StreamReader(_pipes[i], new UTF8Encoding(false), false, 4096, true);
                new Thread(() =>
                {
                    try
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                            Messages.Add((role, line));
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }
            return true;
        }

        public void Send(string line)
        {
            _request.WriteLine(line);
        }

        /// <summary>
        /// Closes the request pipe, as the main application does when it lets the helper go.
        /// </summary>
        public void CloseRequestPipe()
        {
            _pipes[0].Dispose();
        }

        public void Dispose()
        {
            foreach (var pipe in _pipes)
                pipe.Dispose();
            if (Helper != null && !Helper.HasExited)
                Helper.Kill();
            Helper?.Dispose();
        }
    }

    static class Program
    {
        /// <summary>
        /// PipeHost &lt;pipe count&gt; &lt;helper .exe or .dll&gt; [helper arguments...]: sends each line
        /// typed on standard input to the helper and prints each message that comes back, labelled
        /// by pipe. End of input closes the request pipe.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int count) || count < 1 || count > Host.Roles.Length)
            {
                Console.Error.WriteLine("usage: PipeHost <pipe count 1-3> <helper .exe or .dll> [helper arguments...]");
                return 1;
            }
            using (var host = new Host())
            {
                if (!host.Start(args[1], count, args.Skip(2)))
                {
                    Console.Error.WriteLine("the helper did not connect to its pipes");
                    return 1;
                }
                new Thread(() =>
                {
                    foreach (var (pipe, text) in host.Messages.GetConsumingEnumerable())
                        Console.WriteLine("[" + pipe + "] " + text);
                }) { IsBackground = true }.Start();
                string line;
                while (!host.Helper.HasExited && (line = Console.ReadLine()) != null)
                    host.Send(line);
                if (!host.Helper.HasExited)
                    host.CloseRequestPipe();
                host.Helper.WaitForExit(10000);
                Thread.Sleep(200);
                Console.WriteLine("helper exited: " + (host.Helper.HasExited ? host.Helper.ExitCode.ToString() : "no"));
            }
            return 0;
        }
    }
}
