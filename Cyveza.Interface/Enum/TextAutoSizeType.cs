/*
 * Text sizing modes: None = 0 is the default, then AutoWidth = 1 and AutoFontSize = 2.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum TextAutoSizeType
    {
        [Display(Name = "None")]
        None,
        [Display(Name = "AutoWidth")]
        AutoWidth,
        [Display(Name = "AutoFontSize")]
        AutoFontSize,
    }
}
