/*
 * Range choices All = 0, Current = 1 and Pages = 2. ISetting pairs this value with PrintRangeStr.
 */
namespace Cyveza.Interface.Enum
{
    public enum PrintRange
    {
        All,
        Current,
        Pages
    }
}
