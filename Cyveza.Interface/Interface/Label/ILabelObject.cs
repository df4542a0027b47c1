using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.LabelApi.ObjectInfo;
using MonitoredUndo;
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// One element on a label. It is cloneable, takes part in undo, and must be disposed.
    /// </summary>
    public interface ILabelObject : ICloneable, IUndoBase, ISupportsUndo, IDisposable
    {
        /// <summary>
        /// 物件唯一值
        /// </summary>
        string Id { get; }

        /// <summary>
        /// 物件所屬的版面
        /// </summary>
        ILayout Layout { get; set; }

        /// <summary>
        /// 物件名稱
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// 物件的種類(文字物件、圖片物件...)
        /// </summary>
        ToolBoxType ToolBoxType { get; }

        /// <summary>
        /// 是否鎖定物件
        /// </summary>
        bool IsLock { get; }

        /// <summary>
        /// 位置 + 大小
        /// </summary>
        CyvezaPixcelMM<CyvezaRect> Location_mm { get; }

        /// <summary>
        /// 旋轉後的 位置 + 大小
        /// </summary>
        CyvezaPixcelMM<CyvezaRect> Location_RotateBound_mm { get; }

        /// <summary>
        /// 旋轉後的 位置 + 大小
        /// </summary>
        CyvezaRect Location_RotateBound { get; }

        /// <summary>
        /// 位置 + 大小, 不計算Layout Resolution
        /// </summary>
        CyvezaRect Location { get; set; }

        /// <summary>
        /// Location of the object in banner mode, and its bounds after rotation.
        /// </summary>
        CyvezaRect BannerLocation { get; }
        CyvezaRect BannerLocation_RotateBound { get; }

        /// <summary>
        /// 只有寬和高
        /// </summary>
        CyvezaSize Size { get; }

        /// <summary>
        /// Size after rotation; width and height swap at 90 and 270 degrees.
        /// </summary>
        CyvezaSize RotationSize { get; }

        /// <summary>
        /// 最小尺寸
        /// </summary>
        CyvezaSize MinSize { get; }

        /// <summary>
        /// 物件背景色
        /// </summary>
        CyvezaColor Background { get; set; }

        /// <summary>
        /// 物件文字或線條顏色
        /// </summary>
        CyvezaColor Foreground { get; set; }

        /// <summary>
        /// Colour code kept as an int beside Foreground.
        /// </summary>
        int ColorCode { get; set; }

        /// <summary>
        /// 水平對其方式
        /// </summary>
        HorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>
        /// 垂直對其方式
        /// </summary>
        VerticalAlignment VerticalAlignment { get; set; }

        /// <summary>
        /// 旋轉
        /// </summary>
        Rotation Rotation { get; set; }

        /// <summary>
        /// 旋轉角度 0 ~ 360
        /// </summary>
        float RotationAngle { get; set; }

        /// <summary>
        /// 是否能進行360度旋轉
        /// </summary>
        bool CanRotate360 { get; }

        /// <summary>
        /// 是否顯示邊界
        /// </summary>
        bool IsShowBorder { get; set; }

        /// <summary>
        /// Border style, used when IsShowBorder is true.
        /// </summary>
        BorderInfo Border { get; set; }

        /// <summary>
        /// 是否為模板物件
        /// </summary>
        bool IsTemplate { get; set; }

        /// <summary>
        /// 是否顯示
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// 是否顯示(透過圖層顯示)
        /// </summary>
        bool IsLayerVisible { get; set; }

        /// <summary>
        /// 父物件
        /// </summary>
        ILabelObject ParentObject { get; set; }

        /// <summary>
        /// 當主物件被選中的時候主物件才能被選中
        /// 當主物件未被選中的時候主物件是不能被選中的
        /// </summary>
        bool ActiveWhenChildActive { get; }

        /// <summary>
        /// Draws the object with its colours inverted.
        /// </summary>
        bool IsReverseColor { get; set; }

        /// <summary>
        /// 更新物件內容, ex : 文字物件將文字內容更新
        /// </summary>
        void Refresh();

        /// <summary>
        /// 繪製物件
        /// </summary>
        /// <param name="drawingContext">繪板</param>
        /// <param name="size">繪製大小(像素)</param>
        /// <param name="forPrinting">是否為列印工作(列印格式)</param>
        /// <param name="forLayer">是否為圖層用的渲染圖片(scale=1)</param>
        void Render(IDrawingContext drawingContext, CyvezaSize size, bool forPrinting, bool forLayer);

        /// <summary>
        /// 移除物件
        /// </summary>
        void Remove();
        /// <summary>
        /// Puts the object's properties back to their defaults.
        /// </summary>
        void SetDefault();
        /// <summary>
        /// Sets the location in millimetres. SetLocation_NoScale sets it without the layout
        /// resolution applied, the same units as Location.
        /// </summary>
        void SetLocation_mm(CyvezaRect location_mm);
        void SetLocation_NoScale(CyvezaRect location_NoScale);

        /// <summary>
        /// 在物件從XML讀出之前先做初始化
        /// </summary>
        void InitBeforeLoad();

        /// <summary>
        /// 物件狀態改變
        /// </summary>
        /// <param name="state">自訂狀態</param>
        void StateChanged(FrameState state);

        /// <summary>
        /// Ends a change in progress and raises OnDoneChanging.
        /// </summary>
        void DoneChanging();

        /// <summary>
        /// 物件加入的Label之後
        /// </summary>
        void OnAddedToLabel();

        /// <summary>
        /// 物件移除前
        /// </summary>
        void OnRemoving();

        /// <summary>
        /// Load and Unload pair up with the ones on ILabel.
        /// </summary>
        void Load();
        void Unload();

        /// <summary>
        /// 物件在轉換msg時不容易保留的資訊(例 : BarcodeRenderOpt的RotatedBarcodeBitmapBytes資訊)
        /// </summary>
        void UpdateAfterRender(ILabelObject cloneObj);

        event OnRefreshDelegate OnRefresh;
        event Delegates.LocationChangedDelegate OnLocationChanged;
        event Delegates.LabelObjectDelegate OnDoneChanging;
        event Delegates.LabelObjectDelegate OnRotationAngleChanged;

        /// <summary>
        /// Handler type for OnRefresh.
        /// </summary>
        public delegate void OnRefreshDelegate(ILabelObject labelObject);
    }
}
