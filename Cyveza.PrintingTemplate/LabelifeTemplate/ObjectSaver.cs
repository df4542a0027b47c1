/*
 * Plain data classes describe the parts of a label: border colour, dash style and per-side widths,
 * a point-and-size box, font settings, an image reference, and the extra fields that image and
 * barcode objects add to LabelObjectSaver. They hold no logic beyond the defaults set in
 * constructors and property initializers. RepxToLabelife fills them from parsed report code, and
 * TemplateLoader writes and reads them as part of a LabelSaver.
 */
using Cyveza.Common.Enum;
using Cyveza.Common.Extention;
using System.Windows;

namespace Cyveza.PrintingTemplate.LabelifeTemplate
{
    [System.Serializable]
    public class BorderSaver
    {
        /// <summary>
        /// A new border is solid black with a width of 1 on each of its four sides.
        /// </summary>
        public BorderSaver()
        {
            Color = System.Windows.Media.Colors.Black.ToArgb();
            DashPattern = DashPattern.Solid;
            LeftWidth = 1;
            TopWidth = 1;
            RightWidth = 1;
            BottomWidth = 1;
        }
        /// <summary>
        /// Colour is kept as a packed ARGB int produced by the ToArgb extension, not as a Color
        /// value.
        /// </summary>
        public int Color { get; set; }
        public DashPattern DashPattern { get; set; }
        public double LeftWidth { get; set; }
        public double TopWidth { get; set; }
        public double RightWidth { get; set; }
        public double BottomWidth { get; set; }
    }

    public class Bounds
    {
        /// <summary>
        /// The parameterless constructor leaves Point and Size at their zero defaults;
        /// RepxToLabelife assigns them later, one at a time.
        /// </summary>
        public Bounds()
        {
        }

        public Bounds(Point point, Size size)
        {
            Point = point;
            Size = size;
        }

        public Point Point { get; set; }
        public Size Size { get; set; }
    }
    [System.Serializable]
    public class FontSaver
    {
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public bool IsUnderline { get; set; }
        /// <summary>
        /// When no Font line is parsed, a label falls back to Arial at size 6.
        /// </summary>
        public string FontFamily { get; set; } = "Arial";
        public float FontSize { get; set; } = 6;
    }
    [System.Serializable]
    public class ImageSaver
    {
        public bool IsFavorite { get; set; }
        public string CategoryName { get; set; } = "";
        /// <summary>
        /// For converted images, Item holds the full path of the image file that was found next to
        /// the input report.
        /// </summary>
        public string Item { get; set; } = "";
    }

    [System.Serializable]
    public class ImageObjectSaver : LabelObjectSaver
    {
        public ImageSaver ImageSaver { get; set; }
        /// <summary>
        /// Raw bytes of the image file, read whole from disk when the template is built.
        /// </summary>
        public byte[] ImageBuffer{ get; set; }
    }

    [System.Serializable]
    public class BarcodeObjectSaver : LabelObjectSaver
    {
        public Cyveza.Interface.Enum.Symbology Symbology { get; set; }
        public string Data { get; set; }
        public bool IsShowText { get; set; }
        public Common.Enum.TextPosition TextPosition { get; set; }
        public FontSaver FontInfo { get; set; }
        public Interface.Enum.SizeEnum SizeEnum { get; set; }
        public float Multiplier { get; set; }
    }

}
