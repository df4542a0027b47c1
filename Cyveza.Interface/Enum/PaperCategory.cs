/*
 * None = -1 is marked IsVisible = false, so the default PaperCategory value is Label (0). Label's
 * display name is "Sticker" rather than its member name, and Casing and HeatShrinkTube follow as 1
 * and 2.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum PaperCategory
    {
        [Display(IsVisible = false)]
        None = -1,
        /// <summary>
        /// 标签类
        /// </summary>
        [Display(Name = "Sticker")]
        Label,
        /// <summary>
        /// 线材类
        /// </summary>
        [Display(Name = "Casing")]
        Casing,
        /// <summary>
        /// 热缩管
        /// </summary>
        [Display(Name = "HeatShrinkTube")]
        HeatShrinkTube
    }
}
