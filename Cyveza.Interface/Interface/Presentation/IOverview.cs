/*
 * Overview panel with a read-only selected index and an Update call.
 */
namespace Cyveza.Interface.Interface.Presentation
{
    public interface IOverview : IEditable
    {
        int SelectedIndex { get; }
        void Update();
    }
}
