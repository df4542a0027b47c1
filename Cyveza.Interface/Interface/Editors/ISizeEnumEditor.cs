/*
 * Sets the SizeEnum value of the edited objects through the base editor.
 */
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Interface.Editors
{
    public interface ISizeEnumEditor : IBaseEditor
    {
        void SizeEnum_SizeChange(SizeEnum param);
    }
}
