/*
 * A label over a layout type T that holds paper and label info, border, background image, template
 * flags, sizes and valid bounds. Its methods add, remove and reorder objects, fit the paper to
 * objects, and load or unload the label. Events report refresh, undo-stack, object and paper
 * changes. It also supports saving, undo, cloning and disposal.
 */
using Cyveza.Common;
using Cyveza.Common.Interfaces;
using Cyveza.Interface.AML;
using Cyveza.Interface.LabelApi.ObjectInfo;
using MonitoredUndo;
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// T is constrained to ILayout, and the other contracts pass labels around as
    /// ILabel&lt;ILayout&gt;, for example ILabelInfo.Label, IExporter and ILabelRenderer.
    /// </summary>
    public interface ILabel<T> : ISaveObj, IUndoBase, ISupportsUndo, ICloneable, IDisposable
        where T : ILayout
    {
        bool IsFromTemplate { get; set; }
        AmlFile Aml { get; set; }
        bool IsActive { get; set; }
        T Layout { get; set; }
        ILabelInfo<IPaper> LabelInfo { get; set; }
        bool IsShowBorder { get; set; }
        BorderInfo Border { get; set; }
        byte[] BackgroundImage { get; set; }
        bool UseBackgroundImage { get; set; }
        bool IsBorderTemplate { get; set; }

        /// <summary>
        /// Label大小 由LabelInfo決定 (即紙張大小)
        /// </summary>
        CyvezaSize LabelSize { get; }

        CyvezaSize PaperSize { get; }

        /// <summary>
        /// 物件可物件區域
        /// </summary>
        CyvezaRect ValidBounds { get; }

        /// <summary>
        /// 物件可物件區域, 扣掉TopInvalid,BottomInvalid,LeftInvalid, RightInvalid
        /// </summary>
        CyvezaSize ValidBoundsSize_mm { get; }

        CyvezaRect ValidPaperBound { get; }

        bool NeedDither { get; } //是否要進行處理 (FloydSteinberg抖墨)

        void Refresh();

        /// <summary>
        /// 擺入Paper
        /// </summary>
        void SetPaper(IPaper paper);

        /// <summary>
        /// 加入圖片物件
        /// </summary>
        void AddImageObject(BitmapSource bitmapSource);
        /// <summary>
        /// Overload taking an ImageInfo instead of a WPF BitmapSource.
        /// </summary>
        void AddImageObject(ImageInfo img);

        /// <summary>
        /// 將物件群重新排序到Label最上層
        /// </summary>
        void AddLabelObject(bool matchingBoundsAtAddingObject, params ILabelObject[] labelObject);
        /// <summary>
        /// Overload without the matchingBoundsAtAddingObject flag; params lets callers pass one
        /// object or many.
        /// </summary>
        void AddLabelObject(params ILabelObject[] labelObject);

        void RemoveLabelObject(params ILabelObject[] labelObject);

        #region 模板物件

        /// <summary>
        /// Counterpart of AddLabelObject for template objects, which ILayout lists in
        /// TemplateObjects separately from LabelObjects.
        /// </summary>
        void AddTemplateObject(params ILabelObject[] labelObject);

        #endregion

        /// <summary>
        /// ILabelObject has a method of the same name whose comment says it initialises before the
        /// object is read from XML.
        /// </summary>
        void InitBeforeLoad();

        #region Label 物件格式

        /// <summary>
        /// Paper大小調整成物件大小
        /// </summary>
        void AutoFitPaperSize();

        /// <summary>
        /// 以輸入物件大小調整Paper大小(不移動物件)
        /// </summary>
        void MatchingBounds(ILabelObject labelObject);

        /// <summary>
        /// 以全部物件大小調整Paper大小(不移動物件)
        /// </summary>
        void MatchingBounds();

        #endregion

        IList<CyvezaColor> GetExistingColors();
        void Clear();
        /// <summary>
        /// Load and Unload mirror the same pair on ILabelObject.
        /// </summary>
        void Load();
        void Unload();
        void RaiseUndoChangedEvent();
        void RaiseObjectUpdateEvent(ILabelObject obj);
        event OnRefreshDelegate OnRefresh;
        /// <summary>
        /// OnUndoStackChanged reuses the refresh delegate, so its handlers receive only the label.
        /// </summary>
        event OnRefreshDelegate OnUndoStackChanged;
        event OnLabelObjectChangedDelegate OnAddedLabelObject;
        event OnLabelObjectChangedDelegate OnRemoveLabelObject;
        event OnMoveLabelObjectDelegate OnMoveLabelObject;
        /// <summary>
        /// Removing and removed events share one delegate that receives the label and the array of
        /// affected objects.
        /// </summary>
        event OnLabelObjectsRemovingDelegate OnLabelObjectsRemoving;
        event OnLabelObjectsRemovingDelegate OnLabelObjectsRemoved;
        event EventHandler OnAmlChanged;
        event Delegates.OnCurrentLabelChanged OnPaperChanged;
        event Delegates.OnCurrentLabelChanged OnFitPaperSize;
        event Delegates.LabelAndObjectDelegate OnObjectUpdate;

        /// <summary>
        /// The nested delegates are generic over the label's T, so handlers on an
        /// ILabel&lt;ILayout&gt; take an ILabel&lt;ILayout&gt; argument.
        /// </summary>
        public delegate void OnRefreshDelegate(ILabel<T> label);
        public delegate void OnLabelObjectChangedDelegate(ILabel<T> label, ILabelObject labelObject);
        public delegate void OnLabelObjectsRemovingDelegate(ILabel<T> label, ILabelObject[] objs);
        /// <summary>
        /// oldIndex and newIndex carry the moved object's position before and after the move.
        /// </summary>
        public delegate void OnMoveLabelObjectDelegate(ILabel<T> label, ILabelObject moveObj, int oldIndex, int newIndex);
    }
}
