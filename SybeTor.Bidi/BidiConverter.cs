using System;

namespace SybeTor.Bidi
{
    /// <summary>
    /// Contains the method for performing the BiDi transformation, converting the string into visual form from logical form.
    /// </summary>
    public static class BidiConverter
    {
        /// <summary>
        /// Converts the string from logical form into the visual form using Uniscribe API.
        /// </summary>
        /// <param name="value">The string, which should be converted.</param>
        /// <param name="rtl">A boolean, which indicates which direction in the base text is used by default. If the value is set to true, then the base direction of the text is right-to-left; otherwise, it is left-to-right.</param>
        /// <param name="direction">A boolean, which indicates whether the sequences should be replaced with their mirrored counterparts in the transformation.</param>
        /// <returns>The string after the transformation has been applied.</returns>
        public static string Convert(string value, bool rtl, bool direction)
        {
            // Null passes through as null, and strings of zero or one character are returned
            // unchanged. With fewer than two characters there is nothing to reorder.
            if (value == null) return null; 
            var iLength = value.Length;
            if (iLength <= 1) return value;

            // A nonzero result from ScriptIsComplex means the text holds no characters that need
            // shaping or reordering, or the call failed. Either way the input is handed back as
            // is.
            if (NativeMethods.ScriptIsComplex(value, iLength, 5u) != 0)
                return value;

            SCRIPT_CONTROL psControl = new SCRIPT_CONTROL();

            SCRIPT_STATE psState = new SCRIPT_STATE();

            int cItems = 0;
            // One item per character is the worst case. The extra slot holds the terminating item
            // that ScriptItemize appends, so a smaller array can make itemization fail and return
            // the input unchanged.
            int iMaxItemCount = iLength + 1;

            // Level 1 makes the paragraph base direction right-to-left, and level 0 makes it
            // left-to-right. The state is freshly zeroed, so setting only these bits leaves every
            // other flag clear.
            psState.uBidiLevel = (ushort)(rtl ? 1 : 0);

            SCRIPT_ITEM[] pItems = new SCRIPT_ITEM[iMaxItemCount];

            // Any failure from itemization returns the original string instead of a partial
            // result.
            if (NativeMethods.ScriptItemize(value, iLength, iMaxItemCount, ref psControl, ref psState, pItems, out cItems) != 0)
                return value;

            // Each character receives the bidi level of the item that contains it. Every position
            // below iLength is covered because the items are contiguous up to the terminating
            // item.
            byte[] pLevels = new byte[iLength];

            for (int iItem = 0; iItem < cItems; iItem++)
            {
                // The level comes from the item's analysis state, which holds the resolved
                // embedding level for the run.
                ushort iLevel = pItems[iItem].a.s.uBidiLevel;

                // This reads pItems[iItem + 1] even on the last item. ScriptItemize writes one
                // extra terminating item after the cItems real ones, and its iCharPos equals the
                // string length. That is why the array has iLength + 1 slots and why this loop
                // stops at cItems rather than cItems - 1.
                for (int i = pItems[iItem].iCharPos, iEnd = pItems[iItem + 1].iCharPos; i < iEnd; i++)
                    pLevels[i] = (byte)iLevel;
            }

            int[] pVisToLog = new int[iLength];

            // pLevels is indexed in logical order. ScriptLayout fills pVisToLog so that
            // pVisToLog[visual] gives the logical index shown at that position. For example,
            // levels [0,0,1,1] give [0,1,3,2]: the two right-to-left characters change places.
            if (NativeMethods.ScriptLayout(iLength, pLevels, pVisToLog, null) != 0)
                return value;
            
            char[] RetBuff = new char[iLength];
            char chSource;
            int iLog;
            byte ubLevel;

            for (int i = 0; i < iLength; i++)
            {
                // Walk the output in visual order, pulling each character from its logical
                // position in the source.
                iLog = pVisToLog[i];
                chSource = value[iLog];
                // The level is looked up by the logical index because pLevels was filled in
                // logical order.
                ubLevel = pLevels[iLog];

                // An odd embedding level marks a right-to-left character. Mirroring applies only
                // there, and only when the caller passes true for direction.
                if (direction && ((ubLevel & 1) == 1))
                    switch (chSource)
                    {
                        case '{':
                            chSource = '}';
                            break;
                        case '}':
                            chSource = '{';
                            break;
                        case '(':
                            chSource = ')';
                            break;
                        case ')':
                            chSource = '(';
                            break;
                        case '<':
                            chSource = '>';
                            break;
                        case '>':
                            chSource = '<';
                            break;
                        default:
                            break;
                    }

                RetBuff[i] = chSource;
            }

            // The output length always equals the input length. Characters are only permuted and
            // possibly mirrored, never added or removed.
            return new string(RetBuff,0, iLength);
        }
    }

