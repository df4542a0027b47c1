/*
 * Manages the frames of child items inside parent objects in the label editor. It adds a frame for
 * a parent, lists the active item frames, sets their FrameState, and offers select-all,
 * shift-select, z-index updates and removal.
 */
using System.Collections.Generic;
using Cyveza.Common.Enum;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Skia;

namespace Cyveza.Interface.Interface.Preferences
{
    public interface IParentEditorManager
    {
        ILabelObjectFrame AddParentItemFrame(ILabel<ILayout> label, IParentObject parentObject, ILabelEditor editor);
        IEnumerable<ILabelObjectFrame> GetActiveItemObjects();
        IEnumerable<ILabelObjectFrame> GetActiveItemObjects(IParentObject tableObject);
        void ChangeAllItemState(FrameState state);
        /// <summary>
        /// isMultiSelect defaults to false, so a call that omits it asks for a single-selection
        /// change.
        /// </summary>
        void ChangeAllItemState(ILabelObjectFrame tableFrame, FrameState state, bool isMultiSelect = false);
        void ChangeActiveLabelObjectState(FrameState state);
        void SelectAll(ILabelObjectFrame tableFrame);
        void ShiftSelect(ILabelObjectFrame tableFrame, ILabelObjectFrame itemFrame);
        /// <summary>
        /// Takes a starting index and returns an int, which lets the caller pass the result on to
        /// the next call.
        /// </summary>
        int UpdateParentFrameZIndex(ILabelObjectFrame tableFrame, ILabelEditorControl renderer, int index);
        void Remove(ILabelObjectFrame parentFrame);
    }
}
