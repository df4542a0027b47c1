/*
 * Barcode symbologies, each with a display name and a visibility flag. Only the nine members that
 * carry a Limit attribute lack IsVisible = false. Values are implicit from position, starting with
 * CodeOne = 0, so inserting a member anywhere but the end renumbers every member after it. Any
 * value kept as an integer would then name a different symbology.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum Symbology
    {
        /// <summary>
        /// CodeOne holds 0, so the default Symbology value is CodeOne, not Invalid.
        /// </summary>
        [Display(Name = "CodeOne", IsVisible = false)]
        CodeOne,
        /// <summary>
        /// Code128, Code39 and Codabar share a MaxLen of 50.
        /// </summary>
        [Display(Name = "Code128")]
        [Limit(MaxLen = 50)]
        Code128,
        [Display(Name = "Code39")]
        [Limit(MaxLen = 50)]
        Code39,
        /// <summary>
        /// ITF14's MaxLen of 14 equals the digit count in its name.
        /// </summary>
        [Display(Name = "ITF14")]
        [Limit(MaxLen = 14)]
        ITF14,
        [Display(Name = "Codabar")]
        [Limit(MaxLen = 50)]
        Codabar,
        [Display(Name = "Code39Extended", IsVisible = false)]
        Code39Extended,
        [Display(Name = "LOGMARS", IsVisible = false)]
        LOGMARS,
        [Display(Name = "Code32", IsVisible = false)]
        Code32,
        [Display(Name = "PharmaZentralNummer", IsVisible = false)]
        PharmaZentralNummer,
        [Display(Name = "Pharmacode", IsVisible = false)]
        Pharmacode,
        [Display(Name = "Pharmacode2Track", IsVisible = false)]
        Pharmacode2Track,
        [Display(Name = "Code93", IsVisible = false)]
        Code93,
        [Display(Name = "ChannelCode", IsVisible = false)]
        ChannelCode,
        [Display(Name = "Telepen", IsVisible = false)]
        Telepen,
        [Display(Name = "TelepenNumeric", IsVisible = false)]
        TelepenNumeric,
        [Display(Name = "EAN14", IsVisible = false)]
        EAN14,
        [Display(Name = "SSCC18", IsVisible = false)]
        SSCC18,
        [Display(Name = "Standard2of5", IsVisible = false)]
        Standard2of5,
        [Display(Name = "Interleaved2of5", IsVisible = false)]
        Interleaved2of5,
        [Display(Name = "Matrix2of5", IsVisible = false)]
        Matrix2of5,
        [Display(Name = "IATA2of5", IsVisible = false)]
        IATA2of5,
        [Display(Name = "DataLogic2of5", IsVisible = false)]
        DataLogic2of5,
        [Display(Name = "DeutschePostIdentCode", IsVisible = false)]
        DeutschePostIdentCode,
        [Display(Name = "DeutshePostLeitCode", IsVisible = false)]
        DeutshePostLeitCode,
        [Display(Name = "MSIPlessey", IsVisible = false)]
        MSIPlessey,
        [Display(Name = "UKPlessey", IsVisible = false)]
        UKPlessey,
        [Display(Name = "Code11", IsVisible = false)]
        Code11,
        [Display(Name = "ISBN", IsVisible = false)]
        ISBN,
        /// <summary>
        /// EAN8 is capped at 7 and EAN13 at 12, one below the digit count in each name. In those
        /// standards the final digit is a check digit.
        /// </summary>
        [Display(Name = "EAN8")]
        [Limit(MaxLen = 7)]
        EAN8,
        [Display(Name = "EAN13")]
        [Limit(MaxLen = 12)]
        EAN13,
        /// <summary>
        /// UPCA is capped at 11 and UPCE at 6.
        /// </summary>
        [Display(Name = "UPCA")]
        [Limit(MaxLen = 11)]
        UPCA,
        [Display(Name = "UPCE")]
        [Limit(MaxLen = 6)]
        UPCE,
        /// <summary>
        /// JAN13 has the same cap of 12 as EAN13.
        /// </summary>
        [Display(Name = "JAN13")]
        [Limit(MaxLen = 12)]
        JAN13,
        [Display(Name = "DatabarOmni", IsVisible = false)]
        DatabarOmni,
        [Display(Name = "DatabarOmniStacked", IsVisible = false)]
        DatabarOmniStacked,
        [Display(Name = "DatabarStacked", IsVisible = false)]
        DatabarStacked,
        [Display(Name = "DatabarTruncated", IsVisible = false)]
        DatabarTruncated,
        [Display(Name = "DatabarLimited", IsVisible = false)]
        DatabarLimited,
        [Display(Name = "DatabarExpanded", IsVisible = false)]
        DatabarExpanded,
        [Display(Name = "DatabarExpandedStacked", IsVisible = false)]
        DatabarExpandedStacked,
        [Display(Name = "DataMatrix", IsVisible = false)]
        DataMatrix,
        /// <summary>
        /// QRCode is 41 here, while QRCodeSymbology.QRCode is 0. Converting between the two enums
        /// works by name, not by integer cast.
        /// </summary>
        [Display(Name = "QRCode", IsVisible = false)]
        QRCode,
        [Display(Name = "MicroQRCode", IsVisible = false)]
        MicroQRCode,
        [Display(Name = "RectangularMicroQRCode", IsVisible = false)]
        RectangularMicroQRCode,
        [Display(Name = "UPNQR", IsVisible = false)]
        UPNQR,
        [Display(Name = "Aztec", IsVisible = false)]
        Aztec,
        [Display(Name = "AztecRunes", IsVisible = false)]
        AztecRunes,
        [Display(Name = "MaxiCode", IsVisible = false)]
        MaxiCode,
        [Display(Name = "PDF417", IsVisible = false)]
        PDF417,
        [Display(Name = "PDF417Truncated", IsVisible = false)]
        PDF417Truncated,
        [Display(Name = "MicroPDF417", IsVisible = false)]
        MicroPDF417,
        [Display(Name = "AusPostStandard", IsVisible = false)]
        AusPostStandard,
        [Display(Name = "AusPostReplyPaid", IsVisible = false)]
        AusPostReplyPaid,
        [Display(Name = "AusPostRedirect", IsVisible = false)]
        AusPostRedirect,
        [Display(Name = "AusPostRouting", IsVisible = false)]
        AusPostRouting,
        [Display(Name = "USPS", IsVisible = false)]
        USPS,
        [Display(Name = "PostNet", IsVisible = false)]
        PostNet,
        [Display(Name = "Planet", IsVisible = false)]
        Planet,
        [Display(Name = "KoreaPost", IsVisible = false)]
        KoreaPost,
        [Display(Name = "FIM", IsVisible = false)]
        FIM,
        [Display(Name = "RoyalMail", IsVisible = false)]
        RoyalMail,
        [Display(Name = "KixCode", IsVisible = false)]
        KixCode,
        [Display(Name = "DaftCode", IsVisible = false)]
        DaftCode,
        [Display(Name = "Flattermarken", IsVisible = false)]
        Flattermarken,
        [Display(Name = "JapanPost", IsVisible = false)]
        JapanPost,
        [Display(Name = "CodablockF", IsVisible = false)]
        CodablockF,
        [Display(Name = "Code16K", IsVisible = false)]
        Code16K,
        [Display(Name = "DotCode", IsVisible = false)]
        DotCode,
        [Display(Name = "GridMatrix", IsVisible = false)]
        GridMatrix,
        [Display(Name = "Code49", IsVisible = false)]
        Code49,
        [Display(Name = "HanXin", IsVisible = false)]
        HanXin,
        [Display(Name = "VINCode", IsVisible = false)]
        VINCode,
        [Display(Name = "RoyalMailMailmark", IsVisible = false)]
        RoyalMailMailmark,
        [Display(Name = "Ultracode", IsVisible = false)]
        Ultracode,
        /// <summary>
        /// Invalid is declared last but set to -1 explicitly, so it changes no other member's value
        /// and sorts below CodeOne numerically.
        /// </summary>
        [Display(IsVisible = false)]
        Invalid = -1
    }
}
