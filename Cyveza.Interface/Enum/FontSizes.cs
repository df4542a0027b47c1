/*
 * Font size choices in two series inside one enum. size1 to size15 carry a Name and a Value in the
 * "FontSize" unit. pt4 to pt288 carry only a Value in "Points". None (0) is marked IsVisible =
 * false, and neither None nor Auto (1) carries a Value. Every member's integer comes from its
 * position, so size1 is 2 and pt4 is 17. Inserting a member shifts every later value.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum FontSizes
    {
        [Display(IsVisible = false)]
        None,
        [Display(Name = "Auto")]
        Auto,
        /// <summary>
        /// The size series rises unevenly in declaration order, from 5.5, 6.5, 7.5, 9 and 10.5 up
        /// to size15 at 42.
        /// </summary>
        [Display(Name = "Size1", Value = 5.5, Unit = "FontSize")]
        size1,
        [Display(Name = "Size2", Value = 6.5, Unit = "FontSize")]
        size2,
        [Display(Name = "Size3", Value = 7.5, Unit = "FontSize")]
        size3,
        [Display(Name = "Size4", Value = 9, Unit = "FontSize")]
        size4,

        [Display(Name = "Size5", Value = 10.5, Unit = "FontSize")]
        size5,
        [Display(Name = "Size6", Value = 12, Unit = "FontSize")]
        size6,
        [Display(Name = "Size7", Value = 14, Unit = "FontSize")]
        size7,
        [Display(Name = "Size8", Value = 15, Unit = "FontSize")]
        size8,
        [Display(Name = "Size9", Value = 16, Unit = "FontSize")]
        size9,

        [Display(Name = "Size10", Value = 18, Unit = "FontSize")]
        size10,
        [Display(Name = "Size11", Value = 22, Unit = "FontSize")]
        size11,
        [Display(Name = "Size12", Value = 24, Unit = "FontSize")]
        size12,
        [Display(Name = "Size13", Value = 26, Unit = "FontSize")]
        size13,
        [Display(Name = "Size14", Value = 36, Unit = "FontSize")]
        size14,

        [Display(Name = "Size15", Value = 42, Unit = "FontSize")]
        size15,
        /// <summary>
        /// A number can recur across the two series with a different unit. For example, size6 and
        /// pt12 both carry Value 12, so Value has to be read together with Unit.
        /// </summary>
        [Display(Value = 4, Unit = "Points")]
        pt4,
        [Display(Value = 5, Unit = "Points")]
        pt5,
        [Display(Value = 6, Unit = "Points")]
        pt6,
        [Display(Value = 8, Unit = "Points")]
        pt8,

        [Display(Value = 10, Unit = "Points")]
        pt10,
        [Display(Value = 12, Unit = "Points")]
        pt12,
        [Display(Value = 16, Unit = "Points")]
        pt16,
        [Display(Value = 20, Unit = "Points")]
        pt20,
        [Display(Value = 24, Unit = "Points")]
        pt24,

        [Display(Value = 28, Unit = "Points")]
        pt28,
        [Display(Value = 36, Unit = "Points")]
        pt36,
        [Display(Value = 48, Unit = "Points")]
        pt48,
        [Display(Value = 72, Unit = "Points")]
        pt72,
        [Display(Value = 108, Unit = "Points")]
        pt108,

        [Display(Value = 144, Unit = "Points")]
        pt144,
        [Display(Value = 200, Unit = "Points")]
        pt200,
        [Display(Value = 288, Unit = "Points")]
        pt288
    }
}
