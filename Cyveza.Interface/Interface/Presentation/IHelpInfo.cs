/*
 * Describes one help tip attached to a UI element: its order index, title, body and HelpType,
 * whether it sits inside the toolbox, a notification key, and commands for loading and unloading.
 */
using System.Windows;
using System.Windows.Input;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IHelpInfo
    {
        UIElement Element { get; set; }
        int Index { get; set; }
        string Title { get; set; }
        string Body { get; set; }
        HelpType HelpType { get; set; }

        // 寫在 ToolBox 中間的才要是 true，不然就是 false
        bool IsInToolBox { get; set; }
        string MsgNotifyKey { get; set; }

        ICommand LoadingCommand { get; set; }
        ICommand UnloadingCommand { get; set; }
    }
}
