/*
 * Declares three interfaces that have no members.
 */
namespace Cyveza.Interface.Interface.Skia
{
    public interface ILabelObjectFrame
    {
    }

    public interface ILabelEditor
    {
    }

    public interface ILabelEditorControl
    {
    }
}
