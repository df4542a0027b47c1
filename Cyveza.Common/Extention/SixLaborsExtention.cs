/*
 * Builds an inverted copy of a bitmap pixel by pixel and leaves the source unchanged; the caller
 * owns and disposes the returned bitmap.
 */
using System.Drawing;

namespace Cyveza.Common.Extention
{
    public static class SixLaborsExtention
    {
        /// <summary>
        /// A colour negative of the bitmap (alpha kept).
        /// </summary>
        public static Bitmap Invert(Bitmap bitmap)
        {
            var inverted = new Bitmap(bitmap.Width, bitmap.Height);
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                {
                    var c = bitmap.GetPixel(x, y);
                    // Each colour channel becomes 255 minus itself, so R 200 becomes 55, while
                    // alpha stays.
                    inverted.SetPixel(x, y, Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B));
                }
            return inverted;
        }
    }
}
