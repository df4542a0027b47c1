/*
 * Status bar with the label count text, the label size dialog, and an Update that takes an
 * optional ISetting.
 */
namespace Cyveza.Interface.Interface.Presentation
{
    public interface IStatusBar : IEditable
    {
        string NumLabelText { get; }
        ISetLabelSize SetLabelSizeVm { get; }
        void Update(ISetting setting = null);
    }
}
