/*
 * Window surface a dialog talks to: load state with an Onloaded event, a nullable DialogResult,
 * Close, and showing or closing a mask built from IMaskDialogContent.
 */
using Cyveza.Common.Interfaces;
using System;

namespace Cyveza.Interface.Interface
{
    public interface IDialogWin
    {
        bool IsLoaded { get; }
        bool? DialogResult { get; set; }
        void Close();
        event EventHandler Onloaded;

        void ShowMaskDialog(IMaskDialogContent content);
        void ShowMask(IMaskDialogContent content);
        void CloseMask();
    }
}
