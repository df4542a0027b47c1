using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Cyveza.Common.Extention
{
    public static class Extention
    {
        /// <summary>
        /// The form the server and the saved files use: "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public static string ToNormalString(this DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 0 for null or text that is not a number.
        /// </summary>
        public static float AsFloat(this string value)
        {
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float result) ? result : 0f;
        }

        public static float InchesFromMM(this float mm)
        {
            return mm / 25.4f;
        }

        public static float ToScaledPixelFromMM(this float mm, Resolution resolution)
        {
            return mm / 25.4f * resolution.DPI;
        }

        public static float ToScaledPixelFromPoints(this float points, Resolution resolution)
        {
            return points / 72f * resolution.DPI;
        }

        public static int ToArgb(this System.Windows.Media.Color color)
        {
            return (color.A << 24) | (color.R << 16) | (color.G << 8) | color.B;
        }

        /// <summary>
        /// Removes the items one by one, so that each removal is announced (Clear announces only a
        /// reset).
        /// </summary>
        public static void RemoveAll<T>(this ObservableCollection<T> list)
        {
            while (list.Count > 0)
                list.RemoveAt(list.Count - 1);
        }

        public static void RemoveMany<T>(this IList<T> list, Func<T, bool> match)
        {
            foreach (var item in list.Where(match).ToList())
                list.Remove(item);
        }
    }
}
