/*
 * Layer panel with a settable IsLock flag and an UpdateIsLock call.
 */
namespace Cyveza.Interface.Interface.Presentation
{
    public interface ILabelObjectLayer : IEditable
    {
        bool IsLock { get; set; }
        void UpdateIsLock();
    }
}
