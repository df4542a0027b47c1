/*
 * Editor contract for aligning to the label or to other objects, setting a Position, and
 * distributing along a WPF Orientation.
 */
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;
using System.Windows.Controls;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IAlignmentEditor : IBaseEditor
    {
        void AlignmentToLabel(Alignment alignment);
        void AlignmentToObject(Alignment alignment);
        void Position(Position position);
        void Distribute(Orientation orientation);
    }
}
