using System;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// 允许的连接类型
    /// </summary>
    [Flags]
    public enum AllowConnectType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0b000,
        /// <summary>
        /// USB
        /// </summary>
        USB = 0b0001,
        /// <summary>
        /// 蓝牙
        /// </summary>
        BT = 0b0010,
        /// <summary>
        /// 局域网
        /// </summary>
        LAN = 0b0100,
        /// <summary>
        /// Wifi
        /// </summary>
        WIFI = 0b1000
    }
}
