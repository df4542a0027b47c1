/*
 * Owns the labels of one AML file for a main page. It exposes the label list, the label count, the
 * default paper and the current label. It gets, adds, removes, clears and opens labels, and
 * collects the colors in use. Events report label replacement, current-label changes, refreshes,
 * added, moved or removed objects, fitting to paper size and paper changes.
 */
using System;
using System.Collections.Generic;
using Cyveza.Common;
using Cyveza.Interface.AML;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.LabelApi;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ILabelManager
    {
        IMainPage MainPage { get; }
        AmlFile Aml { get; }
        LabelList Labels { get; }
        int LabelCount { get; }
        IPaper DefaultPaper { get; }
        ILabel<ILayout> CurrentLabel { get; }

        /// <summary>
        /// MainPage is get-only, so SetMainPage is the only member here that assigns it.
        /// </summary>
        void SetMainPage(IMainPage mainPage);

        ILabel<ILayout> GetLabel(int labelIndex);

        /// <summary>
        /// Returns a LabelList just like the Labels property does; both are offered.
        /// </summary>
        LabelList GetAllLabels();

        void Refresh();

        void Refresh(ILabel<ILayout> label);

        IList<CyvezaColor> GetExistingColors();

        void EditThisLabel(ILabel<ILayout> label);
        void AddLabel(ILabel<ILayout> label);
        void RemoveLabel(ILabel<ILayout> label);
        void ClearLabels();
        void LabelAddRange(IEnumerable<ILabel<ILayout>> labels);
        /// <summary>
        /// Labels can be opened from a sequence of labels or straight from an AmlFile.
        /// </summary>
        void OpenLabels(IEnumerable<ILabel<ILayout>> labels);
        void OpenLabels(AmlFile aml);

        // Events

        // 進行替換操作
        event EventHandler OnLabelsReplaced;
        event Delegates.AmlReplacedDelegate OnAmlReplacing;
        event Delegates.OnCurrentLabelChanged CurrentLabelChanged;
        event Delegates.OnCurrentLabelChangingDelegate OnCurrentLabelChanging;
        /// <summary>
        /// OnRefresh and OnMoveLabelObject use delegate types nested in ILabel&lt;ILayout&gt;
        /// rather than those from the shared Delegates class.
        /// </summary>
        event ILabel<ILayout>.OnRefreshDelegate OnRefresh;
        event Delegates.OnLabelObjectChangedDelegate OnAddedLabelObject;
        event Delegates.OnLabelObjectChangedDelegate OnRemoveLabelObject;
        event ILabel<ILayout>.OnMoveLabelObjectDelegate OnMoveLabelObject;
        /// <summary>
        /// Removal has two events that share one delegate type: OnLabelObjectsRemoving and
        /// OnLabelObjectsRemoved.
        /// </summary>
        event Delegates.OnLabelObjectsChangedDelegate OnLabelObjectsRemoving;
        event Delegates.OnLabelObjectsChangedDelegate OnLabelObjectsRemoved;
        /// <summary>
        /// Fitting to the paper size and changing the paper both reuse the OnCurrentLabelChanged
        /// delegate.
        /// </summary>
        event Delegates.OnCurrentLabelChanged OnFitPaperSize;
        event Delegates.OnCurrentLabelChanged OnPaperChanged;
    }
}
