/*
 * Welcome screen that combines recent files, print history and search history with the current
 * search text, a printer-list toggle, a create-new command and Init.
 */
using System.Windows.Input;
using Cyveza.Interface.Interface.Printer;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IWelcome
    {
        IRecentFile RecentFile { get; }
        IPrintHistory PrintHistory { get; }
        ISearchHistoryPopup SearchHistoryPopup { get; }
        void Init();
        bool IsShowPrinterList { get; set; }
        string CurrentSearchText { get; set; }
        ICommand CreateNewCommand { get; }
    }
}
