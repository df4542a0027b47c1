/*
 * Gathers what one open label document needs: its AmlFile, editor, menu, status bar, toolbar,
 * undo, layer panel, tab, label manager and imported data. Init ties the page to a tab and an AML
 * file, and OnInitFinshed is the event for the end of initialisation.
 */
using System;
using Cyveza.Interface.AML;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IMainPage : IEditable
    {
        event EventHandler OnInitFinshed;
        AmlFile Aml { get; }
        IEditor Editor { get; }
        IMenu Menu { get; }
        IStatusBar StatusBar { get; }
        IToolBar ToolBar { get; }
        IUndo Undo { get; }
        ILabelObjectLayer Layer { get; }
        ITabModel TabModel { get; }
        ILabelManager LabelManager { get; }
        IDataImported DataImported { get; }

        void Init(ITabModel tabModel, AmlFile aml);

        /// <summary>
        /// 當存檔後做的動作
        /// </summary>
        void OnSaveSucceed();
    }
}
