/*
 * Basic dialog description: a title, a default width and height, a maximize permission, the host
 * window, a read-only printer and a left/right flag. It is also disposable.
 */
using Cyveza.Interface.Interface.Printer;
using System;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    /// 弹窗基本信息
    /// </summary>
    public interface IDialog : IDisposable
    {
        string WinTitle { get; }
        double WinDefaultWidth { get; }
        double WinDefaultHeight { get; }
        //是否允许最大化
        bool AllowWinMaximized { get; }
        /// <summary>
        /// Win为null时不显示弹窗
        /// 需要提前赋值
        /// </summary>
        IDialogWin Win { get; set; }
        IPrinter Printer { get;}

        bool PrinterLeftRightInvalid { get; }
    }
}
