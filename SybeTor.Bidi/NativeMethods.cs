using System.Runtime.InteropServices;

namespace SybeTor.Bidi
{
    /// <summary>
    /// The Uniscribe calls that BidiConverter makes. Each returns an HRESULT: 0 (S_OK) on success.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("usp10.dll", CharSet = CharSet.Unicode)]
        internal static extern int ScriptIsComplex(string pwcInChars, int cInChars, uint dwFlags);

        [DllImport("usp10.dll", CharSet = CharSet.Unicode)]
        internal static extern int ScriptItemize(string pwcInChars, int cInChars, int cMaxItems,
            ref SCRIPT_CONTROL psControl, ref SCRIPT_STATE psState, [Out] SCRIPT_ITEM[] pItems, out int pcItems);

        [DllImport("usp10.dll")]
        internal static extern int ScriptLayout(int cRuns, byte[] pbLevel, [Out] int[] piVisualToLogical, int[] piLogicalToVisual);
    }

    /// <summary>
    /// One run found by ScriptItemize: where it starts and its analysis, as the native layout.
    /// </summary>
    internal struct SCRIPT_ITEM
    {
        public int iCharPos;
        public SCRIPT_ANALYSIS a;
    }
}
