// Stand-in for SkiaSharp.Views.Desktop, which is not served here: the two conversions between
// SkiaSharp and System.Drawing bitmaps that this code base calls, through a PNG in memory.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SkiaSharp.Views.Desktop
{
    public static class Extensions
    {
        public static Bitmap ToBitmap(this SKBitmap skiaBitmap)
        {
            using (var data = skiaBitmap.Encode(SKEncodedImageFormat.Png, 100))
            using (var stream = new MemoryStream(data.ToArray()))
            using (var decoded = new Bitmap(stream))
                return new Bitmap(decoded);
        }

        public static SKBitmap ToSKBitmap(this Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return SKBitmap.Decode(stream.ToArray());
            }
        }
    }
}
