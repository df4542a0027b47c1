/*
 * Holds a colour as four ARGB bytes plus a printer gray level, read from hex text and written back
 * as eight-digit hex. Equality and hashing use only the ARGB bytes, so colours that differ only in
 * GrayScale compare equal.
 */
using System;
using System.Globalization;

namespace Cyveza.Common
{
    /// <summary>
    /// An ARGB colour; GrayScale is the ink density the printer gives it (0 white, 1 black).
    /// </summary>
    [Serializable]
    public class CyvezaColor : ICloneable
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public float GrayScale { get; set; }

        /// <summary>
        /// Each read builds a new instance, so changing a returned colour never alters later reads;
        /// White keeps GrayScale 0.
        /// </summary>
        public static CyvezaColor Black => new CyvezaColor(255, 0, 0, 0) { GrayScale = 1f };
        public static CyvezaColor White => new CyvezaColor(255, 255, 255, 255);

        public CyvezaColor(byte a, byte r, byte g, byte b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        /// <summary>
        /// "#RRGGBB" or "#AARRGGBB", with or without '#'; null for anything else.
        /// </summary>
        public static CyvezaColor FromHex(string hex)
        {
            string digits = hex?.Trim().TrimStart('#');
            if (digits == null || (digits.Length != 6 && digits.Length != 8)
                || !uint.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint argb))
                return null;
            // Six digits carry no alpha, so the colour is made opaque: "FF8000" becomes A 255, R
            // 255, G 128, B 0.
            if (digits.Length == 6)
                argb |= 0xFF000000;
            return new CyvezaColor((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }

        public object Clone() => MemberwiseClone();

        public override bool Equals(object obj) =>
            obj is CyvezaColor other && other.A == A && other.R == R && other.G == G && other.B == B;

        public override int GetHashCode() => HashCode.Combine(A, R, G, B);

        /// <summary>
        /// Always writes alpha, so FromHex of this text gives back the same ARGB but GrayScale 0.
        /// </summary>
        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }
}