    /// <summary>
    /// Packed flags matching the native SCRIPT_CONTROL bitfield. Its size must stay one 32-bit
    /// field for the native call to read it correctly.
    /// </summary>
    internal struct SCRIPT_CONTROL
    {
        /// <summary>
        /// All properties below read and write slices of this single field. The masks and shifts in
        /// each property define the bit layout.
        /// </summary>
        public uint bitvector1;
        public uint uDefaultLanguage
        { // Based on bitfield width 16 shifted by 0
            get {return  (bitvector1 & 0xFFFF);}
            // Setters OR the shifted value into the field, so they can set bits but never clear
            // ones already set.
            set { bitvector1 = value | bitvector1; }
        }
        public uint fContextDigits
        { // Based on bitfield width 1 shifted by 16
            get {return ((bitvector1 & 0x10000) >> 16);}
            set { bitvector1 = value << 16 | bitvector1; }
        }
        public uint fInvertPreBoundDir
        { // Based on bitfield width 1 shifted by 17
            get {return ((bitvector1 & 0x20000) >> 17);}
            set { bitvector1 = value << 17 | bitvector1; }
        }
        public uint fInvertPostBoundDir
        { // Based on bitfield width 1 shifted by 18
            get {return ((bitvector1 & 0x40000) >> 18);}
            set { bitvector1 = value << 18 | bitvector1; }
        }
        public uint fLinkStringBefore
        { // Based on bitfield width 1 shifted by 19
            get {return ((bitvector1 & 0x80000) >> 19);}
            set { bitvector1 = value << 19 | bitvector1; }
        }
        public uint fLinkStringAfter
        { // Based on bitfield width 1 shifted by 20
            get {return ((bitvector1 & 0x100000) >> 20);}
            set { bitvector1 = value << 20 | bitvector1; }
        }
        public uint fNeutralOverride
        { // Based on bitfield width 1 shifted by 21
            get {return ((bitvector1 & 0x200000) >> 21);}
            set { bitvector1 = value << 21 | bitvector1; }
        }
        public uint fNumericOverride
        { // Based on bitfield width 1 shifted by 22
            get {return ((bitvector1 & 0x400000) >> 22);}
            set { bitvector1 = value << 22 | bitvector1; }
        }
        public uint fLegacyBidiClass
        { // Based on bitfield width 1 shifted by 23
            get {return ((bitvector1 & 0x800000) >> 23);}
            set { bitvector1 = value << 23 | bitvector1; }
        }
        public uint fMergeNeutralItems
        { // Based on bitfield width 1 shifted by 24
            get {return ((bitvector1 & 0x1000000) >> 24);}
            set { bitvector1 = value << 24 | bitvector1; }
        }
        public uint fUseStandardBidi
        { // Based on bitfield width 1 shifted by 25
            get {return ((bitvector1 & 0x2000000) >> 25);}
            set { bitvector1 = value << 25 | bitvector1; }
        }
        public uint fReserved
        { // Based on bitfield width 6 shifted by 26
            get {return ((bitvector1 & 0xFC000000) >> 26);}
            set { bitvector1 = value << 26 | bitvector1; }
        }
    }

