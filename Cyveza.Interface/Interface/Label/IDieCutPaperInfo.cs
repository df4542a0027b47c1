/*
 * Declares IDieCutPaperInfo, which adds no members to IPaper.
 */
namespace Cyveza.Interface.Interface.Label
{
    public interface IDieCutPaperInfo : IPaper
    {
    }
}
