/*
 * Declares the same dialog, mask and navigation members as IMainWin, apart from its OnLoad event.
 * It adds a settable MainWin reference and a Title.
 */
using Cyveza.Common.Interfaces;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IWindow
    {
        IMainWin MainWin { get; set; }
        bool IsShowingDialog { get; }
        string Title { get; set; }
        void Navigate(object content);
        bool? ShowDialog(IDialog dialog);
        void ShowMaskDialog(IMaskDialogContent content);
        void ShowMask(IMaskDialogContent content);
        bool? ShowMaskDialogWin(IMaskDialogContent content);
        void ShowMaskWin(IMaskDialogContent content);
        void Show(IDialog dialog);
        void CloseMask();
        void ClearChildWin();
    }
}
