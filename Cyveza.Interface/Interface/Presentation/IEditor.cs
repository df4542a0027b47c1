/*
 * Defines the label editor for one page. It keeps a frame for each label object in
 * LabelObjectFrames, tracks the active objects, and offers selection, clipboard, grouping,
 * auto-fit and movement operations. Zoom, guide lines, the toolbox and the overview are reached
 * through their own members, and each object kind has a dedicated editor property such as
 * TextEditor or TableEditor. Events report frame state changes, frames that are added or removed,
 * selection by bounds, and the end of a change.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Interface.Editors;
using Cyveza.Interface.Interface.Label;
using Cyveza.Interface.Interface.Skia;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IEditor : IEditable
    {
        /// <summary>
        /// The frame events use delegate types nested at the end of this interface, so outside code
        /// names them with the IEditor prefix, for example IEditor.OnAddedLabelObjectFrameDelegate.
        /// </summary>
        event OnLabelObjectFrameStateChangedDelegate OnLabelObjectFrameStateChanged;
        event OnAddedLabelObjectFrameDelegate OnAddedLabelObjectFrame;
        event OnRemoveLabelObjectFrameDelegate OnRemoveLabelObjectFrame;
        /// <summary>
        /// Handlers receive the same bounds and relative element that are passed to
        /// SelectingInBounds.
        /// </summary>
        event OnSelectingInBoundsDelegate OnSelectingInBounds;

        event EventHandler OnDoneChanging;

        event EventHandler OnIsToolBoxToggled;
        event EventHandler OnIsToolBoxTogglingChanged;
        event Delegates.BoolDelegate OnIsOverviewToggled;

        IZoomable Zoomable { get; }
        IGuideLine GuideLine { get; }
        IMainPage MainPage { get; set; }

        /// <summary>
        /// Read-only here; the settable ZoomLevel and its change event live on Zoomable.
        /// </summary>
        float ZoomLevel { get; }
        /// <summary>
        /// IsToolBoxOpened, IsToolBoxOpenedFinished and IsToolBoxToggling are all settable from
        /// outside, next to the OnIsToolBoxToggled and OnIsToolBoxTogglingChanged events.
        /// </summary>
        bool IsToolBoxOpened { get; set; }
        bool IsToolBoxOpenedFinished { get; set; }
        IToolbox Toolbox { get; }
        bool IsToolBoxToggling { get; set; }

        // 快速瀏覽
        bool IsOverviewOpened { get; set; }
        IOverview Overview { get; }
        /// <summary>
        /// A second IOverview with the same type as Overview; the two are exposed as separate
        /// properties.
        /// </summary>
        IOverview OverviewData { get; }
        ILabelPageSelecter LabelPageSelecterVM { get; }

        IList<ILabelObjectFrame> LabelObjectFrames { get; }
        IEnumerable<ILabelObject> ActiveObjects { get; }
        bool HasActiveLabelObject { get; }
        bool TextEditing { get; }

        void SelectAll();

        void DeselectAll();

        // ToolBox
        ILabelObject GetActiveObjectByToolboxType();
        void UpdateToolboxByActiveObject();
        void ToggleToolBox(ToolBoxType type);
        /// <summary>
        /// labelObject defaults to null, so the toolbox can be opened without passing an object.
        /// </summary>
        void OpenToolBox(ToolBoxType type, ILabelObject labelObject = null);

        ILabelObjectFrame GetLabelObjectFrame(ILabelObject labelObject);

        void Select(ILabelObject labelObject, bool isMultiSelect);

        void Deselect(ILabelObject labelObject);

        void SelectingInBounds(CyvezaRect bounds, UIElement relative);

        /// <summary>
        /// bounds defaults to null and may be left out; moveStep gives the offset to move by.
        /// </summary>
        void MoveLabelObjectInBounds(CyvezaPoint moveStep, CyvezaRect bounds = null);

        /// <summary>
        /// Two overloads compute the bounds from frames or from label objects, so callers holding
        /// either collection don't need to convert it.
        /// </summary>
        CyvezaRect GetSelectedFrameBounds(IEnumerable<ILabelObjectFrame> frameVMs);
        CyvezaRect GetSelectedFrameBounds(IEnumerable<ILabelObject> objects);

        CyvezaRect GetLabelValidBounds_ObjectMoveResize();

        void Delete();

        void Copy();

        void Paste();

        void Cut();

        void AutoFit();

        void DoneChanging();

        void GroupAdd();

        void GroupRemove();

        ICommonEditor CommonEditor { get; }

        ITextEditor TextEditor { get; }

        IAlignmentEditor AlignmentEditor { get; }

        IShapeEditor ShapeEditor { get; }

        ILineEditor LineEditor { get; }

        IBarcodeEditor BarcodeEditor { get; }

        ISizeEnumEditor SizeEnumEditor { get; }

        IQRCodeEditor QrCodeEditor { get; }

        IImageEditor ImageEditor { get; }

        ITimeEditor TimeEditor { get; }

        ICounterEditor CounterEditor { get; }

        ITableEditor TableEditor { get; }

        IAddressEditor AddressEditor { get; }

        IImgBorderEditor ImgBorderEditor { get; }

        /// <summary>
        /// Nested delegate declarations; every frame event passes only the affected
        /// ILabelObjectFrame.
        /// </summary>
        delegate void OnLabelObjectFrameStateChangedDelegate(ILabelObjectFrame frame);

        delegate void OnAddedLabelObjectFrameDelegate(ILabelObjectFrame frame);

        delegate void OnRemoveLabelObjectFrameDelegate(ILabelObjectFrame frame);

        delegate void OnSelectingInBoundsDelegate(CyvezaRect bounds, UIElement relative);
    }
}
