/*
 * Shows one printer with a tips text and exposes commands to connect, disconnect, remove the
 * device, view its info, add a printer and open the connect popup. The first four commands are
 * settable; the last two are get-only.
 */
using System.Windows.Input;
using Cyveza.Interface.Interface.Printer;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IPrinterDisplayAndConnect
    {
        string Tips { get; }
        IPrinter Printer { get; }
        ICommand ConnectCommand { get; set; }
        ICommand DisConnectCommand { get; set; }
        ICommand RemoveDeviceCommand { get; set; }
        ICommand ViewDeviceInfoCommand { get; set; }
        ICommand AddPrinterCommand { get; }
        ICommand ShowConnectPopupCommand { get; }
    }
}
