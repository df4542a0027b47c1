/*
 * Auto = 0, then XS to L as 1 to 4. The display names spell the short members out, so XS is shown
 * as XSmall.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum SizeEnum
    {
        [Display(Name = "Auto")]
        Auto,
        [Display(Name = "XSmall")]
        XS,//用于普通字体计算
        [Display(Name = "Small")]
        S,
        [Display(Name = "Medium")]
        M,
        [Display(Name = "Large")]
        L
    }
}
