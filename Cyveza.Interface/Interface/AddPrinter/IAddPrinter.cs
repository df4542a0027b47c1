/*
 * Contract for a paged add-printer dialog that is also IDialog and IDisposable. It holds the
 * captions and enable flags of the previous and next buttons, the chosen PrinterType and the
 * current PageType, with NextOrOkCommand as its only method. Both enums are declared below it.
 */
using System;

namespace Cyveza.Interface.Interface.AddPrinter
{
    public interface IAddPrinter : IDialog, IDisposable
    {
        string NextBtnContent { get; set; }
        string PreviousBtnContent { get; set; }
        bool IsNextEnable { get; set; }
        bool IsPreviousEnable { get; set; }

        /// <summary>
        /// 选择的打印机连接方式
        /// </summary>
        PrinterType SelectPrinterType { get; set; }

        /// <summary>
        /// 当前页面
        /// </summary>
        PageType CurrentPage { get; set; }

        void NextOrOkCommand();
    }

    /// <summary>
    /// Wireless = 0 and IP = 1.
    /// </summary>
    public enum PrinterType
    {
        Wireless,//蓝牙，耳机模式
        IP
    }
    /// <summary>
    /// PageType.SelectPrinterType is a page value, distinct from the SelectPrinterType property,
    /// which holds a PrinterType.
    /// </summary>
    public enum PageType
    {
        SelectPrinterType,//选择打印机类型
        AddWirelessPrinter,//无线打印机界面
        AddIpPrinter//IP打印机界面
    }
}
