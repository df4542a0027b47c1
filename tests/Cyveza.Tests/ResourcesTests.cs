/*
 * Checks the localization and embedded-resource lookups. TranslatedString reads a key from the
 * table chosen by its LocalizationType, DialogLoc exposes entries of the same tables as
 * properties, and ResourceLoader finds manifest resources by the ending of their names. No test
 * depends on another, so they can run in any order.
 */
using System;
using Cyveza.Resources;
using Cyveza.Resources.Localization;
using Xunit;

namespace Cyveza.Tests
{
    public class ResourcesTests
    {
        [Theory]
        [InlineData("About", LocalizationType.Dialog, "About")]
        [InlineData("SearchNoPrinter", LocalizationType.Dialog, "No printer searched!")]
        [InlineData("Code128", LocalizationType.Enum, "Code128")]
        [InlineData("About", LocalizationType.MainWindow, "About")]
        public void TranslatedStringGivesTheTableText(string key, LocalizationType type, string expected)
        {
            // TranslatedValue and ToString must both give the table text for the key.
            var text = new TranslatedString(key, type);
            Assert.Equal(expected, text.TranslatedValue);
            Assert.Equal(expected, text.ToString());
        }

        [Theory]
        [InlineData(LocalizationType.Dialog)]
        [InlineData(LocalizationType.Enum)]
        [InlineData(LocalizationType.MainWindow)]
        [InlineData(LocalizationType.ToolBox)]
        public void UnknownKeyGivesNull(LocalizationType type)
        {
            // A missing key gives null, not the key itself or an empty string. This holds for
            // every table listed, including ToolBox, which has no positive case above.
            Assert.Null(new TranslatedString("NoSuchKey", type).TranslatedValue);
        }

        [Fact]
        public void MultiLineTextKeepsItsLinesAndEntities()
        {
            var text = DialogLoc.SearchNoPrinterTip;
            Assert.Contains("printer's network", text);
            Assert.Contains("click \"Reset\"", text);
            // Splitting into three parts means the text keeps exactly two line breaks. The
            // apostrophe and quote checks show that escaped characters come through as plain
            // characters.
            Assert.Equal(3, text.Split('\n').Length);
        }

        [Fact]
        public void ResourceLookupNeedsTypeAndName()
        {
            Assert.Equal("About", ResourceLoader.GetResourceLookup(typeof(DialogLoc), "About"));
            // A null type or an empty name gives null rather than throwing.
            Assert.Null(ResourceLoader.GetResourceLookup(null, "About"));
            Assert.Null(ResourceLoader.GetResourceLookup(typeof(DialogLoc), ""));
        }

        [Fact]
        public void EmbeddedResourceStreamMatchesExactlyOneEnding()
        {
            using (var stream = ResourceLoader.GetEmbeddedResourceStream("Localization.MainWindowLoc.resources"))
                Assert.NotNull(stream);
            // Zero matches throw a plain Exception, and Assert.Throws needs that exact type. The
            // message is compared word for word, and the clip art lookup reports through the same
            // ending-based search.
            var none = Assert.Throws<Exception>(() => ResourceLoader.GetClipArt("Cat.png"));
            Assert.Equal("Resource ending with Cat.png not found.", none.Message);
            // "Loc.resources" ends the name of more than one localization table. The message lists
            // each full name after a line break.
            var many = Assert.Throws<Exception>(() => ResourceLoader.GetEmbeddedResourceStream("Loc.resources"));
            Assert.StartsWith("Multiple resources ending with Loc.resources found: " + Environment.NewLine, many.Message);
            Assert.Contains("Cyveza.Resources.Localization.DialogLoc.resources", many.Message);
        }

        [Fact]
        public void NoClipArtIsShipped()
        {
            Assert.Empty(ResourceLoader.GetAllClipArts());
        }
    }
}
