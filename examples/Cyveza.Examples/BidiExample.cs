/*
 * Prints the first argument converted by BidiConverter.Convert, with right-to-left and mirroring
 * switched on by the words after it.
 */
using System;
using SybeTor.Bidi;

namespace Cyveza.Examples
{
    /// <summary>
    /// 004: bidi &lt;text&gt; [rtl] [mirror] prints the text in visual order.
    /// </summary>
    static class BidiExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: bidi <text> [rtl] [mirror]");
                return 1;
            }
            // The search starts at index 1, so the text itself is never taken as an option;
            // options may come in any order, as in "bidi abc mirror rtl".
            bool rtl = Array.IndexOf(args, "rtl", 1) > 0;
            bool mirror = Array.IndexOf(args, "mirror", 1) > 0;
            Console.WriteLine(BidiConverter.Convert(args[0], rtl, mirror));
            return 0;
        }
    }
}