    /// <summary>
    /// Packed flags matching the native SCRIPT_STATE bitfield, 16 bits wide. The low 5 bits hold
    /// the embedding level, so levels range from 0 to 31.
    /// </summary>
    internal struct SCRIPT_STATE
    {
        public ushort bitvector1;
        public ushort uBidiLevel
        { // Based on bitfield width 5 shifted by 0
            // Only the low 5 bits are returned, so higher flags never leak into the level read by
            // the layout loop.
            get {return  (ushort)(bitvector1 & 0x1F);}
            set { bitvector1 = (ushort)(value | bitvector1); }
        }
        public ushort fOverrideDirection
        { // Based on bitfield width 1 shifted by 5
            get {return ((ushort)((bitvector1 & 0x20) >> 5));}
            set { bitvector1 = (ushort)(value << 5 | bitvector1); }
        }
        public ushort fInhibitSymSwap
        { // Based on bitfield width 1 shifted by 6
            get {return ((ushort)((bitvector1 & 0x40) >> 6));}
            set { bitvector1 = (ushort)(value << 6 | bitvector1); }
        }
        public ushort fCharShape
        { // Based on bitfield width 1 shifted by 7
            get {return ((ushort)((bitvector1 & 0x80) >> 7));}
            set { bitvector1 = (ushort)(value << 7 | bitvector1); }
        }
        public ushort fDigitSubstitute
        { // Based on bitfield width 1 shifted by 8
            get {return ((ushort)((bitvector1 & 0x100) >> 8));}
            set { bitvector1 = (ushort)(value << 8 | bitvector1); }
        }
        public ushort fInhibitLigate
        { // Based on bitfield width 1 shifted by 9
            get {return ((ushort)((bitvector1 & 0x200) >> 9));}
            set { bitvector1 = (ushort)(value << 9 | bitvector1); }
        }
        public ushort fDisplayZWG
        { // Based on bitfield width 1 shifted by 10
            get {return ((ushort)((bitvector1 & 0x400) >> 10));}
            set { bitvector1 = (ushort)(value << 10 | bitvector1); }
        }
        public ushort fArabicNumContext
        { // Based on bitfield width 1 shifted by 11
            get {return ((ushort)((bitvector1 & 0x800) >> 11));}
            set { bitvector1 = (ushort)(value << 11 | bitvector1); }
        }
        public ushort fGcpClusters
        { // Based on bitfield width 1 shifted by 12
            get {return ((ushort)((bitvector1 & 0x1000) >> 12));}
            set { bitvector1 = (ushort)(value << 12 | bitvector1); }
        }
        public ushort fReserved
        { // Based on bitfield width 1 shifted by 13
            get {return ((ushort)((bitvector1 & 0x2000) >> 13));}
            set { bitvector1 = (ushort)(value << 13 | bitvector1); }
        }
        public ushort fEngineReserved
        { // Based on bitfield width 2 shifted by 14
            get {return ((ushort)((bitvector1 & 0xC000) >> 14));}
            set { bitvector1 = (ushort)(value << 14 | bitvector1); }
        }
    }

    /// <summary>
    /// Per-item analysis as returned inside SCRIPT_ITEM. The field order, a 16-bit flag field
    /// followed by the state, must match the native layout.
    /// </summary>
    internal struct SCRIPT_ANALYSIS
    {
        public ushort bitvector1;
        /// <summary>
        /// Convert reads the resolved bidi level of each item from this nested state.
        /// </summary>
        public SCRIPT_STATE s;
        public ushort eScript
        { // Based on bitfield width 10 shifted by 0
            get {return  (ushort)(bitvector1 & 0x3FF);}
            set { bitvector1 = (ushort)(value | bitvector1); }
        }
        public ushort fRTL
        { // Based on bitfield width 1 shifted by 10
            get {return ((ushort)((bitvector1 & 0x400) >> 10));}
            set { bitvector1 = (ushort)(value << 10 | bitvector1); }
        }
        public ushort fLayoutRTL
        { // Based on bitfield width 1 shifted by 11
            get {return ((ushort)((bitvector1 & 0x800) >> 11));}
            set { bitvector1 = (ushort)(value << 11 | bitvector1); }
        }
        public ushort fLinkBefore
        { // Based on bitfield width 1 shifted by 12
            get {return ((ushort)((bitvector1 & 0x1000) >> 12));}
            set { bitvector1 = (ushort)(value << 12 | bitvector1); }
        }
        public ushort fLinkAfter
        { // Based on bitfield width 1 shifted by 13
            get {return ((ushort)((bitvector1 & 0x2000) >> 13));}
            set { bitvector1 = (ushort)(value << 13 | bitvector1); }
        }
        public ushort fLogicalOrder
        { // Based on bitfield width 1 shifted by 14
            get {return ((ushort)((bitvector1 & 0x4000) >> 14));}
            set { bitvector1 = (ushort)(value << 14 | bitvector1); }
        }
        public ushort fNoGlyphIndex
        { // Based on bitfield width 1 shifted by 15
            get {return ((ushort)((bitvector1 & 0x8000) >> 15));}
            set { bitvector1 = (ushort)(value << 15 | bitvector1); }
        }
    }

