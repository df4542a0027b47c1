/*
 * Top-level workspace holding the main window, the welcome screen, and the collection of tabs with
 * the current tab and its label. AddAml opens labels or an AmlFile, GetEditor finds the editor for
 * a label object, and Navigate switches tabs. Events report tabs added, removed or navigated, and
 * label objects added or removed.
 */
using System.Collections.ObjectModel;
using Cyveza.Interface.AML;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IWorkSpace
    {
        IWindow MainWin { get; }
        IWelcome Welcome { get; }
        ObservableCollection<ITabModel> Models { get; }
        ITabModel Current { get; }
        ILabel<ILayout> CurrentLabel { get; }
        bool CanSaveAll { get; }

        void Init();
        /// <summary>
        /// Both label overloads take params arrays, so labels can be passed one by one; only this
        /// one also takes a title.
        /// </summary>
        void AddAml(string title, params ILabel<ILayout>[] labels);
        void AddAml(params ILabel<ILayout>[] labels);
        void AddAml(AmlFile aml);

        // 使用 obj 作為查詢關鍵，取得使用的編輯器
        bool GetEditor(ILabelObject obj, out IEditor editor);
        /// <summary>
        /// checkPaper defaults to false, so a plain call switches tabs without asking for the paper
        /// check.
        /// </summary>
        void Navigate(ITabModel tab, bool checkPaper = false);
        void NavigateToWelcome();
        string GetNewTabNameWithIndex(string title);
        event Delegates.TabModelChangedDelegate OnTabAdded;
        event Delegates.TabModelChangedDelegate OnTabRemoved;
        event Delegates.TabModelNavigateDelegate OnTabNavigate;
        event Delegates.OnLabelObjectChangedDelegate OnLabelObjectAdded;
        event Delegates.OnLabelObjectChangedDelegate OnLabelObjectRemoved;
        /// <summary>
        /// Removal of label objects is reported through two events that share
        /// OnLabelObjectsChangedDelegate.
        /// </summary>
        event Delegates.OnLabelObjectsChangedDelegate OnLabelObjectsRemoving;
        event Delegates.OnLabelObjectsChangedDelegate OnLabelObjectsRemoved;
    }
}
