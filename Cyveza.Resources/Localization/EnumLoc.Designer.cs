namespace Cyveza.Resources.Localization {
    using System;


    /// <summary>
    ///   Klasa wyłącznie dla enumeratorów
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class EnumLoc {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EnumLoc() {
        }

        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cyveza.Resources.Localization.EnumLoc", typeof(EnumLoc).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów przy użyciu tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Redirect.
        /// </summary>
        public static string AusPostRedirect {
            get {
                return ResourceManager.GetString("AusPostRedirect", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Reply Paid.
        /// </summary>
        public static string AusPostReplyPaid {
            get {
                return ResourceManager.GetString("AusPostReplyPaid", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Routing.
        /// </summary>
        public static string AusPostRouting {
            get {
                return ResourceManager.GetString("AusPostRouting", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Standard.
        /// </summary>
        public static string AusPostStandard {
            get {
                return ResourceManager.GetString("AusPostStandard", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Auto.
        /// </summary>
        public static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Auto.
        /// </summary>
        public static string AutoFontSize {
            get {
                return ResourceManager.GetString("AutoFontSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Auto.
        /// </summary>
        public static string AutoWidth {
            get {
                return ResourceManager.GetString("AutoWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar z runami.
        /// </summary>
        public static string Aztec {
            get {
                return ResourceManager.GetString("Aztec", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar i runy.
        /// </summary>
        public static string AztecRunes {
            get {
                return ResourceManager.GetString("AztecRunes", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Black-White.
        /// </summary>
        public static string BlackWhite {
            get {
                return ResourceManager.GetString("BlackWhite", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Call.
        /// </summary>
        public static string Call {
            get {
                return ResourceManager.GetString("Call", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Casing.
        /// </summary>
        public static string Casing {
            get {
                return ResourceManager.GetString("Casing", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Channel code.
        /// </summary>
        public static string ChannelCode {
            get {
                return ResourceManager.GetString("ChannelCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Codabar.
        /// </summary>
        public static string Codabar {
            get {
                return ResourceManager.GetString("Codabar", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 1-dimensional.
        /// </summary>
        public static string CodablockF {
            get {
                return ResourceManager.GetString("CodablockF", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code11.
        /// </summary>
        public static string Code11 {
            get {
                return ResourceManager.GetString("Code11", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code128.
        /// </summary>
        public static string Code128 {
            get {
                return ResourceManager.GetString("Code128", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code16K.
        /// </summary>
        public static string Code16K {
            get {
                return ResourceManager.GetString("Code16K", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code32.
        /// </summary>
        public static string Code32 {
            get {
                return ResourceManager.GetString("Code32", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code39.
        /// </summary>
        public static string Code39 {
            get {
                return ResourceManager.GetString("Code39", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code39E.
        /// </summary>
        public static string Code39Extended {
            get {
                return ResourceManager.GetString("Code39Extended", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code49.
        /// </summary>
        public static string Code49 {
            get {
                return ResourceManager.GetString("Code49", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Code93.
        /// </summary>
        public static string Code93 {
            get {
                return ResourceManager.GetString("Code93", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do One.
        /// </summary>
        public static string CodeOne {
            get {
                return ResourceManager.GetString("CodeOne", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Complex.
        /// </summary>
        public static string Complex {
            get {
                return ResourceManager.GetString("Complex", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kompresja.
        /// </summary>
        public static string Compression {
            get {
                return ResourceManager.GetString("Compression", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Counter.
        /// </summary>
        public static string Counter {
            get {
                return ResourceManager.GetString("Counter", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Daft Code.
        /// </summary>
        public static string DaftCode {
            get {
                return ResourceManager.GetString("DaftCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Expanded.
        /// </summary>
        public static string DatabarExpanded {
            get {
                return ResourceManager.GetString("DatabarExpanded", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Expanded Stacked.
        /// </summary>
        public static string DatabarExpandedStacked {
            get {
                return ResourceManager.GetString("DatabarExpandedStacked", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Limited.
        /// </summary>
        public static string DatabarLimited {
            get {
                return ResourceManager.GetString("DatabarLimited", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Omini.
        /// </summary>
        public static string DatabarOmni {
            get {
                return ResourceManager.GetString("DatabarOmni", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Omini Stacked.
        /// </summary>
        public static string DatabarOmniStacked {
            get {
                return ResourceManager.GetString("DatabarOmniStacked", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Stacked.
        /// </summary>
        public static string DatabarStacked {
            get {
                return ResourceManager.GetString("DatabarStacked", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Truncated.
        /// </summary>
        public static string DatabarTruncated {
            get {
                return ResourceManager.GetString("DatabarTruncated", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Data Logic 2 of 5.
        /// </summary>
        public static string DataLogic2of5 {
            get {
                return ResourceManager.GetString("DataLogic2of5", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Data Matrix.
        /// </summary>
        public static string DataMatrix {
            get {
                return ResourceManager.GetString("DataMatrix", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Data i czas.
        /// </summary>
        public static string Datetime {
            get {
                return ResourceManager.GetString("Datetime", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Deutsche Post Ident Code.
        /// </summary>
        public static string DeutschePostIdentCode {
            get {
                return ResourceManager.GetString("DeutschePostIdentCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Deutsche Post LeitCode.
        /// </summary>
        public static string DeutshePostLeitCode {
            get {
                return ResourceManager.GetString("DeutshePostLeitCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dot ].
        /// </summary>
        public static string DotCode {
            get {
                return ResourceManager.GetString("DotCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Draw dividing line.
        /// </summary>
        public static string DrawDividingLine {
            get {
                return ResourceManager.GetString("DrawDividingLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Each cut.
        /// </summary>
        public static string EachCut {
            get {
                return ResourceManager.GetString("EachCut", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do EAN-13.
        /// </summary>
        public static string EAN13 {
            get {
                return ResourceManager.GetString("EAN13", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do EAN/UCC-14.
        /// </summary>
        public static string EAN14 {
            get {
                return ResourceManager.GetString("EAN14", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do EAN-8.
        /// </summary>
        public static string EAN8 {
            get {
                return ResourceManager.GetString("EAN8", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do FIM.
        /// </summary>
        public static string FIM {
            get {
                return ResourceManager.GetString("FIM", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Final cut.
        /// </summary>
        public static string FinalCut {
            get {
                return ResourceManager.GetString("FinalCut", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Fixed data.
        /// </summary>
        public static string FixData {
            get {
                return ResourceManager.GetString("FixData", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Flattermarken.
        /// </summary>
        public static string Flattermarken {
            get {
                return ResourceManager.GetString("Flattermarken", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybeirz rozmiar.
        /// </summary>
        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Grafiki.
        /// </summary>
        public static string Graphics {
            get {
                return ResourceManager.GetString("Graphics", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Gray Scale.
        /// </summary>
        public static string GrayScale {
            get {
                return ResourceManager.GetString("GrayScale", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Grid Matrix.
        /// </summary>
        public static string GridMatrix {
            get {
                return ResourceManager.GetString("GridMatrix", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Half cut depth.
        /// </summary>
        public static string HalfCutDepth {
            get {
                return ResourceManager.GetString("HalfCutDepth", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Indent.
        /// </summary>
        public static string HangingIndent {
            get {
                return ResourceManager.GetString("HangingIndent", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Han Xin.
        /// </summary>
        public static string HanXin {
            get {
                return ResourceManager.GetString("HanXin", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Heat shrink tube.
        /// </summary>
        public static string HeatShrinkTube {
            get {
                return ResourceManager.GetString("HeatShrinkTube", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Hex.
        /// </summary>
        public static string Hex {
            get {
                return ResourceManager.GetString("Hex", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 0x.
        /// </summary>
        public static string Hex0x {
            get {
                return ResourceManager.GetString("Hex0x", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do High.
        /// </summary>
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do IATA2of5.
        /// </summary>
        public static string IATA2of5 {
            get {
                return ResourceManager.GetString("IATA2of5", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Indent.
        /// </summary>
        public static string Indent {
            get {
                return ResourceManager.GetString("Indent", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Interleaved 2 of 5.
        /// </summary>
        public static string Interleaved2of5 {
            get {
                return ResourceManager.GetString("Interleaved2of5", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ISBN.
        /// </summary>
        public static string ISBN {
            get {
                return ResourceManager.GetString("ISBN", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ITF14.
        /// </summary>
        public static string ITF14 {
            get {
                return ResourceManager.GetString("ITF14", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do JAN/UCC.
        /// </summary>
        public static string JAN13 {
            get {
                return ResourceManager.GetString("JAN13", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Japan Post.
        /// </summary>
        public static string JapanPost {
            get {
                return ResourceManager.GetString("JapanPost", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do KIX Code.
        /// </summary>
        public static string KixCode {
            get {
                return ResourceManager.GetString("KixCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Korea Post.
        /// </summary>
        public static string KoreaPost {
            get {
                return ResourceManager.GetString("KoreaPost", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Duży.
        /// </summary>
        public static string Large {
            get {
                return ResourceManager.GetString("Large", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do LOGMARS.
        /// </summary>
        public static string LOGMARS {
            get {
                return ResourceManager.GetString("LOGMARS", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Low.
        /// </summary>
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Lower letter.
        /// </summary>
        public static string LowerLetter {
            get {
                return ResourceManager.GetString("LowerLetter", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Post.
        /// </summary>
        public static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Matrix 2 of 5.
        /// </summary>
        public static string Matrix2of5 {
            get {
                return ResourceManager.GetString("Matrix2of5", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Maxi Code.
        /// </summary>
        public static string MaxiCode {
            get {
                return ResourceManager.GetString("MaxiCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Średni.
        /// </summary>
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Micro PDF417.
        /// </summary>
        public static string MicroPDF417 {
            get {
                return ResourceManager.GetString("MicroPDF417", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Micro QR code.
        /// </summary>
        public static string MicroQRCode {
            get {
                return ResourceManager.GetString("MicroQRCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do MSI Plessey.
        /// </summary>
        public static string MSIPlessey {
            get {
                return ResourceManager.GetString("MSIPlessey", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie wykonuj nic.
        /// </summary>
        public static string NoAction {
            get {
                return ResourceManager.GetString("NoAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Brak.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Normalny.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Number.
        /// </summary>
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Oct.
        /// </summary>
        public static string Oct {
            get {
                return ResourceManager.GetString("Oct", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 4x4.
        /// </summary>
        public static string PDF_4_4 {
            get {
                return ResourceManager.GetString("PDF_4_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 4x6.
        /// </summary>
        public static string PDF_4_6 {
            get {
                return ResourceManager.GetString("PDF_4_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do 4x8.
        /// </summary>
        public static string PDF_4_8 {
            get {
                return ResourceManager.GetString("PDF_4_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 485*254.
        /// </summary>
        public static string PDF_A4_485_254 {
            get {
                return ResourceManager.GetString("PDF_A4_485_254", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 525*297.
        /// </summary>
        public static string PDF_A4_525_297 {
            get {
                return ResourceManager.GetString("PDF_A4_525_297", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 635*296.
        /// </summary>
        public static string PDF_A4_635_296 {
            get {
                return ResourceManager.GetString("PDF_A4_635_296", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 635*339.
        /// </summary>
        public static string PDF_A4_635_339 {
            get {
                return ResourceManager.GetString("PDF_A4_635_339", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 635*381.
        /// </summary>
        public static string PDF_A4_635_381 {
            get {
                return ResourceManager.GetString("PDF_A4_635_381", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 646*338.
        /// </summary>
        public static string PDF_A4_646_338 {
            get {
                return ResourceManager.GetString("PDF_A4_646_338", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 66*339.
        /// </summary>
        public static string PDF_A4_66_339 {
            get {
                return ResourceManager.GetString("PDF_A4_66_339", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 66*35.
        /// </summary>
        public static string PDF_A4_66_35 {
            get {
                return ResourceManager.GetString("PDF_A4_66_35", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 70*36.
        /// </summary>
        public static string PDF_A4_70_36 {
            get {
                return ResourceManager.GetString("PDF_A4_70_36", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do A4 70*37.
        /// </summary>
        public static string PDF_A4_70_37 {
            get {
                return ResourceManager.GetString("PDF_A4_70_37", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar naklejki.
        /// </summary>
        public static string PDF_FixSize {
            get {
                return ResourceManager.GetString("PDF_FixSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do LTL Product.
        /// </summary>
        public static string PDF_LTL_Product {
            get {
                return ResourceManager.GetString("PDF_LTL_Product", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do LTL3 1x3.
        /// </summary>
        public static string PDF_LTL3_1_3 {
            get {
                return ResourceManager.GetString("PDF_LTL3_1_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Normalny.
        /// </summary>
        public static string PDF_Normal {
            get {
                return ResourceManager.GetString("PDF_Normal", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do U.S 1x5 or 1x8.
        /// </summary>
        public static string PDF_US_1_2_5_8 {
            get {
                return ResourceManager.GetString("PDF_US_1_2_5_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do PDF417.
        /// </summary>
        public static string PDF417 {
            get {
                return ResourceManager.GetString("PDF417", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do PDF417 Truncated.
        /// </summary>
        public static string PDF417Truncated {
            get {
                return ResourceManager.GetString("PDF417Truncated", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pharmacode.
        /// </summary>
        public static string Pharmacode {
            get {
                return ResourceManager.GetString("Pharmacode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pharmacode 2-Track.
        /// </summary>
        public static string Pharmacode2Track {
            get {
                return ResourceManager.GetString("Pharmacode2Track", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pharma-Zentral-Nummer.
        /// </summary>
        public static string PharmaZentralNummer {
            get {
                return ResourceManager.GetString("PharmaZentralNummer", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do PLANET.
        /// </summary>
        public static string Planet {
            get {
                return ResourceManager.GetString("Planet", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do stop.
        /// </summary>
        public static string Points {
            get {
                return ResourceManager.GetString("Points", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Post Net.
        /// </summary>
        public static string PostNet {
            get {
                return ResourceManager.GetString("PostNet", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do QR Code.
        /// </summary>
        public static string QRCode {
            get {
                return ResourceManager.GetString("QRCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rectangular Micro QR Code.
        /// </summary>
        public static string RectangularMicroQRCode {
            get {
                return ResourceManager.GetString("RectangularMicroQRCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Royal Mail.
        /// </summary>
        public static string RoyalMail {
            get {
                return ResourceManager.GetString("RoyalMail", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do mailmark.
        /// </summary>
        public static string RoyalMailMailmark {
            get {
                return ResourceManager.GetString("RoyalMailMailmark", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 1.
        /// </summary>
        public static string Size1 {
            get {
                return ResourceManager.GetString("Size1", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 10.
        /// </summary>
        public static string Size10 {
            get {
                return ResourceManager.GetString("Size10", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 11.
        /// </summary>
        public static string Size11 {
            get {
                return ResourceManager.GetString("Size11", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 12.
        /// </summary>
        public static string Size12 {
            get {
                return ResourceManager.GetString("Size12", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 13.
        /// </summary>
        public static string Size13 {
            get {
                return ResourceManager.GetString("Size13", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 14.
        /// </summary>
        public static string Size14 {
            get {
                return ResourceManager.GetString("Size14", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 15.
        /// </summary>
        public static string Size15 {
            get {
                return ResourceManager.GetString("Size15", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 2.
        /// </summary>
        public static string Size2 {
            get {
                return ResourceManager.GetString("Size2", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 3.
        /// </summary>
        public static string Size3 {
            get {
                return ResourceManager.GetString("Size3", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 4.
        /// </summary>
        public static string Size4 {
            get {
                return ResourceManager.GetString("Size4", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 5.
        /// </summary>
        public static string Size5 {
            get {
                return ResourceManager.GetString("Size5", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 6.
        /// </summary>
        public static string Size6 {
            get {
                return ResourceManager.GetString("Size6", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 7.
        /// </summary>
        public static string Size7 {
            get {
                return ResourceManager.GetString("Size7", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 8.
        /// </summary>
        public static string Size8 {
            get {
                return ResourceManager.GetString("Size8", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rozmiar 9.
        /// </summary>
        public static string Size9 {
            get {
                return ResourceManager.GetString("Size9", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Mały.
        /// </summary>
        public static string Small {
            get {
                return ResourceManager.GetString("Small", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do SMS.
        /// </summary>
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do SSCC-18.
        /// </summary>
        public static string SSCC18 {
            get {
                return ResourceManager.GetString("SSCC18", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Normalny.
        /// </summary>
        public static string Standard {
            get {
                return ResourceManager.GetString("Standard", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Standard 2 of 5.
        /// </summary>
        public static string Standard2of5 {
            get {
                return ResourceManager.GetString("Standard2of5", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Sticker.
        /// </summary>
        public static string Sticker {
            get {
                return ResourceManager.GetString("Sticker", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Strong.
        /// </summary>
        public static string Strong {
            get {
                return ResourceManager.GetString("Strong", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Telepen.
        /// </summary>
        public static string Telepen {
            get {
                return ResourceManager.GetString("Telepen", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Telepen Numeric.
        /// </summary>
        public static string TelepenNumeric {
            get {
                return ResourceManager.GetString("TelepenNumeric", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Tekst.
        /// </summary>
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Tekst i grafiki.
        /// </summary>
        public static string TextGraphics {
            get {
                return ResourceManager.GetString("TextGraphics", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do UK Plessey.
        /// </summary>
        public static string UKPlessey {
            get {
                return ResourceManager.GetString("UKPlessey", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ultracode.
        /// </summary>
        public static string Ultracode {
            get {
                return ResourceManager.GetString("Ultracode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do UPC-A.
        /// </summary>
        public static string UPCA {
            get {
                return ResourceManager.GetString("UPCA", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do UPC-E.
        /// </summary>
        public static string UPCE {
            get {
                return ResourceManager.GetString("UPCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do UPNQR.
        /// </summary>
        public static string UPNQR {
            get {
                return ResourceManager.GetString("UPNQR", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Upper letter.
        /// </summary>
        public static string UpperLetter {
            get {
                return ResourceManager.GetString("UpperLetter", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do USPS-4CB.
        /// </summary>
        public static string USPS {
            get {
                return ResourceManager.GetString("USPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do v-Card.
        /// </summary>
        public static string vCard {
            get {
                return ResourceManager.GetString("vCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do VIN Code.
        /// </summary>
        public static string VINCode {
            get {
                return ResourceManager.GetString("VINCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Website.
        /// </summary>
        public static string Website {
            get {
                return ResourceManager.GetString("Website", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do With Barcode.
        /// </summary>
        public static string WithBarcode {
            get {
                return ResourceManager.GetString("WithBarcode", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Bardzo mały.
        /// </summary>
        public static string XSmall {
            get {
                return ResourceManager.GetString("XSmall", resourceCulture);
            }
        }
    }
}
