/*
 * Defines mutable float size, point and rectangle types that clone by copying every field and
 * compare by exact float equality, with hashes built from the same fields.
 */
using System;

namespace Cyveza.Common
{
    [Serializable]
    public class CyvezaSize : ICloneable
    {
        public float Width { get; set; }
        public float Height { get; set; }

        public CyvezaSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public object Clone() => MemberwiseClone();

        /// <summary>
        /// Compares floats exactly, so values that differ only by rounding are unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is CyvezaSize other && other.Width == Width && other.Height == Height;

        /// <summary>
        /// The hash follows the fields Equals uses, so changing a size after using it as a hash set
        /// entry or dictionary key loses it there.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Width, Height);
    }

    [Serializable]
    public class CyvezaPoint : ICloneable
    {
        public float X { get; set; }
        public float Y { get; set; }

        public object Clone() => MemberwiseClone();

        public override bool Equals(object obj) => obj is CyvezaPoint other && other.X == X && other.Y == Y;

        public override int GetHashCode() => HashCode.Combine(X, Y);
    }

    [Serializable]
    public class CyvezaRect : ICloneable
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        public object Clone() => MemberwiseClone();

        public override bool Equals(object obj) =>
            obj is CyvezaRect other && other.X == X && other.Y == Y && other.Width == Width && other.Height == Height;

        public override int GetHashCode() => HashCode.Combine(X, Y, Width, Height);
    }
}
