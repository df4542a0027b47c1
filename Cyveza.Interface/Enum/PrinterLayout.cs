/*
 * Three layouts with Center = 0, so an unset value means Center; Left and Right follow.
 */
namespace Cyveza.Interface.Enum
{
    public enum PrinterLayout
    {
        Center,
        Left,
        Right
    }
}
