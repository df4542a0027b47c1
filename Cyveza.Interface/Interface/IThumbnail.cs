/*
 * A single settable Thumbnail string, the same name IVideo exposes read-only.
 */
namespace Cyveza.Interface.Interface
{
    public interface IThumbnail
    {
        string Thumbnail { get; set; }
    }
}
