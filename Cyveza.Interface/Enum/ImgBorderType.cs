/*
 * Two border modes; Around = 0 is the default value and LeftRight = 1.
 */
namespace Cyveza.Interface.Enum
{
    public enum ImgBorderType
    {
        Around,
        LeftRight
    }
}
