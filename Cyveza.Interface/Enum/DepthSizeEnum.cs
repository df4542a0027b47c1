/*
 * Three depth levels, L = 0, M = 1 and H = 2, given the display names Low, Medium and High.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum DepthSizeEnum
    {
        [Display(Name = "Low")]
        L,
        [Display(Name = "Medium")]
        M,
        [Display(Name = "High")]
        H,
    }
}
