/*
 * Five symbologies with display names. They share names with Symbology members but not integer
 * values; QRCode is 0 here.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum QRCodeSymbology
    {
        [Display(Name = "QRCode")]
        QRCode,
        [Display(Name = "Aztec")]
        Aztec,
        [Display(Name = "PDF417")]
        PDF417,
        [Display(Name = "DataMatrix")]
        DataMatrix,
        [Display(Name = "HanXin")]
        HanXin
    }
}
