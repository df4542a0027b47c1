/*
 * Adds a Refresh call to MonitoredUndo's ISupportsUndo, so an undo-tracked object can also be
 * asked to refresh itself.
 */
using MonitoredUndo;

namespace Cyveza.Interface.Interface.Preferences
{
    public interface IRefresh : ISupportsUndo
    {
        void Refresh();
    }
}
