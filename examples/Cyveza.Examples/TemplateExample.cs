/*
 * Saves or loads a FontSaver through BinarySaver<FontSaver>. Save builds the font from family,
 * size and an optional bold word, then prints whether Save succeeded. Load prints family, size and
 * bold, or "not loaded" with exit code 1. Anything else prints usage and returns 1.
 */
using System;
using System.Globalization;
using Cyveza.PrintingTemplate.LabelifeTemplate;

namespace Cyveza.Examples
{
    /// <summary>
    /// 002: template save &lt;file&gt; &lt;font family&gt; &lt;size&gt; [bold] writes a font setting with
    /// BinarySaver; template load &lt;file&gt; reads it back.
    /// </summary>
    static class TemplateExample
    {
        public static int Run(string[] args)
        {
            var saver = new BinarySaver<FontSaver>();
            // Save needs a file, a family and a size; only a fifth argument that is exactly "bold"
            // sets IsBold.
            if (args.Length >= 4 && args[0] == "save")
            {
                // The size is parsed with the invariant culture, so "12.5" works everywhere; a
                // size that is not a number throws.
                var font = new FontSaver { FontFamily = args[2], FontSize = float.Parse(args[3], CultureInfo.InvariantCulture), IsBold = args.Length > 4 && args[4] == "bold" };
                // Returns 0 even when Save fails; only the printed word tells.
                Console.WriteLine(saver.Save(font, args[1]) ? "saved" : "not saved");
                return 0;
            }
            if (args.Length >= 2 && args[0] == "load")
            {
                if (!saver.Load(args[1], out var font))
                {
                    Console.WriteLine("not loaded");
                    return 1;
                }
                // The size is printed with the invariant culture, so 12.5 shows as "12.5" in any
                // locale.
                Console.WriteLine($"{font.FontFamily} {font.FontSize.ToString(CultureInfo.InvariantCulture)}{(font.IsBold ? " bold" : "")}");
                return 0;
            }
            Console.Error.WriteLine("usage: template save <file> <font family> <size> [bold] | template load <file>");
            return 1;
        }
    }
}
