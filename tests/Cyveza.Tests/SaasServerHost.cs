/*
 * Runs the SaasServer program as a child process over a fresh temporary folder, and lets tests
 * script its answers by writing files into that folder. A route's .json file holds its body and a
 * .code file holds its status, while uploads and the request log are read back from the "posted"
 * subfolder. The constructor blocks until the server prints its address. Dispose closes its input,
 * waits up to five seconds, then kills it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Cyveza.Interface;
using Newtonsoft.Json;

namespace Cyveza.Tests
{
    /// <summary>
    /// The catalogue server stand-in, started on 127.0.0.1 over a fresh data folder, with
    /// AppConfig pointed at it.
    /// </summary>
    sealed class SaasServerHost : IDisposable
    {
        readonly Process _process;

        public SaasServerHost()
        {
            Data = Helpers.TempFolder();
            _process = Process.Start(new ProcessStartInfo("dotnet")
            {
                ArgumentList = { Helpers.ProgramPath(Path.Combine("stubs", "SaasServer"), "SaasServer"), Data },
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            });
            // The first output line must read "listening on <url>". ReadLine blocks until it
            // arrives, so Url is usable once the constructor returns.
            Url = _process.StandardOutput.ReadLine().Replace("listening on ", "");
        }

        public string Data { get; }

        public string Url { get; }

        public void PointAppConfigHere()
        {
            // Both hosts go to the same server. AppConfig.Default is shared by the whole process,
            // so tests that call this belong to the "AppConfig" collection, which xUnit never runs
            // in parallel.
            AppConfig.Default.SaasHost = Url;
            AppConfig.Default.SaasHostPaper = Url;
        }

        public void Json(string route, object data)
        {
            Helpers.WriteFile(Path.Combine(Data, route + ".json"), JsonConvert.SerializeObject(data));
        }

        public void Refuse(string route)
        {
            // A route with a .code file containing "500" answers with that status. Deleting the
            // file restores normal answers.
            Helpers.WriteFile(Path.Combine(Data, route + ".code"), "500");
        }

        public string Posted(string name)
        {
            string file = Path.Combine(Data, "posted", name);
            // Gives an empty string when nothing was posted, so callers can call Contains or Split
            // without a null check.
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        public void Dispose()
        {
            // Standard input is closed first. Kill runs only if the process has not exited within
            // 5000 ms.
            _process.StandardInput.Close();
            if (!_process.WaitForExit(5000))
                _process.Kill();
            _process.Dispose();
        }
    }
}
