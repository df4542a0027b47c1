/*
 * Exposes a settable float Scale and does not extend ILabelObject.
 */
namespace Cyveza.Interface.Interface.Label
{
    public interface ILabelObjectNoCanvasScale
    {
        float Scale { get; set; }
    }
}
