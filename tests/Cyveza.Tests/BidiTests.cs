/*
 * Checks that BidiConverter.Convert(text, rtl, mirror) returns mixed Latin, Hebrew and Arabic text
 * in visual order. The second argument picks the paragraph direction, and the third controls
 * whether brackets inside right-to-left runs are swapped.
 */
using SybeTor.Bidi;
using Xunit;

namespace Cyveza.Tests
{
    public class BidiTests
    {
        [Theory]
        [InlineData("abc שלום 123", false, "abc 123 םולש")]
        [InlineData("abc שלום 123", true, "123 םולש abc")]
        [InlineData("مرحبا 12 x", true, "x 12 ابحرم")]
        public void MixedTextComesBackInVisualOrder(string text, bool rtl, string expected)
        {
            // Hebrew and Arabic letters come back reversed, while digits keep their order and are
            // placed next to the right-to-left run they follow.
            Assert.Equal(expected, BidiConverter.Convert(text, rtl, false));
        }

        [Fact]
        public void DirectionMirrorsBracketsOnlyInRightToLeftRuns()
        {
            // Without mirroring, the reversed right-to-left run shows its brackets the wrong way
            // round, ")םולש("; with mirroring they read "(םולש)". In a left-to-right run, "{<a>}"
            // stays as written.
            Assert.Equal("abc )םולש(", BidiConverter.Convert("(שלום) abc", true, false));
            Assert.Equal("abc (םולש)", BidiConverter.Convert("(שלום) abc", true, true));
            Assert.Equal("{<a>} םולש", BidiConverter.Convert("{<a>} שלום", false, true));
        }

        [Theory]
        [InlineData("plain (latin) text 42")]
        [InlineData("")]
        [InlineData("א")]
        [InlineData(null)]
        public void SimpleInputComesBackUnchanged(string text)
        {
            // Null, empty, purely left-to-right text and a lone Hebrew letter come back as given,
            // even with both flags set.
            Assert.Equal(text, BidiConverter.Convert(text, true, true));
        }
    }
}
