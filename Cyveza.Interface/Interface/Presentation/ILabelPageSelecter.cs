/*
 * Chooses which label of an AmlFile is shown. SetAmlFile takes the file with an optional
 * labelIndex and defaultIndex, the selected label and index can be read or set, and events fire on
 * changing and on changed.
 */
using Cyveza.Interface.AML;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface ILabelPageSelecter
    {
        // 內部管理 setter 不能使用
        bool IsPageChangEnable { get; set; }
        ILabel<ILayout> SelectedLabel { get; set; }
        int SelectedIndex { get; set; }
        int PageCount { get; }
        bool EditLabelWhenChanged { get; }
        void SetAmlFile(AmlFile aml, int? labelIndex = null, int? defaultIndex = null);
        /// <summary>
        /// PageCount is get-only, so it is brought up to date through UpdatePageCount.
        /// </summary>
        void UpdatePageCount();

        event Delegates.OnCurrentLabelChanged OnLabelChanged;
        event Delegates.OnCurrentLabelChangingDelegate OnLabelChanging;
    }
}
