using System;

namespace Cyveza.Common
{
    /// <summary>
    /// A length in millimetres.
    /// </summary>
    [Serializable]
    public class CyvezaPixcelMM : ICloneable
    {
        public float Value { get; set; }

        public CyvezaPixcelMM()
        {
        }

        public CyvezaPixcelMM(float mm)
        {
            Value = mm;
        }

        /// <summary>
        /// Sets the length from typographic points (1/72 inch) and returns this instance.
        /// </summary>
        public CyvezaPixcelMM SetValueFromPoint(float pt)
        {
            Value = pt * 25.4f / 72f;
            return this;
        }

        public object Clone() => new CyvezaPixcelMM(Value);

        public override bool Equals(object obj) => obj is CyvezaPixcelMM other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();
    }

    /// <summary>
    /// A point, size or rectangle in millimetres.
    /// </summary>
    [Serializable]
    public class CyvezaPixcelMM<T> : ICloneable where T : class, ICloneable
    {
        public T Value { get; set; }

        public CyvezaPixcelMM(T mm)
        {
            Value = mm;
        }

        public object Clone() => new CyvezaPixcelMM<T>((T)Value?.Clone());

        public override bool Equals(object obj) => obj is CyvezaPixcelMM<T> other && Equals(other.Value, Value);

        public override int GetHashCode() => Value?.GetHashCode() ?? 0;
    }
}
