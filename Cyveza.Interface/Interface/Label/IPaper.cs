using Cyveza.Common;
using Cyveza.Interface.Enum;
using System;
using System.Windows.Controls;

namespace Cyveza.Interface.Interface.Label
{
    /// <summary>
    /// Paper definition: size in pixel/mm units, margins that cannot be printed on, orientation,
    /// and columns.
    /// </summary>
    public interface IPaper : ICloneable
    {
        long Id { get; }
        string Desc { get; }
        CyvezaColor Background { get; set; }
        CyvezaColor Foreground { get; set; }
        string OptionName { get; set; }
        string Name { get; set; }

        #region Size_mm

        /// <summary>
        /// Size * 12.xxx scaleFactor
        /// </summary>
        CyvezaSize Size_mm { get; }

        /// <summary>
        /// TotalSize * 12.xxx scaleFactor
        /// </summary>
        CyvezaSize TotalSize_mm { get; }

        #endregion Size_mm

        /// <summary>
        /// 未旋轉時的紙張大小
        /// </summary>
        CyvezaPixcelMM<CyvezaSize> Size { get; }

        /// <summary>
        /// 未旋轉時的多欄總紙張大小
        /// </summary>
        CyvezaPixcelMM<CyvezaSize> TotalSize { get; }

        /// <summary>
        /// 全部紙張可用範圍
        /// </summary>
        CyvezaRect ValidBounds_mm { get; }

        /// <summary>
        /// Valid bounds in the same units as Location, not millimetres.
        /// </summary>
        CyvezaRect ValidBounds { get; }


        PaperShape PaperShape { get; set; }
        PaperType PaperType { get; set; }
        /// <summary>
        /// Set only through SetOrientation.
        /// </summary>
        Orientation Orientation { get; }

        /// <summary>
        /// 是否為自訂大小
        /// </summary>
        bool IsCustomSize { get; set; }

        /// <summary>
        /// 紙張寬x高 , mm
        /// </summary>
        string DisplaySize_mm { get; set; }

        /// <summary>
        /// 只用來顯示
        /// </summary>
        string TypeName { get; set; }

        /// <summary>
        /// 紙張寬x高 , in
        /// </summary>
        string DisplaySize_in { get; set; }

        /// <summary>
        /// ~7.5.x 使用的
        /// </summary>
        int ColumnCount { get; }

        /// <summary>
        /// ~7.5.x 使用的
        /// </summary>
        bool IsMultiCol { get; }

        /// <summary>
        /// 若為自訂大小的時候存入, 換出錄用ID使用
        /// </summary>
        float? GapHeight { get; set; }

        /// <summary>
        /// 自訂大小的時候存入
        /// </summary>
        bool IsAutoHeight { get; set; }

        /// <summary>
        /// ~7.5.x 使用的, 特殊紙張設成180度, Barcode，標籤紙, 紐帶卷標紙
        /// </summary>
        bool IsRotate180 { get; set; }

        /// <summary>
        /// Banner mode, which uses the Banner locations of the objects.
        /// </summary>
        bool IsBannerMode { get; set; }

        /// <summary>
        /// Margins that cannot be printed on. They are taken off the size to give ValidBounds.
        /// </summary>
        CyvezaPixcelMM LeftInvalid { get; set; }
        CyvezaPixcelMM RightInvalid { get; set; }
        CyvezaPixcelMM TopInvalid { get; set; }
        CyvezaPixcelMM BottomInvalid { get; set; }
        string BackgroundImageFile { get; set; }
        string BackgroundImageFileURL { get; set; }
        byte[] BackgroundImage { get; set; }
        bool UseBackgroundImage { get; set; }

        string RFID { get; set; }
        PaperCategory PaperCategory { get; set; }


        /// <summary>
        /// Returns bool to say whether the size was applied. When setDisplaySize is true, the
        /// display strings are updated too.
        /// </summary>
        bool SetValidBoundsSize(CyvezaSize size_mm, bool setDisplaySize = true);
        /// <summary>
        /// When validBounds_mm is null, the printable area is not given explicitly.
        /// </summary>
        void SetPaperSize(CyvezaSize size_mm, CyvezaRect validBounds_mm = null, bool setDisplaySize = true);
        void SetOrientation(Orientation orientation);

        void SetRotate180(bool isRotate180);

        /// <summary>
        /// 標籤紙帶長度可自動延伸
        /// </summary>
        void SetAutoHeight(bool isAuto);
        /// <summary>
        /// Printable area after the paper orientation is applied.
        /// </summary>
        CyvezaRect GetValidBounds_mm_WithOrientation();
        CyvezaRect GetValidBounds_ObjectMoveResize(); //MoveResize 要跟PrintPaperData分開, 收邊的部分要分開. 
        /// <summary>
        /// Copies this paper into a new T.
        /// </summary>
        T ConvertTo<T>() where T : IPaper, new();
    }
}
