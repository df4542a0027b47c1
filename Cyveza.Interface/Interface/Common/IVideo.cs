/*
 * Describes one video by name, file and thumbnail strings, with three settable playback flags.
 */
namespace Cyveza.Interface.Interface.Common
{
    public interface IVideo
    {
        string VideoName { get; }
        string VideoFile { get; }
        string Thumbnail { get; }
        bool IsPlaying { get; set; }
        bool IsPause { get; set; }
        bool IsMediaEnded { get; set; }
    }
}
