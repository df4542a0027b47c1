/*
 * Builds the device profile payload. The constructor fills in the creation time, system UUID,
 * Windows version, primary-screen resolution, UTC offset in hours and the first manufacturer
 * entry, then logs the identifying fields. Three private lists of DayAndCount collect start-up,
 * usage-duration and usage-frequency records through their Add methods. Each matching string
 * property re-serializes its list to JSON on every read, so records added after construction still
 * appear in the payload. A static helper turns a fixed table of integer ranges into a random
 * dotted-quad address.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Cyveza.Common;
using Cyveza.Common.Extention;
using Cyveza.Log;
using Newtonsoft.Json;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class AddDeviceModel
    {
        public AddDeviceModel()
        {
            createTime = CommonFunc.GetBeiJingTime().ToNormalString();
           
            deviceName = CommonFunc.GetSystemUUID();
            operatingSystem = CommonFunc.GetWindowsVersion(out _);
            // Formatted as width x height, e.g. "1920x1080". WPF system parameters are in
            // device-independent units, so a scaled display can report values other than its
            // physical pixels.
            resolutionRatio = $"{SystemParameters.PrimaryScreenWidth}x{SystemParameters.PrimaryScreenHeight}";
            // The local offset in hours as text. A UTC+8 clock gives "8" and a UTC+5:30 clock
            // gives "5.5".
            timeZone = DateTimeOffset.Now.Offset.TotalHours.ToString();
            type = CommonFunc.GetManufacturerInfo()[0];
            // A newly built profile counts as one start-up.
            startUpCount = 1;

            DebugLogger.Instance.Log($"AddDeviceModel -> {deviceName}, {operatingSystem}, {type}");

            _startUpNum = new List<DayAndCount>();
            _useDurationNum = new List<DayAndCount>();
            _useFrequencyNum = new List<DayAndCount>();
        }

        public string createTime { get; set; }

        public string deviceName { get; set; }

        public string operatingSystem { get; set; }

        public string resolutionRatio { get; set; }

        public int startUpCount { get; set; }

        public string timeZone { get; set; }

        public string type { get; set; }

        public string versionId => "YOUR_VERSION_ID";

        #region StartUpNum

        private readonly List<DayAndCount> _startUpNum;

        /// <summary>
        /// Serialized on each access, so the JSON reflects the list when the payload is serialized,
        /// not at construction. An empty list gives "[]".
        /// </summary>
        public string startUpNum => JsonConvert.SerializeObject(_startUpNum);

        /// <summary>
        /// params accepts one record, several, or an array. Records for the same day are appended
        /// as separate entries, not merged.
        /// </summary>
        public void AddStartUpNum(params DayAndCount[] startUpNumList)
        {
            _startUpNum.AddRange(startUpNumList);
        }

        #endregion

        #region UseDurationNum

        private readonly List<DayAndCount> _useDurationNum;

        public string useDurationNum => JsonConvert.SerializeObject(_useDurationNum);


        public void AddUseDurationNum(params DayAndCount[] useDurationNumList)
        {
            _useDurationNum.AddRange(useDurationNumList);
        }

        #endregion

        #region UseFrequencyNum

        private readonly List<DayAndCount> _useFrequencyNum;

        public string useFrequencyNum => JsonConvert.SerializeObject(_useFrequencyNum);

        public void AddUseFrequencyNumList(params DayAndCount[] useFrequencyNumList)
        {
            _useFrequencyNum.AddRange(useFrequencyNumList);
        }

        #endregion

        /// <summary>
        /// Picks one of the ten pairs with Next(10), then adds a random offset in [0, end - start),
        /// so the end value itself is never produced. Pairs stored as negative ints still give a
        /// positive span, e.g. -1948778497 - (-1950089216) = 1310719.
        /// </summary>
        public static string GetRandomIP()
        {
            int[][] ips =
            {
                new[] {607649792, 608174079}, //36.56.0.0-36.63.255.255
                new[] {1038614528, 1039007743}, //61.232.0.0-61.237.255.255
                new[] {1783627776, 1784676351}, //106.80.0.0-106.95.255.255
                new[] {2035023872, 2035154943}, //121.76.0.0-121.77.255.255
                new[] {2078801920, 2079064063}, //123.232.0.0-123.235.255.255
                new[] {-1950089216, -1948778497}, //139.196.0.0-139.215.255.255
                new[] {-1425539072, -1425014785}, //171.8.0.0-171.15.255.255
                new[] {-1236271104, -1235419137}, //182.80.0.0-182.92.255.255
                new[] {-770113536, -768606209}, //210.25.0.0-210.47.255.255
                new[] {-569376768, -564133889} //222.16.0.0-222.95.255.255
            };

            var range = new Random().Next(10);
            return Num2IP(ips[range][0] + new Random().Next(ips[range][1] - ips[range][0]));
        }

        private static string Num2IP(int ip)
        {
            int[] b = new int[4];

            b[0] = (ip >> 24) & 0xff;
            b[1] = (ip >> 16) & 0xff;
            b[2] = (ip >> 8) & 0xff;
            b[3] = ip & 0xff;

            return Convert.ToString(b[0]) + "." + Convert.ToString(b[1]) + "." + Convert.ToString(b[2]) + "." +
                   Convert.ToString(b[3]);
        }
    }
}
