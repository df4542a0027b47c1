/*
 * Turns a CyvezaColor into a WPF solid brush with the same ARGB; GrayScale is ignored.
 */
using System.Windows.Media;
using Cyveza.Common;

namespace Cyveza.Interface
{
    public static class ColorConverter
    {
        public static Brush SolidColorBrush(CyvezaColor color)
        {
            return new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }
    }
}
