using Cyveza.Common.Interfaces;

namespace Cyveza.Common
{
    /// <summary>
    /// Dots per inch of a drawing surface; Default is the screen's device-independent 96.
    /// </summary>
    public class Resolution : IResolution
    {
        public static Resolution Default { get; } = new Resolution(96f);

        public float DPI { get; }

        public Resolution(float dpi)
        {
            DPI = dpi;
        }
    }
}
