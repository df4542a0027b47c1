/*
 * Playback control. Play has three overloads: no argument, a file string, or an IVideo. Load also
 * takes an IVideo, and Pause, Stop, SetFullScreen and Clear complete the contract.
 */
using Cyveza.Interface.Interface.Common;

namespace Cyveza.Interface.Interface
{
    public interface IVideoPlayer
    {
        void Play();
        void Play(string file);
        void Play(IVideo video);
        void Pause();
        void Stop();
        void SetFullScreen(bool isFullScreen);
        /// <summary>
        /// 装载视频资源
        /// </summary>
        /// <param name="video"></param>
        void Load(IVideo video);
        void Clear();
    }
}