    /// <summary>
    /// Packed per-glyph attributes matching the native 16-bit bitfield.
    /// </summary>
    internal struct SCRIPT_VISATTR
    {
        public ushort bitvector1;
        public ushort uJustification
        { // Based on bitfield width 4 shifted by 0
            get {return  (ushort)(bitvector1 & 0xF);}
            set { bitvector1 = (ushort)(value | bitvector1); }
        }
        public ushort fClusterStart
        { // Based on bitfield width 1 shifted by 4
            get {return ((ushort)((bitvector1 & 0x10) >> 4));}
            set { bitvector1 = (ushort)(value << 4 | bitvector1); }
        }
        public ushort fDiacritic
        { // Based on bitfield width 1 shifted by 5
            get {return ((ushort)((bitvector1 & 0x20) >> 5));}
            set { bitvector1 = (ushort)(value << 5 | bitvector1); }
        }
        public ushort fZeroWidth
        { // Based on bitfield width 1 shifted by 6
            get {return ((ushort)((bitvector1 & 0x40) >> 6));}
            set { bitvector1 = (ushort)(value << 6 | bitvector1); }
        }
        public ushort fReserved
        { // Based on bitfield width 1 shifted by 7
            get {return ((ushort)((bitvector1 & 0x80) >> 7));}
            set { bitvector1 = (ushort)(value << 7 | bitvector1); }
        }
        public ushort fShapeReserved
        { // Based on bitfield width 8 shifted by 8
            get {return ((ushort)((bitvector1 & 0xFF00) >> 8));}
            set { bitvector1 = (ushort)(value << 8 | bitvector1); }
        }
    }

    /// <summary>
    /// Packed per-character break attributes matching the native 8-bit bitfield.
    /// </summary>
    internal struct SCRIPT_LOGATTR
    {
        public byte bitvector1;
        public byte fSoftBreak
        { // Based on bitfield width 1 shifted by 0
            get {return (byte)(bitvector1 & 0x1);}
            set { bitvector1 = (byte)(value | bitvector1); }
        }
        public byte fWhiteSpace
        { // Based on bitfield width 1 shifted by 1
            get {return (byte)((bitvector1 & 0x2) >> 1);}
            set { bitvector1 = (byte)(value << 1 | bitvector1); }
        }
        public byte fCharStop
        { // Based on bitfield width 1 shifted by 2
            get {return (byte)((bitvector1 & 0x4) >> 2);}
            set { bitvector1 = (byte)(value << 2 | bitvector1); }
        }
        public byte fWordStop
        { // Based on bitfield width 1 shifted by 3
            get {return (byte)((bitvector1 & 0x8) >> 3);}
            set { bitvector1 = (byte)(value << 3 | bitvector1); }
        }
        public byte fInvalid
        { // Based on bitfield width 1 shifted by 4
            get {return (byte)((bitvector1 & 0x10) >> 4);}
            set { bitvector1 = (byte)(value << 4 | bitvector1); }
        }
        public byte fReserved
        { // Based on bitfield width 3 shifted by 5
            get {return (byte)((bitvector1 & 0xE0) >> 5);}
            set { bitvector1 = (byte)(value << 5 | bitvector1); }
        }
    }

