/*
 * Two image effects, Normal = 0 and GrayScale = 1, each carrying a display name.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum ImageEffect
    {
        [Display(Name = "Normal")]
        Normal,
        [Display(Name = "GrayScale")]
        GrayScale
    }
}
