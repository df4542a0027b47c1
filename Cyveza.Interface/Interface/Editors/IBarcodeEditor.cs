/*
 * Barcode editing operations layered on IImportDataEditor and IBaseEditor: text position and
 * visibility, symbology, data, and the asterisk, long-line and angle-bracket toggles.
 */
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IBarcodeEditor : IImportDataEditor, IBaseEditor
    {
        void Barcode_TextPosition(TextPosition param);
        void Barcode_ShowText(bool param);
        /// <summary>
        /// Carries the target symbology together with the new text and a sequence of data indexes.
        /// </summary>
        void Barcode_DataChange(Symbology symbology, string param, IEnumerable<int> dataIndexs);
        void Barcode_Symbology(Symbology param);
        void Barcode_ShowAsterisk(bool isShow);
        void Barcode_ShowLongline(bool isShow);
        void Barcode_ShowAngleBrackets(bool isShow);
        /// <summary>
        /// Passes an increase flag, a step and a page count in one call.
        /// </summary>
        void Barcode_SetIncrease(bool isIncrease, int increase, int pageCount);
    }
}