    /// <summary>
    /// Packed script properties matching the native two 32-bit fields; the flags past bit 31
    /// are in the second.
    /// </summary>
    internal struct SCRIPT_PROPERTIES
    {
        public uint bitvector1;
        public uint bitvector2;
        public uint langid
        { // Based on bitfield width 16 shifted by 0
            get {return  (bitvector1 & 0xFFFF);}
            set { bitvector1 = value | bitvector1; }
        }
        public uint fNumeric
        { // Based on bitfield width 1 shifted by 16
            get {return ((bitvector1 & 0x10000) >> 16);}
            set { bitvector1 = value << 16 | bitvector1; }
        }
        public uint fComplex
        { // Based on bitfield width 1 shifted by 17
            get {return ((bitvector1 & 0x20000) >> 17);}
            set { bitvector1 = value << 17 | bitvector1; }
        }
        public uint fNeedsWordBreaking
        { // Based on bitfield width 1 shifted by 18
            get {return ((bitvector1 & 0x40000) >> 18);}
            set { bitvector1 = value << 18 | bitvector1; }
        }
        public uint fNeedsCaretInfo
        { // Based on bitfield width 1 shifted by 19
            get {return ((bitvector1 & 0x80000) >> 19);}
            set { bitvector1 = value << 19 | bitvector1; }
        }
        public uint bCharSet
        { // Based on bitfield width 8 shifted by 20
            get {return ((bitvector1 & 0xFF00000) >> 20);}
            set { bitvector1 = value << 20 | bitvector1; }
        }
        public uint fControl
        { // Based on bitfield width 1 shifted by 28
            get {return ((bitvector1 & 0x10000000) >> 28);}
            set { bitvector1 = value << 28 | bitvector1; }
        }
        public uint fPrivateUseArea
        { // Based on bitfield width 1 shifted by 29
            get {return ((bitvector1 & 0x20000000) >> 29);}
            set { bitvector1 = value << 29 | bitvector1; }
        }
        public uint fNeedsCharacterJustify
        { // Based on bitfield width 1 shifted by 30
            get {return ((bitvector1 & 0x40000000) >> 30);}
            set { bitvector1 = value << 30 | bitvector1; }
        }
        public uint fInvalidGlyph
        { // Based on bitfield width 1 shifted by 31
            get {return ((bitvector1 & 0x80000000) >> 31);}
            set { bitvector1 = value << 31 | bitvector1; }
        }
        public uint fInvalidLogAttr
        { // Based on bitfield width 1 shifted by 32
            get {return  (bitvector2 & 0x1);}
            set { bitvector2 = value | bitvector2; }
        }
        public uint fCDM
        { // Based on bitfield width 1 shifted by 33
            get {return ((bitvector2 & 0x2) >> 1);}
            set { bitvector2 = value << 1 | bitvector2; }
        }
        public uint fAmbiguousCharSet
        { // Based on bitfield width 1 shifted by 34
            get {return ((bitvector2 & 0x4) >> 2);}
            set { bitvector2 = value << 2 | bitvector2; }
        }
        public uint fClusterSizeVaries
        { // Based on bitfield width 1 shifted by 35
            get {return ((bitvector2 & 0x8) >> 3);}
            set { bitvector2 = value << 3 | bitvector2; }
        }
        public uint fRejectInvalid
        { // Based on bitfield width 1 shifted by 36
            get {return ((bitvector2 & 0x10) >> 4);}
            set { bitvector2 = value << 4 | bitvector2; }
        }
    }

    /// <summary>
    /// Digit substitution settings. The three 32-bit fields match the native structure: the two
    /// digit languages, then the substitution mode, then a reserved word.
    /// </summary>
    internal struct SCRIPT_DIGITSUBSTITUTE
    {
        public uint bitvector1;
        public uint bitvector2;
        public uint dwReserved;
        public uint NationalDigitLanguage
        { // Based on bitfield width 16 shifted by 0
            get {return  (bitvector1 & 0xFFFF);}
            set { bitvector1 = value | bitvector1; }
        }
        public uint TraditionalDigitLanguage
        { // Based on bitfield width 16 shifted by 16
            get {return ((bitvector1 & 0xFFFF0000) >> 16);}
            set { bitvector1 = value << 16 | bitvector1; }
        }
        public uint DigitSubstitute
        { // Based on bitfield width 8 shifted by 32
            get {return  (bitvector2 & 0xFF);}
            set { bitvector2 = value | bitvector2; }
        }
    }

    /// <summary>
    /// Per-character glyph property packed into 16 bits.
    /// </summary>
    internal struct SCRIPT_CHARPROP
    {
        public ushort bitvector1;
        public ushort fCanGlyphAlone
        { // Based on bitfield width 1 shifted by 0
            get {return  (ushort)(bitvector1 & 0x1);}
            set { bitvector1 = (ushort)(value | bitvector1); }
        }
        public ushort reserved
        { // Based on bitfield width 15 shifted by 1
            get {return ((ushort)((bitvector1 & 0xFFFE) >> 1));}
            set { bitvector1 = (ushort)(value << 1 | bitvector1); }
        }
    }
}
