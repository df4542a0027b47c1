/*
 * UnKnown is -1, so the default InstructionType value is ESCPOS (0), not UnKnown. WireTube's
 * explicit 3 matches the implicit value that would follow Ribbon (2).
 */
namespace Cyveza.Interface.Enum
{
    public enum InstructionType
    {
        UnKnown = -1,//未知
        ESCPOS,
        TSPL,
        Ribbon,
        WireTube = 3,//线管机
    }
}
