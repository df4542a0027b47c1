/*
 * Label object that carries a settable SizeEnum value.
 */
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Interface.Label
{
    public interface ILabelObjectSizeble : ILabelObject
    {
        SizeEnum SizeEnum { get; set; }
    }
}
