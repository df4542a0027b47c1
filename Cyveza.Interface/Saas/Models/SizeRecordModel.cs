using System;
using Cyveza.Common;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// A record of a custom size in use. deviceName is read from the system UUID on each access.
    /// </summary>
    [Serializable]
    public class SizeRecordModel
    {
        public string deviceName => CommonFunc.GetSystemUUID();

        public string high { get; set; }

        public string productId { get; set; }

        /// <summary>
        /// 使用类型
        /// -1 纸张
        /// 0 模板
        /// 1 无纸打印功能（自定义）
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// A unit code sent as received from the caller.
        /// </summary>
        public int unit { get; set; }

        public string width { get; set; }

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
