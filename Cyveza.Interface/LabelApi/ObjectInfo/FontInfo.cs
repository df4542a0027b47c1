/*
 * Holds the formatting of one run of label text and the half-open character range it applies to.
 * Every public setter except NeedTransform and IsAdd hands the property name and a reference to
 * its backing field to PropertyChangeWithUndo from the base class. The full constructor assigns
 * through those setters, so its values take the same path as later edits. Equals compares every
 * setting field by field, Clone rebuilds an instance through the full constructor, and Contain
 * tests whether a character position falls inside Index and Len.
 */
using Cyveza.Common;
using Cyveza.Common.Enum;
using Cyveza.Interface.Undo;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Cyveza.Interface.LabelApi.ObjectInfo
{
    /// <summary>
    /// Formatting for a run of text; Index and Len give the character range it covers, and every
    /// other property records undo through the owner.
    /// </summary>
    public class FontInfo : ObjectInfoBase
    {
        private FontFamily _fontFamily;

        /// <summary>
        /// Only the FontSize setter writes this field, and it does so only for a value whose Value
        /// is above zero, so a stored size is never zero or negative.
        /// </summary>
        private CyvezaPixcelMM _fontSize;

        private int _index;

        /// <summary>
        /// Together with _index this forms the range that Contain tests, and neither field is
        /// checked. A negative length gives an empty range: Index 4 with Len -1 gives Index + Len
        /// of 3, and no point satisfies both 4 &lt;= p and 3 &gt; p.
        /// </summary>
        private int _len;

        private bool _isBold;

        private bool _isItalic;

        private bool _isUnderline;

        private float _wordSpacing;

        private float _lineSpacing;

        private bool _isScaleX;

        private bool _isScaleY;

        /// <summary>
        /// Starts true, matching the isAutoSize default of the full constructor, so both
        /// constructors begin with auto size on.
        /// </summary>
        private bool _isAutoSize = true;

        private FontSpacingType _lineSpacingType;

        private FontSpacingType _wordSpacingType;

        private bool _is690Underline;

        private bool _onUpperRight;

        private bool _onLowerRight;

        /// <summary>
        /// A plain float kept apart from _fontSize; unlike FontSize, its setter has no range check,
        /// so zero or negative values are stored.
        /// </summary>
        private float _size;

        /// <summary>
        /// Left out of both Equals and Clone, so it never affects equality.
        /// </summary>
        private bool _isAdd;

        /// <summary>
        /// An auto-property, so assigning it writes the value directly with no
        /// PropertyChangeWithUndo call; Equals and Clone still include it.
        /// </summary>
        public bool NeedTransform { get; set; }

        public int Index
        {
            get => _index;
            set
            {
                // The string passed is the property's own name written as a literal, paired with a
                // ref to its backing field; every undo-tracked setter below follows this pattern.
                PropertyChangeWithUndo("Index", ref _index, value);
            }
        }

        public int Len
        {
            get => _len;
            set
            {
                PropertyChangeWithUndo("Len", ref _len, value);
            }
        }

        public FontFamily FontFamily
        {
            get => _fontFamily;
            set
            {
                PropertyChangeWithUndo("FontFamily", ref _fontFamily, value);
            }
        }

        public CyvezaPixcelMM FontSize
        {
            get => _fontSize;
            // A null value throws at the Value read instead of being ignored, so callers must
            // always pass a size object.
            set
            {
                // Zero or negative sizes are dropped without notice, so the old size stays; the
                // constructor relies on this too, leaving _fontSize null if given a non-positive
                // size.
                if (value.Value > 0f)
                {
                    PropertyChangeWithUndo("FontSize", ref _fontSize, value);
                }
            }
        }

        public bool IsBold
        {
            get => _isBold;
            set
            {
                PropertyChangeWithUndo("IsBold", ref _isBold, value);
            }
        }

        public bool IsItalic
        {
            get => _isItalic;
            set
            {
                PropertyChangeWithUndo("IsItalic", ref _isItalic, value);
            }
        }

        public bool IsUnderline
        {
            get => _isUnderline;
            set
            {
                PropertyChangeWithUndo("IsUnderline", ref _isUnderline, value);
            }
        }

        public float WordSpacing
        {
            get => _wordSpacing;
            set
            {
                PropertyChangeWithUndo("WordSpacing", ref _wordSpacing, value);
            }
        }

        public float LineSpacing
        {
            get => _lineSpacing;
            set
            {
                PropertyChangeWithUndo("LineSpacing", ref _lineSpacing, value);
            }
        }

        public bool IsScaleX
        {
            get => _isScaleX;
            set
            {
                PropertyChangeWithUndo("IsScaleX", ref _isScaleX, value);
            }
        }

        public bool IsScaleY
        {
            get => _isScaleY;
            set
            {
                PropertyChangeWithUndo("IsScaleY", ref _isScaleY, value);
            }
        }

        public bool IsAutoSize
        {
            get => _isAutoSize;
            set
            {
                PropertyChangeWithUndo("IsAutoSize", ref _isAutoSize, value);
            }
        }

        /// <summary>
        /// Unlike the other properties this one records no undo step and raises no change event.
        /// </summary>
        public bool IsAdd
        {
            get => _isAdd;
            set
            {
                _isAdd = value;
            }
        }

        public bool Is690Underline
        {
            get => _is690Underline;
            set
            {
                PropertyChangeWithUndo("Is690Underline", ref _is690Underline, value);
            }
        }

        public bool OnUpperRight
        {
            get => _onUpperRight;
            set
            {
                PropertyChangeWithUndo("OnUpperRight", ref _onUpperRight, value);
            }
        }

        public bool OnLowerRight
        {
            get => _onLowerRight;
            set
            {
                PropertyChangeWithUndo("OnLowerRight", ref _onLowerRight, value);
            }
        }

        public float Size
        {
            get => _size;
            set
            {
                PropertyChangeWithUndo("Size", ref _size, value);
            }
        }

        public FontSpacingType LineSpacingType
        {
            get => _lineSpacingType;
            set
            {
                PropertyChangeWithUndo("LineSpacingType", ref _lineSpacingType, value);
            }
        }

        public FontSpacingType WordSpacingType
        {
            get => _wordSpacingType;
            set
            {
                PropertyChangeWithUndo("WordSpacingType", ref _wordSpacingType, value);
            }
        }

        /// <summary>
        /// Leaves FontFamily and FontSize null, so Equals and Clone on an instance built this way
        /// throw until both are set.
        /// </summary>
        public FontInfo()
        {
        }

        /// <summary>
        /// Each argument is applied through its public setter rather than its backing field, so the
        /// FontSize positive check and PropertyChangeWithUndo both run during construction;
        /// NeedTransform, an auto-property, is stored without that call.
        /// </summary>
        public FontInfo(FontFamily fontFamily, CyvezaPixcelMM fontSize, bool isBold = false, bool isItalic = false, bool isUnderline = false, float wordSpacing = 0f, float lineSpacing = 0f, bool isScaleX = false, bool isScaleY = false, bool isAutoSize = true, int index = 0, int len = 0, bool needTransform = false, FontSpacingType lineSpacingType = FontSpacingType.Length, FontSpacingType wordSpacingType = FontSpacingType.Length, bool is690Underline = false, bool onUpperRight = false, bool onLowerRight = false, float size = 0f)
        {
            FontFamily = fontFamily;
            FontSize = fontSize;
            IsBold = isBold;
            IsItalic = isItalic;
            IsUnderline = isUnderline;
            // The spacing types are set before the spacing values, so any change handler that
            // reads the type sees the new one.
            LineSpacingType = lineSpacingType;
            WordSpacingType = wordSpacingType;
            WordSpacing = wordSpacing;
            LineSpacing = lineSpacing;
            IsScaleX = isScaleX;
            IsScaleY = isScaleY;
            IsAutoSize = isAutoSize;
            Index = index;
            Len = len;
            NeedTransform = needTransform;
            Is690Underline = is690Underline;
            OnUpperRight = onUpperRight;
            OnLowerRight = onLowerRight;
            Size = size;
        }

        /// <summary>
        /// Compares every setting, including Index, Len and NeedTransform, so two runs with the
        /// same look but a different range are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast gives null both for a null argument and for an object of another type,
            // so either case returns false; an instance of a subclass passes this test.
            FontInfo fontInfo = obj as FontInfo;
            if (fontInfo == null)
            {
                return false;
            }
            // Throws if FontFamily is null on this side; a null on the other side gives false.
            if (FontFamily.Equals(fontInfo.FontFamily))
            {
                if (IsUnderline.Equals(fontInfo.IsUnderline))
                {
                    if (IsBold.Equals(fontInfo.IsBold))
                    {
                        // FontSize is compared only when IsItalic matches, because && stops at the
                        // first false, so a null FontSize on this side throws only in that case.
                        if (IsItalic.Equals(fontInfo.IsItalic) && FontSize.Equals(fontInfo.FontSize))
                        {
                            // float.Equals is an exact test with no tolerance, so 1.0f and
                            // 1.0000001f differ; unlike ==, it also treats two NaN values as
                            // equal.
                            if (WordSpacing.Equals(fontInfo.WordSpacing))
                            {
                                if (LineSpacing.Equals(fontInfo.LineSpacing))
                                {
                                    if (Index.Equals(fontInfo.Index))
                                    {
                                        if (Len.Equals(fontInfo.Len))
                                        {
                                            if (IsAutoSize.Equals(fontInfo.IsAutoSize))
                                            {
                                                if (IsScaleX.Equals(fontInfo.IsScaleX))
                                                {
                                                    if (IsScaleY.Equals(fontInfo.IsScaleY))
                                                    {
                                                        if (NeedTransform.Equals(fontInfo.NeedTransform))
                                                        {
                                                            if (LineSpacingType.Equals(fontInfo.LineSpacingType))
                                                            {
                                                                if (WordSpacingType.Equals(fontInfo.WordSpacingType))
                                                                {
                                                                    if (Is690Underline.Equals(fontInfo.Is690Underline))
                                                                    {
                                                                        if (OnUpperRight.Equals(fontInfo.OnUpperRight))
                                                                        {
                                                                            if (OnLowerRight.Equals(fontInfo.OnLowerRight))
                                                                            {
                                                                                // Only a match on every field reaches the true
                                                                                // return; any single mismatch falls through to the
                                                                                // final false.
                                                                                if (Size.Equals(fontInfo.Size))
                                                                                {
                                                                                    return true;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Equals is overridden but the hash stays the base one, so equal instances can hash
        /// differently; do not rely on them as dictionary or set keys by value.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The copy is built through the full constructor, so its values run the setters again and
        /// it keeps the same Index and Len; IsAdd is not passed, so the copy starts with it false.
        /// </summary>
        public override object Clone()
        {
            // FontSize is copied deeply; FontFamily is passed on as the same instance.
            return new FontInfo(FontFamily, (CyvezaPixcelMM)FontSize.Clone(), IsBold, IsItalic, IsUnderline, WordSpacing, LineSpacing, IsScaleX, IsScaleY, IsAutoSize, Index, Len, NeedTransform, LineSpacingType, WordSpacingType, Is690Underline, OnUpperRight, OnLowerRight, Size);
        }

        /// <summary>
        /// The range is half-open: with Index 3 and Len 2, points 3 and 4 are inside and 5 is not;
        /// with Len 0 no point is inside.
        /// </summary>
        public bool Contain(int point)
        {
            // A negative point is outside every range whose Index is zero or more, because Index
            // <= point fails.
            return Index <= point && Index + Len > point;
        }
    }
}
