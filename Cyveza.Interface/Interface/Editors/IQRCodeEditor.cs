/*
 * Edits QR code objects by combining the data-index operations of IImportDataEditor with the base
 * editor. Adds symbology, type, error level, a format string with data indexes, and an increase
 * setting.
 */
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Label;
using System.Collections.Generic;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IQRCodeEditor : IImportDataEditor, IBaseEditor
    {
        void QRCode_DataChange(IQRCodeData param);
        void QRCode_QRCodeSymbology(QRCodeSymbology param);
        void QRCode_QrCodeType(QRCodeType param);
        void QRCode_TextDataFormat(string param, IEnumerable<int> dataIndexs);
        void QRCode_ErrorLevel(QRErrorLevel param);
        void QRCode_SetIncrease(bool isIncrease, int increase, int pageCount);
    }
}
