using System;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// The firmware, MAC and serial number of a connected printer. platformId is always "3".
    /// </summary>
    [Serializable]
    public class ReportDeviceModel
    {
        public string firmwareVersion { get; set; }

        public string mac { get; set; }

        public string sn { get; set; }

        /// <summary>
        /// 软件平台类型
        /// 0:Mac SBT
        /// 1:Windows SBT
        /// 2:Android SBT
        /// 3:PC
        /// 4:安卓4c
        /// 5:Windows 4c
        /// 6:Mac 4c
        /// </summary>
        public string platformId => "3";
    }
}
