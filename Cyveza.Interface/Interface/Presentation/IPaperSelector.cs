/*
 * Paper selection view model. It exposes the chosen IPaper, width and height lists as strings, a
 * wire-tube width list that is updated for a PaperCategory, a command that opens the labels
 * dialog, and two selection events.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IPaperSelector
    {
        IPaper SelectedPaper { get; }
        List<string> WidthList { get; }
        List<string> HeightList { get; }
        List<string> WidthListWireTube { get; }
        event OnPaperSelectedDelegate OnPaperSelected;
        event OnPaperSelectedDelegate OnPaperNameSelected;

        // 根據 Girid 列表上選取的搜尋列表的時候使用
        void SetSelectedPaperId(long id, string name);
        void UpdateWidthListWireTube(PaperCategory paperCategory);
        ICommand OpenLabelsDialogCommand { get; }

        /// <summary>
        /// Both selection events share this delegate, which passes the chosen IPaper.
        /// </summary>
        delegate void OnPaperSelectedDelegate(IPaper paper);
    }
}
