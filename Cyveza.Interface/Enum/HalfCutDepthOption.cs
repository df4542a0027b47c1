/*
 * Half-cut depth offsets labelled -3 to +3 through the standard DataAnnotations Display attribute.
 * Ordinals run 0 to 6 with Standard = 3, so value minus 3 gives the shown offset; for example,
 * TwoPlus = 5 shows +2.
 */
using System.ComponentModel.DataAnnotations;

namespace Cyveza.Interface.Enum
{
    public enum HalfCutDepthOption
    {
        [Display(Name = "-3")]
        Three,
        [Display(Name = "-2")]
        Two,
        [Display(Name = "-1")]
        One,
        [Display(Name = "Standard")]
        Standard,
        [Display(Name = "+1")]
        OnePlus,
        [Display(Name = "+2")]
        TwoPlus,
        [Display(Name = "+3")]
        ThreePlus
    }
}
