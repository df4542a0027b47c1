/*
 * Round-trips FontSaver through the template BinarySaver, whose Load returns a bool and hands the
 * object out through an out parameter. Every failing load gives false and a null object: a missing
 * file, a text file, or a file holding another saved type. A save into folders that do not exist
 * gives false rather than throwing.
 */
using System.IO;
using Cyveza.PrintingTemplate.LabelifeTemplate;
using Xunit;

namespace Cyveza.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void BinarySaverGivesBackWhatItSaved()
        {
            string file = Path.Combine(Helpers.TempFolder(), "font.bin");
            var saver = new BinarySaver<FontSaver>();
            Assert.True(saver.Save(new FontSaver { FontFamily = "Courier", FontSize = 9.5f, IsBold = true }, file));
            Assert.True(saver.Load(file, out var font));
            // IsItalic was never set, so it comes back false.
            Assert.Equal(("Courier", 9.5f, true, false), (font.FontFamily, font.FontSize, font.IsBold, font.IsItalic));
        }

        [Fact]
        public void BinarySaverGivesFalseAndDefaultForMissingOrUnreadableFiles()
        {
            string folder = Helpers.TempFolder();
            var saver = new BinarySaver<FontSaver>();
            Assert.False(saver.Load(Path.Combine(folder, "none.bin"), out var missing));
            Assert.Null(missing);
            File.WriteAllText(Path.Combine(folder, "bad.bin"), "text");
            Assert.False(saver.Load(Path.Combine(folder, "bad.bin"), out var bad));
            Assert.Null(bad);
            new BinarySaver<ImageSaver>().Save(new ImageSaver(), Path.Combine(folder, "image.bin"));
            // A file written for ImageSaver fails to load as FontSaver rather than being
            // converted.
            Assert.False(saver.Load(Path.Combine(folder, "image.bin"), out var other));
            Assert.Null(other);
            // This Save has no option to create folders, so missing folders make it return false.
            Assert.False(saver.Save(new FontSaver(), Path.Combine(folder, "no", "such", "folder.bin")));
        }
    }
}
