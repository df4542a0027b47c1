/*
 * Declares text formatting setters for active text objects. They cover font style, family and
 * size, auto sizing and auto width, orientation, indent, blank-line hiding, horizontal and
 * vertical scaling, word and line spacing with their types, reversal, and the font-size-number and
 * underline display flags.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;
using Cyveza.Interface.LabelApi.ObjectInfo;
using System.Windows.Controls;
using System.Windows.Media;

namespace Cyveza.Interface.Interface.Editors
{
    public interface ITextEditor : IBaseEditor
    {
        void SetActiveLabelObjectsBold(bool isBold);
        void SetActiveLabelObjectsItalics(bool isItalics);
        void SetActiveLabelObjectsUnderline(bool isUnderline);
        void SetActiveLabelObjectsFontName(FontFamily fontFamily);
        /// <summary>
        /// Font size has two overloads, one taking a CyvezaPixcelMM measure and one taking the
        /// FontSizes enum, so a caller can pass either a measured value or a preset.
        /// </summary>
        void SetActiveLabelObjectsFontSize(CyvezaPixcelMM fontSizes);
        void SetActiveLabelObjectsFontSize(FontSizes fontSizes);
        void SetActiveLabelObjectsAutoFontSize(bool isAutosize);
        void SetActiveLabelObjectsTextOrientation(Orientation orientation);
        void SetActiveLabelObjectsIndentType(IndentType indentType);
        void SetActiveLabelObjectsIndentChar(int indent);
        void SetActiveLabelObjectsHideBlankLines(bool hideBlankLines);
        void SetActiveLabelObjectsIsScaleX(bool isScaleX);
        void SetActiveLabelObjectsIsScaleY(bool isScaleY);
        void SetActiveLabelObjectsWordSpacing(float wordSpacing);
        void SetActiveLabelObjectsLineSpacing(float lineSpacing);
        /// <summary>
        /// Text_FontInfo takes a whole FontInfo in one call instead of setting one font property at
        /// a time.
        /// </summary>
        void Text_FontInfo(FontInfo fontInfo);
        void SetActiveLabelObjectsReverse(bool isReverse);
        void SetActiveLabelObjectsWordSpacingType(FontSpacingType type);
        void SetActiveLabelObjectsLineSpacingType(FontSpacingType type);
        void SetActiveLabelObjectsShowFontSizeNo(bool show);
        void SetActiveLabelObjectsShow690Underline(bool show);
        void SetActiveLabelObjectsTextAutoSizeType(TextAutoSizeType textAutoSizeType);
        void SetActiveLabelObjectsAutoWidth(bool isAutoWidth);
    }
}
