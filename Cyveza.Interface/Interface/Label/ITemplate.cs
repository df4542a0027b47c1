/*
 * Describes one label template as read-only data: its ids, name, paper and orientation, the label
 * it holds, the printers it applies to, and local and remote locations of its file and thumbnail.
 */
namespace Cyveza.Interface.Interface.Label
{
    public interface ITemplate : IThumbnail
    {
        long Id { get; }

        string Name { get; }
        bool IsEdit { get; }
        long PaperId { get; }
        bool IsLandscape { get; }
        long TemplateTypeId { get; }
        string File { get; }
        bool IsLabel { get; }

        ILabel<ILayout> Label { get; }
        long[] Printers { get; }
        string ThumbnailLocal { get; }
        string ThumbnailURL { get; }
        string FileURL { get; }
    }
}
