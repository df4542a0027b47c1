/*
 * Lists counter numbering styles. Each member after None carries a Display name equal to its
 * identifier, while None is marked IsVisible = false instead.
 */
using Cyveza.Interface.Attribute;
using System;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// 样式
    /// </summary>
    public enum CounterNumStyles
    {
        [Display(IsVisible = false)]
        None,

        [Display(Name = "Number")]
        Number,

        [Display(Name = "UpperLetter")]
        UpperLetter,

        [Display(Name = "LowerLetter")]
        LowerLetter,

        [Display(Name = "Hex0x")]
        Hex0x,

        [Display(Name = "Oct")]
        Oct,

        [Display(Name = "Hex")]
        Hex,
    }
}
