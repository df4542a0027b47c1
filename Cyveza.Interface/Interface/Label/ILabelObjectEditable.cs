/*
 * Editable text object contract over ILabelObjectData. It adds initial-text and empty-text flags,
 * font infos, auto-size mode, indent, orientation, spacing permissions and draw lines, plus
 * methods to measure text, end editing and fit the font size or width. OnGetSelection lets the
 * object ask a subscriber for the current selection.
 */
using Cyveza.Common;
using Cyveza.Interface.Enum;
using Cyveza.Interface.LabelApi.ObjectInfo;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Cyveza.Interface.Interface.Label
{
    public interface ILabelObjectEditable : ILabelObjectData
    {
        /// <summary>
        /// 文字為預設文字
        /// </summary>
        bool IsInitText { get; set; }

        /// <summary>
        /// 文字是否可空字串
        /// </summary>
        bool AllowNullText { get; set; }

        /// <summary>
        /// FontInfos holds several FontInfo entries alongside the single FontInfo property;
        /// GetFontInfo takes a text range as an index and length.
        /// </summary>
        ObservableCollection<FontInfo> FontInfos { get; }

        /// <summary>
        /// 字型資訊
        /// </summary>
        FontInfo FontInfo { get; set; }

        /// <summary>
        /// 文字自動縮小方式
        /// </summary>
        TextAutoSizeType TextAutoSizeType { get; set; }

        /// <summary>
        /// 是否可以透過滑鼠雙擊來進入編輯模式
        /// </summary>
        bool CanEditByDoubleClick { get; }

        /// <summary>
        /// 左縮排類型
        /// </summary>
        IndentType IndentType { get; set; }

        /// <summary>
        /// Indent is a float and IndentChar an int, and both sit next to IndentType; ITextEditor
        /// sets IndentType and IndentChar.
        /// </summary>
        float Indent { get; set; }

        int IndentChar { get; set; }

        /// <summary>
        /// 自動刪除空白行
        /// </summary>
        bool HideBlankLines { get; set; }

        /// <summary>
        /// 文字顯示方向
        /// </summary>
        Orientation Orientation { get; set; }

        /// <summary>
        /// 轉換文字(文字編輯) 符合字元格式後的Lines
        /// </summary>
        List<string> DrawLines { get; set; }

        /// <summary>
        /// 可否調整 字間距
        /// </summary>
        bool CanAddWordSpacing { get; }

        /// <summary>
        /// 可否調整 行距
        /// </summary>
        bool CanAddLineSpacing { get; }

        /// <summary>
        /// 是否顯示中線
        /// </summary>
        bool IsShow690Underline { get; set; }

        /// <summary>
        /// 是否顯示字型相關編號
        /// </summary>
        bool IsShowFontSizeNo { get; set; }

        /// <summary>
        /// 依文字自動調整大小
        /// </summary>
        bool IsAutoWidth { get; set; }

        void UpdateDrawLines();
        void SetInitText();
        void EndEdit(string text);
        FontInfo GetFontInfo(int index, int len);
        void AddFontInfo(FontInfo info);
        /// <summary>
        /// GetAutoFontSizeAndLines returns a font size and passes the resulting lines out, and
        /// AutoWidth takes such a line list with one line and an autoHeight flag.
        /// </summary>
        float GetAutoFontSizeAndLines(string text, out List<string> lines);
        void AutoWidth(List<string> lines, string line, bool autoHeight);

        /// <summary>
        /// MeasureText returns the size as CyvezaPixcelMM&lt;CyvezaSize&gt;, the same wrapper that
        /// ILabelObject uses for Location_mm.
        /// </summary>
        CyvezaPixcelMM<CyvezaSize> MeasureText(string text);

        /// <summary>
        /// Handlers return a bool and give the selection start and length through out parameters.
        /// </summary>
        public delegate bool GetSelectionDelegate(out int index, out int len);
        event GetSelectionDelegate OnGetSelection;
    }
}
