/*
 * Stand-in for Windows' Uniscribe (usp10.dll), which can't be had here. It exports the three
 * functions that 004's BidiConverter calls, with Uniscribe's signatures and meaning, and does the
 * bidi work with ICU's ubidi. The build compiles it to a file named usp10.dll next to the
 * assemblies that run BidiConverter.
 */
#include <stdint.h>
#include <unicode/ubidi.h>
#include <unicode/uchar.h>

typedef int32_t HRESULT;
#define S_OK 0
#define S_FALSE 1
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define E_FAIL ((HRESULT)0x80004005)

#define SIC_COMPLEX 1
#define SIC_ASCIIDIGIT 2
#define SIC_NEUTRAL 4

typedef struct { uint32_t bits; } SCRIPT_CONTROL;
typedef struct { uint16_t bits; } SCRIPT_STATE;          /* low 5 bits: uBidiLevel */
typedef struct { uint16_t bits; SCRIPT_STATE s; } SCRIPT_ANALYSIS; /* bit 10: fRTL */
typedef struct { int32_t iCharPos; SCRIPT_ANALYSIS a; } SCRIPT_ITEM;

/* S_OK when the text needs bidi processing, S_FALSE when it can be shown as it is. */
HRESULT ScriptIsComplex(const UChar *chars, int32_t count, uint32_t flags)
{
    if (chars == 0 || count <= 0)
        return E_INVALIDARG;
    for (int32_t i = 0; i < count; i++) {
        UChar32 c = chars[i];
        switch (u_charDirection(c)) {
        case U_RIGHT_TO_LEFT: case U_RIGHT_TO_LEFT_ARABIC: case U_ARABIC_NUMBER:
        case U_LEFT_TO_RIGHT_EMBEDDING: case U_LEFT_TO_RIGHT_OVERRIDE:
        case U_RIGHT_TO_LEFT_EMBEDDING: case U_RIGHT_TO_LEFT_OVERRIDE:
        case U_POP_DIRECTIONAL_FORMAT: case U_DIR_NON_SPACING_MARK:
        case U_LEFT_TO_RIGHT_ISOLATE: case U_RIGHT_TO_LEFT_ISOLATE:
        case U_FIRST_STRONG_ISOLATE: case U_POP_DIRECTIONAL_ISOLATE:
            return S_OK;
        case U_WHITE_SPACE_NEUTRAL: case U_OTHER_NEUTRAL: case U_BLOCK_SEPARATOR:
        case U_SEGMENT_SEPARATOR:
            if (flags & SIC_NEUTRAL)
                return S_OK;
            break;
        default:
            break;
        }
        if ((flags & SIC_ASCIIDIGIT) && c >= '0' && c <= '9')
            return S_OK;
    }
    return S_FALSE;
}

/* Splits the text into runs of one embedding level, in logical order, and writes the
   terminating item whose iCharPos is the text length. */
HRESULT ScriptItemize(const UChar *chars, int32_t count, int32_t maxItems,
                      const SCRIPT_CONTROL *control, const SCRIPT_STATE *state,
                      SCRIPT_ITEM *items, int32_t *itemCount)
{
    (void)control;
    if (chars == 0 || count <= 0 || items == 0 || itemCount == 0 || maxItems < 2)
        return E_INVALIDARG;
    UErrorCode err = U_ZERO_ERROR;
    UBiDi *bidi = ubidi_openSized(count, 0, &err);
    if (U_FAILURE(err))
        return E_OUTOFMEMORY;
    UBiDiLevel paraLevel = state ? (UBiDiLevel)(state->bits & 0x1F) : 0;
    ubidi_setPara(bidi, chars, count, paraLevel, 0, &err);
    if (U_FAILURE(err)) {
        ubidi_close(bidi);
        return E_FAIL;
    }
    int32_t n = 0, pos = 0;
    HRESULT hr = S_OK;
    while (pos < count) {
        int32_t limit;
        UBiDiLevel level;
        ubidi_getLogicalRun(bidi, pos, &limit, &level);
        if (n + 1 >= maxItems) {
            hr = E_OUTOFMEMORY;
            break;
        }
        items[n].iCharPos = pos;
        items[n].a.bits = (uint16_t)((level & 1) ? 0x400 : 0);
        items[n].a.s.bits = (uint16_t)(level & 0x1F);
        n++;
        pos = limit;
    }
    ubidi_close(bidi);
    if (hr != S_OK)
        return hr;
    items[n].iCharPos = count;
    items[n].a.bits = 0;
    items[n].a.s.bits = 0;
    *itemCount = n;
    return S_OK;
}

/* Maps the runs' levels to their visual order (rule L2). */
HRESULT ScriptLayout(int32_t runs, const uint8_t *levels, int32_t *visualToLogical,
                     int32_t *logicalToVisual)
{
    if (runs <= 0 || levels == 0 || (visualToLogical == 0 && logicalToVisual == 0))
        return E_INVALIDARG;
    if (visualToLogical)
        ubidi_reorderVisual(levels, runs, visualToLogical);
    if (logicalToVisual)
        ubidi_reorderLogical(levels, runs, logicalToVisual);
    return S_OK;
}
