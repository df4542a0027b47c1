/*
 * Main window that shows dialogs and masked overlays, navigates to content and clears child
 * windows. IsShowingDialog reports whether a dialog is open.
 */
using System;
using Cyveza.Common.Interfaces;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IMainWin
    {
        event EventHandler OnLoad;
        bool IsShowingDialog { get; }
        void ShowMaskDialog(IMaskDialogContent content);
        void ShowMask(IMaskDialogContent content);
        /// <summary>
        /// ShowMaskDialogWin returns bool?, the same as ShowDialog; ShowMaskWin, like ShowMask,
        /// returns nothing.
        /// </summary>
        bool? ShowMaskDialogWin(IMaskDialogContent content);
        void ShowMaskWin(IMaskDialogContent content);
        void CloseMask();
        bool? ShowDialog(IDialog dialog);
        void Show(IDialog dialog);
        void Navigate(object content);
        void ClearChildWin();
    }
}
