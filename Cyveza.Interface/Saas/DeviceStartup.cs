/*
 * Records how long each run of the application lasts and uploads those records through the SaaS
 * API. Close appends the seconds elapsed since the singleton was built to a binary list on disk,
 * stamped with the time from CommonFunc.GetBeiJingTime. Startup can be called directly or fires on
 * a network address change. It sends that list from a thread-pool worker and rewrites the file
 * empty once the server accepts it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using Cyveza.Common;
using Cyveza.Common.Save;
using Cyveza.Interface.Saas.Models;

namespace Cyveza.Interface.Saas
{
    //应用启动时提交本机信息
    public class DeviceStartup
    {
        public static DeviceStartup Instance { get; } = new DeviceStartup();
        /// <summary>
        /// This is set once in the private constructor, so durations count from the first use of
        /// Instance.
        /// </summary>
        private readonly DateTime _startupTime;
        private bool _isUploading;
        private readonly object _gate = new object();

        private readonly string _saveFileName = Path.Combine(GlobalDefine.LocalDataConfigDir, "Duration");

        private DeviceStartup()
        {
            _startupTime = DateTime.Now;
            _isUploading = false;
            try
            {
                // If the subscription throws, the error is swallowed and construction still
                // succeeds; uploads then happen only through explicit Startup calls.
                NetworkChange.NetworkAddressChanged += NetworkChangeOnNetworkAddressChanged;
            }
            catch (Exception)
            {
            }
        }

        private bool Load(out List<DayAndCount> list)
        {
            var result = new BinarySaver<List<DayAndCount>>().Load(_saveFileName);
            // A failed load still hands back an empty list, so Close can append to it and write a
            // fresh file. Startup instead uses the false return to skip the upload.
            list = result.IsSucceed ? result.Value : new List<DayAndCount>();
            return result.IsSucceed;
        }

        private void Save(List<DayAndCount> list)
        {
            new BinarySaver<List<DayAndCount>>().Save(list, _saveFileName, true);
        }

        //退出保存
        public void Close()
        {
            // Stored as whole seconds, because the cast below truncates: 95.8 s becomes 95.
            var duration = (DateTime.Now - _startupTime).TotalSeconds;

            Load(out var list);

            list.Add(new DayAndCount(CommonFunc.GetBeiJingTime(), (int) duration));

            Save(list);
        }

        public void Startup(string id = "", string manufacturerInfo = "")
        {
            // _isUploading lets only one upload run at a time. Every path through the worker clears it
            // again.
            lock (_gate)
            {
                if (_isUploading)
                {
                    return;
                }

                _isUploading = true;
            }
            CommonFunc.RunOnThreadPool(() =>
            {
                if (Load(out var list))
                {
                    var saasApi = new SaasApi();

                    if (list.Count > 0)
                    {
                        // The whole list is sent in one call. Success overwrites the file with an
                        // empty list so the same durations are not sent again. On a false result
                        // the records stay on disk for the next attempt, and Close keeps appending
                        // meanwhile.
                        saasApi.AddDeviceAtStartup(id, manufacturerInfo, list).ContinueWith(task =>
                        {
                            if (task.Result)
                            {
                                //保存空
                                Save(new List<DayAndCount>());
                            }

                            _isUploading = false;
                        });
                    }
                    else
                    {
                        _isUploading = false;
                    }
                }
                else
                {
                    _isUploading = false;
                }
            }, null);
        }

        private void NetworkChangeOnNetworkAddressChanged(object sender, EventArgs e)
        {
            // This retries the upload on every network address change, passing an empty id and
            // empty manufacturer info.
            Startup();
        }
    }
}
