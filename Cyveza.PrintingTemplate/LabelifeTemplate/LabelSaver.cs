/*
 * Describes a label template in the form the XmlSerializer writes and reads: the paper's size and
 * valid bounds in millimetres, a border, and a list of label objects with position, colours,
 * alignment, rotation and border. Text objects add font, orientation, sizing and wrapping flags,
 * the text and its lines.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

namespace Cyveza.PrintingTemplate.LabelifeTemplate
{
    /// <summary>
    /// A label template as saved in XML: its paper, border and objects.
    /// </summary>
    public class LabelSaver
    {
        public BorderSaver Border { get; set; }
        public List<LabelObjectSaver> LabelObjects { get; set; }
        public PaperSaver Paper { get; set; }
    }

    public class PaperSaver
    {
        public Size Size_mm { get; set; }
        public Bounds ValidBounds_mm { get; set; }
    }

    /// <summary>
    /// Without these attributes XmlSerializer would fail on a derived object in LabelObjects. With
    /// them, each one is written with an xsi:type naming its class and read back as that class.
    /// </summary>
    [System.Serializable]
    [XmlInclude(typeof(TextObjectSaver))]
    [XmlInclude(typeof(ImageObjectSaver))]
    [XmlInclude(typeof(BarcodeObjectSaver))]
    public class LabelObjectSaver
    {
        public string Name { get; set; }
        public int Background { get; set; }
        public int Foreground { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public Rotation Rotation { get; set; }
        public bool IsShowBorder { get; set; }
        public Bounds Location { get; set; }
        public BorderSaver Border { get; set; }
    }

    [System.Serializable]
    public class TextObjectSaver : LabelObjectSaver
    {
        public Orientation Orientation { get; set; }
        public bool IsAutoSize { get; set; }
        public bool IsAutoBreakText { get; set; }
        public FontSaver FontInfo { get; set; }
        public string Text { get; set; }
        public List<string> DrawLines { get; set; }
    }
}
