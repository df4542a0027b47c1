using System;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// Points the service at an uploaded log file. platformId is always "3".
    /// </summary>
    [Serializable]
    public class CrashReport
    {
        /// <summary>
        /// 日志文件的md5值
        /// </summary>
        public string md5 { get; set; }

        public string logsUrl { get; set; }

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
