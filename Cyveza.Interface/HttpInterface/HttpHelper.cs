/*
 * Sends the catalogue server's requests through one shared HttpClient and turns each answer into
 * T. GetJsonObjectAsync builds a query string, UploadFile wraps a file's bytes as multipart form
 * data, and UploadForm turns a model's properties into form fields; all three pass a request to
 * SendAsync. SendAsync puts this instance's authorization, optional JSON Accept header and extra
 * headers on the request, then sends it. A failing status, a thrown exception or unparsable JSON
 * is logged and gives default (null for reference types) instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Cyveza.Log;
using Newtonsoft.Json;

namespace Cyveza.Interface.HttpInterface
{
    /// <summary>
    /// Calls of the catalogue server: JSON reads, file uploads and form posts. Each answers the
    /// server's JSON as T, or null when the call or the answer fails.
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// Shared by every instance, so per-instance settings go on each request in SendAsync and
        /// never on the client itself. A call that runs past 30 seconds throws, and SendAsync turns
        /// that into default.
        /// </summary>
        static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        /// <summary>
        /// Read at each send, so a header added after construction applies from the next call on; a
        /// name added twice is sent with both values.
        /// </summary>
        readonly List<KeyValuePair<string, string>> _headers = new List<KeyValuePair<string, string>>();
        readonly AuthenticationHeaderValue _authorization;
        readonly bool _acceptJson;

        public HttpHelper(AuthenticationHeaderValue authorization, bool acceptJson)
        {
            _authorization = authorization;
            _acceptJson = acceptJson;
        }

        public HttpHelper(bool acceptJson) : this(null, acceptJson)
        {
        }

        /// <summary>
        /// For the v3 catalogue: names the client's system, program and request in headers.
        /// </summary>
        public HttpHelper(string os, string app, string guid) : this(null, true)
        {
            AddRequestHeader("os", os);
            AddRequestHeader("app", app);
            AddRequestHeader("guid", guid);
        }

        public void AddRequestHeader(string name, string value)
        {
            _headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public Task<T> GetJsonObjectAsync<T>(Uri uri, Dictionary<string, string> query = null)
        {
            var builder = new UriBuilder(uri);
            // Replaces any query already on uri. Keys and values are escaped and a null value
            // becomes empty, so {"q":"a b","n":null} gives "q=a%20b&n=".
            if (query != null && query.Count > 0)
                builder.Query = string.Join("&", query.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value ?? "")));
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Get, builder.Uri));
        }

        /// <summary>
        /// Posts the file as multipart form data under the field name.
        /// </summary>
        public async Task<T> UploadFile<T>(Uri uri, string path, string field)
        {
            try
            {
                var content = new MultipartFormDataContent();
                // Reads the whole file into memory; the part's file name is the name only, without
                // its folder.
                content.Add(new ByteArrayContent(await File.ReadAllBytesAsync(path)), field, Path.GetFileName(path));
                return await SendAsync<T>(new HttpRequestMessage(HttpMethod.Post, uri) { Content = content });
            }
            catch (IOException ex)
            {
                // Only file reading failures that are IOExceptions end here; send and parse
                // failures are handled inside SendAsync.
                DebugLogger.Instance.Log($"UploadFile {path}: {ex.Message}");
                return default;
            }
        }

        /// <summary>
        /// Posts the model's public properties as a form (null ones left out).
        /// </summary>
        public Task<TOut> UploadForm<TIn, TOut>(Uri uri, TIn model)
        {
            // Takes readable public properties that are not indexers. Values are formatted with
            // the invariant culture, so 1.5 is sent as "1.5" and not "1,5". A null property is
            // left out, not sent empty.
            var fields = typeof(TIn).GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => (p.Name, Value: p.GetValue(model)))
                .Where(x => x.Value != null)
                .Select(x => new KeyValuePair<string, string>(x.Name, Convert.ToString(x.Value, CultureInfo.InvariantCulture)));
            return SendAsync<TOut>(new HttpRequestMessage(HttpMethod.Post, uri) { Content = new FormUrlEncodedContent(fields) });
        }

        async Task<T> SendAsync<T>(HttpRequestMessage request)
        {
            try
            {
                // A null authorization leaves the header unset.
                request.Headers.Authorization = _authorization;
                if (_acceptJson)
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                foreach (var header in _headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                using (var response = await Client.SendAsync(request))
                {
                    // The body is read before the status is checked, but on failure only the
                    // method, URI and status code are logged.
                    string body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        DebugLogger.Instance.Log($"{request.Method} {request.RequestUri}: {(int)response.StatusCode}");
                        return default;
                    }
                    // A JSON error here throws and is caught below, so it also gives default.
                    return JsonConvert.DeserializeObject<T>(body);
                }
            }
            catch (Exception ex)
            {
                DebugLogger.Instance.Log($"{request.Method} {request.RequestUri}: {ex.Message}");
                return default;
            }
        }
    }
}
