/*
 * Printer product record from the service. It holds driver names for each OS, USB identifiers,
 * resolution, icon, instruction set, print-mode and orientation settings, connection type and size
 * limits. hardwareIdList is marked in its comment as the split form of hardwareId parsed locally,
 * so it and hardwareId hold the same data in different shapes.
 */
using System;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class PrinterModel : PrinterIdModel
    {
        public string productTypeName { get; set; }

        public string driverNameWin { get; set; }

        public string driverNameMac { get; set; }

        public string hardwareId { get; set; }

        /// <summary>
        /// 自动检测USB口
        /// </summary>
        public bool isAutoUsbPort { get; set; }

        /// <summary>
        /// USB product id, kept as a string like vid.
        /// </summary>
        public string pid { get; set; }

        public int productDpi { get; set; }

        public string productIconUrl { get; set; }

        public string productName { get; set; }

        public int productSort { get; set; }

        public string vid { get; set; }

        public string productIconLocal { get; set; }

        public InstructionType instructionType { get; set; }

        public string hardwareIds { get; set; }

        public string hardwareIdsMac { get; set; }

        /// <summary>
        /// 打印模式 0 使用打印机内置 1 使用打印纸设置
        /// </summary>
        public int printingMode { get; set; }

        /// <summary>
        /// 打印偏移量，有些机型在传入打印长度的时候需要让打印内容快速走纸想要的打印的长度
        /// </summary>
        public float invalidPrint { get; set; }

        /// <summary>
        /// 打印机打印方向
        /// </summary>
        public bool isRotate180 { get; set; }

        // 本地解析hardwareId出来的拆分数组
        public string[] hardwareIdList { get; set; }
        public string[] driverNameList { get; set; }

        /// <summary>
        /// 打印浓度,字符串类型，前端自己解析后端不做解析
        /// </summary>
        public string concentration { get; set; }

        /// <summary>
        /// 蓝牙名称
        /// </summary>
        public string bluetoothName { get; set; }

        /// <summary>
        /// 链接方式 0 USB 1 LPT 2 网线 3 无线 4 蓝牙
        /// </summary>
        public int connectType { get; set; }

        /// <summary>
        /// 设备标记
        /// </summary>
        public string deviceName { get; set; }

        /// <summary>
        /// 打印机打印测试页
        /// </summary>
        public int testPage { get; set; }

        public string[] snList { get; set; }

        public int useUpDown { get; set; }
        
        /// <summary>
        /// The maximum printing height and width arrive as strings, so callers must parse them
        /// before comparing sizes.
        /// </summary>
        public string maxPrintingHeight { get; set; }

        public string maxPrintingWidth { get; set; }
    }
}
