/*
 * Collects usage events in memory, saves them to a binary file and uploads them to the service in
 * batches. Add records a timestamp under an event id. Startup sends one report and starts a
 * five-minute timer, and each tick reports again when a network is available. Close saves and
 * stops the timer. A report sends up to 30 timestamps per event and drops them only after the call
 * succeeds, then saves, so unsent timestamps survive restarts through Load.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Timers;
using Cyveza.Common;
using Cyveza.Common.Extention;
using Cyveza.Common.Save;
using Cyveza.Interface.Saas.Models;
using Cyveza.Log;

namespace Cyveza.Interface.Saas
{
    public class SaasEventManager
    {
        public static SaasEventManager Instance { get; } = new SaasEventManager();

        private System.Timers.Timer _timer;
        private bool _isClose;
        private ConcurrentBag<SaasEvent> _events;
        /// <summary>
        /// Guards the events' timestamp lists, which Add writes while a report reads or replaces
        /// them.
        /// </summary>
        private readonly object _gate = new object();

        private readonly string _saveFileName = Path.Combine(GlobalDefine.LocalDataConfigDir, "SaasEvent");
        /// <summary>
        /// Five minutes in milliseconds: 5 × 60 × 1000 = 300000.
        /// </summary>
        private double _interval = 5 * 60 * 1000;

        /// <summary>
        /// The most timestamps sent per event in one report. With 45 pending, the first report
        /// sends 30 and the next sends the remaining 15.
        /// </summary>
        private int _count = 30;

        private SaasEventManager()
        {

            // Restores the events saved by Close or by a previous report.
            _events = Load();

            _timer = new System.Timers.Timer
            {
                AutoReset = true,
                Interval = _interval
            };

            _timer.Elapsed += TimerOnElapsed;
        }

        private ConcurrentBag<SaasEvent> Load()
        {
            var load = new BinarySaver<List<SaasEvent>>().Load(_saveFileName);
            // A failed load, e.g. when no file exists yet, starts with an empty bag instead of
            // failing construction.
            return new ConcurrentBag<SaasEvent>(load.IsSucceed ? load.Value : new List<SaasEvent>());
        }

        private void Save()
        {
            lock (_gate)
                new BinarySaver<List<SaasEvent>>().Save(_events.ToList(), _saveFileName, true);
        }

        public void Add(string id)
        {
            // Events are matched by id, so repeated adds for the same id append timestamps to one
            // entry.
            var entry = _events.FirstOrDefault(x => x.Id == id);
            if (entry == null)
            {
                entry = new SaasEvent
                {
                    Id = id
                };
                _events.Add(entry);
            }

            lock (_gate)
                entry.Time.Add(CommonFunc.GetBeiJingTime().ToNormalString());
        }

        public void Add(SaasEvents saasEvent)
        {
            // The enum's numeric value becomes the id, e.g. a member with value 12 is stored as
            // "12".
            var id = ((int) saasEvent).ToString();
            Add(id);
        }

        public void Startup()
        {
            _isClose = false;
            // Reports immediately instead of waiting a full interval for the first upload.
            Report();
            _timer.Start();
        }

        public void Close()
        {
            _isClose = true;

            // Saving before stopping keeps pending timestamps for the next run.
            Save();
            _timer.Stop();
            _timer.Dispose();
        }

        /// <summary>
        /// Callers do not await this method, so Startup and the timer handler continue once the
        /// first upload call is awaited.
        /// </summary>
        private async void Report()
        {
            if (_isClose)
                return;

            // Works on a snapshot, so event ids first added during the upload wait for the next
            // report.
            var events = _events.ToArray();
            if (events.Length == 0)
                return;

            // Pausing the timer stops another tick from starting an overlapping report while
            // uploads are awaited.
            _timer.Enabled = false;

            var api =new SaasApi();

            foreach (var saasEvent in events)
            {
                var count = Math.Min(saasEvent.Time.Count, _count);

                if (count > 0)
                {
                    EventsReportedModel model;
                    // The batch is built under the lock, so the timestamps it takes cannot change
                    // while the payload is serialized.
                    lock (_gate)
                        model = new EventsReportedModel(saasEvent.Id, saasEvent.Time.Take(count));

                    if (await api.Events(model))
                    {
                        // The first count timestamps are dropped only after a successful upload; a
                        // failed call keeps them for the next report. Timestamps appended during
                        // the await sit after the sent ones and survive the skip.
                        lock (_gate)
                            saasEvent.Time = saasEvent.Time.Skip(count).ToList();
                    }
                }
            }

            // Saves the trimmed lists so that sent timestamps are not reported again after a
            // restart.
            Save();

            try
            {
                // Not re-enabled after Close, which has already stopped and disposed the timer.
                if (!_isClose)
                    _timer.Enabled = true;
            }
            catch (Exception e)
            {
            }
        }

        private void TimerOnElapsed(object sender, ElapsedEventArgs e)
        {
            // Skips the report when no network interface is up, leaving the timestamps queued.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                Report();
            }
        }
    }
}
