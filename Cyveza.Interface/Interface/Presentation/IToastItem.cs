/*
 * One displayed toast: its icon URI and size, the message text, and a DispatcherTimer that belongs
 * to it.
 */
using System;
using System.Windows.Threading;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IToastItem
    {
        Uri Icon { get; set; }
        string Message { get; set; }
        int IconSize { get; set; }
        DispatcherTimer Timer { get; set; }
    }
}
