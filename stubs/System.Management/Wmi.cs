// Stand-in for WMI, the Windows management service, which can't be had here. Instances come from
// the store folder named by the environment variable WMI_STORE: <store>/<WmiClass>/<instance>.txt,
// one Property=Value line each; an array property is written Property[]=value, one line per item,
// and is returned as string[]. Only the members that this code base calls.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
    public class ManagementBaseObject : IDisposable
    {
        readonly Dictionary<string, object> _properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        /// <summary>
        /// Property names are matched ignoring case, as WMI does; a property the instance does not
        /// have gives null.
        /// </summary>
        public object this[string propertyName] =>
            _properties.TryGetValue(propertyName, out var value) ? value : null;

        /// <summary>
        /// Dispose does nothing in this stub, while the real class releases the COM object behind
        /// the instance.
        /// </summary>
        public void Dispose() { }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties) : base(properties) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> _items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            _items = items;
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();

        public void Dispose() { }
    }

    /// <summary>
    /// Runs "SELECT ... FROM Class" over that class's folder in the store.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string _className;

        public ManagementObjectSearcher(string queryString)
        {
            // Only the class name after FROM is used; the select list and any WHERE clause are
            // ignored, so Get returns every instance with all its properties, where real WMI keeps
            // only the selected properties and the instances that match the WHERE clause.
            _className = WmiStore.ClassOf(queryString, @"\bFROM\s+(\w+)");
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(WmiStore.Read(_className).Values
                .Select(p => new ManagementObject(p)).ToList());
        }

        public void Dispose() { }
    }

    public class WqlEventQuery
    {
        public WqlEventQuery(string queryOrEventClassName)
        {
            QueryString = queryOrEventClassName;
        }

        public string QueryString { get; }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    /// <summary>
    /// Watches "__InstanceCreationEvent" or "__InstanceDeletionEvent ... WITHIN n WHERE
    /// TargetInstance ISA 'Class'" by polling the class folder every n seconds; each instance file
    /// that appeared (or disappeared, with its last known properties) raises EventArrived.
    /// </summary>
    public class ManagementEventWatcher : IDisposable
    {
        readonly string _className;
        readonly bool _creation;
        readonly TimeSpan _interval;
        volatile bool _running;
        Thread _thread;

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(WqlEventQuery query)
        {
            string text = query.QueryString;
            _className = WmiStore.ClassOf(text, @"\bISA\s+'(\w+)'");
            _creation = Regex.IsMatch(text, @"\b__InstanceCreationEvent\b", RegexOptions.IgnoreCase);
            var within = Regex.Match(text, @"\bWITHIN\s+(\d+(\.\d+)?)", RegexOptions.IgnoreCase);
            _interval = TimeSpan.FromSeconds(within.Success ? double.Parse(within.Groups[1].Value, Globalization.CultureInfo.InvariantCulture) : 1);
        }

        public void Start()
        {
            if (_running)
                return;
            _running = true;
            var known = WmiStore.Read(_className);
            _thread = new Thread(() => Poll(known)) { IsBackground = true, Name = "wmi " + _className };
            _thread.Start();
        }

        void Poll(Dictionary<string, Dictionary<string, object>> known)
        {
            while (_running)
            {
                Thread.Sleep(_interval);
                var now = WmiStore.Read(_className);
                var changed = _creation
                    ? now.Where(x => !known.ContainsKey(x.Key)).Select(x => x.Value).ToList()
                    : known.Where(x => !now.ContainsKey(x.Key)).Select(x => x.Value).ToList();
                known = now;
                foreach (var instance in changed)
                {
                    if (!_running)
                        return;
                    var target = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                    {
                        ["TargetInstance"] = new ManagementBaseObject(instance)
                    };
                    EventArrived?.Invoke(this, new EventArrivedEventArgs(new ManagementBaseObject(target)));
                }
            }
        }

        public void Stop()
        {
            _running = false;
        }

        public void Dispose()
        {
            Stop();
        }
    }

    static class WmiStore
    {
        internal static string ClassOf(string query, string pattern)
        {
            var match = Regex.Match(query ?? "", pattern, RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ArgumentException("Invalid query: " + query);
            return match.Groups[1].Value;
        }

        /// <summary>
        /// The instances of one class, by file name; a file that can't be read now is left out.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, object>> Read(string className)
        {
            var result = new Dictionary<string, Dictionary<string, object>>();
            string store = Environment.GetEnvironmentVariable("WMI_STORE");
            string folder = string.IsNullOrEmpty(store) ? null : Path.Combine(store, className);
            if (folder == null || !Directory.Exists(folder))
                return result;
            foreach (var file in Directory.GetFiles(folder, "*.txt").OrderBy(f => f, StringComparer.Ordinal))
            {
                try
                {
                    result[Path.GetFileName(file)] = Parse(File.ReadAllLines(file));
                }
                catch (IOException)
                {
                }
            }
            return result;
        }

        static Dictionary<string, object> Parse(string[] lines)
        {
            var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var arrays = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var line in lines)
            {
                int eq = line.IndexOf('=');
                if (eq <= 0)
                    continue;
                string name = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1);
                if (name.EndsWith("[]"))
                {
                    name = name.Substring(0, name.Length - 2);
                    if (!arrays.TryGetValue(name, out var items))
                        arrays[name] = items = new List<string>();
                    items.Add(value);
                }
                else
                    properties[name] = value;
            }
            foreach (var array in arrays)
                properties[array.Key] = array.Value.ToArray();
            return properties;
        }
    }
}
