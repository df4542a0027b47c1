/*
 * One background thread takes queued (local path, URL) pairs one at a time, downloads each with
 * the shared HttpClient and writes the bytes to its path. A failed item is only logged, and the
 * loop goes on to the next.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Cyveza.Log;

namespace Cyveza.Common.Managers
{
    /// <summary>
    /// A download queue: files added are fetched one after another in the background.
    /// </summary>
    public class DownloadHelper
    {
        static readonly HttpClient Client = new HttpClient();
        readonly BlockingCollection<(string LocalPath, string Url)> _queue = new BlockingCollection<(string, string)>();

        public static DownloadHelper Instance { get; } = new DownloadHelper();

        DownloadHelper()
        {
            // A background thread does not keep the process alive, so anything still queued at
            // exit is never downloaded.
            new Thread(Work) { IsBackground = true, Name = "downloads" }.Start();
        }

        /// <summary>
        /// Queues url to be saved as localPath (its folder is made when missing).
        /// </summary>
        public void AddDownloadFile(string localPath, string url)
        {
            // An empty path or URL is dropped without notice and never queued.
            if (!string.IsNullOrEmpty(localPath) && !string.IsNullOrEmpty(url))
                _queue.Add((localPath, url));
        }

        void Work()
        {
            foreach (var (localPath, url) in _queue.GetConsumingEnumerable())
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localPath)));
                    // The wait blocks this thread, so each download finishes before the next one
                    // starts.
                    byte[] data = Client.GetByteArrayAsync(url).GetAwaiter().GetResult();
                    File.WriteAllBytes(localPath, data);
                }
                catch (Exception ex)
                {
                    DebugLogger.Instance.Log($"download {url} failed: {ex.Message}");
                }
            }
        }
    }
}
