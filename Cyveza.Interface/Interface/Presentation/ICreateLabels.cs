/*
 * Backs a dialog for picking paper to create labels from. Papers are narrowed through a first and
 * second category or by search text and are loaded for a given IPrinter. The chosen PaperModelV3
 * can be turned into an ILabel<ILayout> with PaperModelV3ToLabel. OnOpened and OnLoadFinished let
 * callers react when the dialog opens and when loading ends.
 */
using System;
using System.Collections.ObjectModel;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Printer;
using Cyveza.Interface.Saas.Models;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ICreateLabels : IDialog, IDisposable
    {
        event EventHandler OnOpened;
        event EventHandler OnLoadFinished;
        ObservableCollection<PaperModelV3> Papers { get; }
        PaperModelV3 PaperSelected { get; set; }
        ObservableCollection<PaperGroupModelV3> FirstCategroy { get; }
        PaperGroupModelV3 FirstCategorySelected { get; set; }
        ObservableCollection<PaperGroupModelV3> SecondCategroy { get; }
        PaperGroupModelV3 SecondCategorySelected { get; set; }

        bool IsSelectAll { get; }
        bool AddToWorkSpaceByOpen { get; set; }
        bool ShowAddNewLabel { get; set; }
        ILabel<ILayout> SelectedLabel { get; }

        void SetSelectedPaperId(long id, string name);

        // Clear All Labels
        void ClearLabels();
        /// <summary>
        /// useCache defaults to false, so a caller that omits it does not ask for cached results.
        /// </summary>
        void LoadLabels(IPrinter printer, bool useCache = false);
        void CreateRibbonLabel();
        void LoadByInputSearch(string text);
        void Reload();
        ILabel<ILayout> PaperModelV3ToLabel(PaperModelV3 paper);
    }
}
