/*
 * Prints one counter line per page. For each page index it builds a CounterInfo with the same
 * style, start, increment, optional prefix, suffix and zero count, and writes its ToString.
 */
using System;
using System.Globalization;
using Cyveza.Interface.LabelApi.ObjectInfo;

namespace Cyveza.Examples
{
    /// <summary>
    /// 001: counter &lt;style&gt; &lt;start&gt; &lt;increment&gt; &lt;pages&gt; [prefix] [suffix] [zeros] prints
    /// the counter text of each page.
    /// </summary>
    static class CounterExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: counter <Number|Hex|Hex0x|Oct|UpperLetter|LowerLetter> <start> <increment> <pages> [prefix] [suffix] [zeros]");
                return 1;
            }
            // Giving a prefix or suffix switches it on; a zero count above 0 switches on zero
            // padding with that count.
            string prefix = args.Length > 4 ? args[4] : null;
            string suffix = args.Length > 5 ? args[5] : null;
            int zeros = args.Length > 6 ? int.Parse(args[6]) : 0;
            // A count that is not a number throws FormatException and ends the program; a page
            // count of 0 or less prints nothing.
            int pages = int.Parse(args[3]);
            for (int page = 0; page < pages; page++)
            {
                // Start and increment are parsed with the invariant culture, so "1.5" reads the
                // same on every machine.
                var counter = new CounterInfo(prefix != null, suffix != null, prefix, suffix,
                    double.Parse(args[1], CultureInfo.InvariantCulture), double.Parse(args[2], CultureInfo.InvariantCulture),
                    zeros > 0, zeros, pages, page, args[0]);
                Console.WriteLine(counter);
            }
            return 0;
        }
    }
}
