/*
 * Dialog contract whose only addition is a read-only ObservableCollection of IPrinter. Its change
 * notifications let bound views follow additions and removals.
 */
using Cyveza.Interface.Interface.Printer;
using System;
using System.Collections.ObjectModel;

namespace Cyveza.Interface.Interface.AddPrinter
{
    public interface IAddUSBPrinter : IDialog, IDisposable
    {

        ObservableCollection<IPrinter> NewUSBPrinters { get; }
    }
}
