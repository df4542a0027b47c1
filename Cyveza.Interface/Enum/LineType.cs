/*
 * Line orientations. Auto = 0 is the default and the only member marked IsVisible = false.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum LineType
    {
        [Display(IsVisible = false)]
        Auto,
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal
    }
}
