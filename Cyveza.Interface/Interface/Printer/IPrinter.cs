/*
 * Declares IPrinter with a single Name and an empty IPrintHistory.
 */
namespace Cyveza.Interface.Interface.Printer
{
    public interface IPrinter
    {
        string Name { get; }
    }

    public interface IPrintHistory
    {
    }
}
