/*
 * Declares IMenu, an interface with no members.
 */
namespace Cyveza.Interface.Interface.Presentation
{
    public interface IMenu
    {
    }
}
