/*
 * Edits shape objects: which Shapes value is drawn, its border thickness and dash pattern, and its
 * background colour.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Interface.Editors
{
    public interface IShapeEditor : IBaseEditor
    {
        void Shapes_BorderSize(BorderSizes param);
        void Shapes_DashPattern(DashPattern param);
        void Shapes_Change(Shapes param);
        void Shapes_Background(CyvezaColor param);
    }
}
