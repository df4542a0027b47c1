/*
 * One workspace tab. It holds a name and a rotated name, the content object, an icon, a changed
 * flag, whether it may be closed, visibility and horizontal alignment. It also has a close
 * command, Close, and an OnClosed event.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Cyveza.Common;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ITabModel : IEditable
    {
        ICommand CloseTabCommand { get; }
        string Name { get; set; }
        string NameRotate90 { get; set; }
        object Content { get; set; }
        bool IsChanged { get; set; }
        BitmapSource Icon { get; set; }
        bool AllowClose { get; set; }
        bool Visible { get; set; }
        HorizontalAlignment HorizontalAlignment { get; set; }
        bool IsEditorTab { get; }

        void Close();
        event Delegates.TabModelChangedDelegate OnClosed;
    }
}
