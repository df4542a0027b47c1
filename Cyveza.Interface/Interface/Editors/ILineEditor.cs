/*
 * Edits line objects: the line type, a stroke thickness from BorderSizes and a DashPattern.
 */
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Interface.Editors
{
    public interface ILineEditor : IBaseEditor
    {
        void Line_Change(LineType param);
        void Line_BorderSize(BorderSizes param);
        void Line_DashPattern(DashPattern param);
    }
}
