/*
 * Toolbar that holds the current ToolBoxType, with OnToolBoxTypeChanged for changes to it.
 */
using Cyveza.Common.Enum;

namespace Cyveza.Interface.Interface.Presentation
{
    public interface IToolBar : IEditable
    {
        ToolBoxType ToolBoxType { get; set; }

        event System.EventHandler OnToolBoxTypeChanged;
    }
}
