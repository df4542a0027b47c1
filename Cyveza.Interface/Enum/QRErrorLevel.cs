/*
 * Four levels, Low = 0 through Strong = 3, with no display attributes.
 */
namespace Cyveza.Interface.Enum
{
    public enum QRErrorLevel
    {
        Low,
        Medium,
        High,
        Strong
    }
}
