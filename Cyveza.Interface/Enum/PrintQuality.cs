/*
 * Print quality choices with Auto = 0 as the default, then Text, Graphics and TextGraphics.
 * ISetting exposes one as PrintQuality.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum PrintQuality
    {
        [Display(Name = "Auto")]
        Auto,
        [Display(Name = "Text")]
        Text,
        [Display(Name = "Graphics")]
        Graphics,
        [Display(Name = "TextGraphics")]
        TextGraphics
    }
}
