/*
 * Ties an editable object to a settable IMainPage and exposes its read-only ILabel<ILayout>.
 */
using Cyveza.Interface.Interface.Presentation;
using Cyveza.Interface.Interface.Label;

namespace Cyveza.Interface.Interface
{
    /// <summary>
    /// 可编辑的页面对象
    /// </summary>
    public interface IEditable
    {
        IMainPage MainPage { get; set; }
        ILabel<ILayout> Label { get; }
    }
}
