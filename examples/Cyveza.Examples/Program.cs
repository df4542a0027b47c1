/*
 * Chooses one example by the first argument and runs it with the arguments that follow, returning
 * its exit code. No argument or an unknown name prints the full usage and returns 1.
 */
using System;
using System.Linq;

namespace Cyveza.Examples
{
    /// <summary>
    /// One short example per library, chosen by the first argument.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // On an empty array, rest is empty and FirstOrDefault gives null, which reaches the
            // default case.
            var rest = args.Skip(1).ToArray();
            switch (args.FirstOrDefault())
            {
                case "translate": return TranslateExample.Run(rest);
                case "bidi": return BidiExample.Run(rest);
                case "bt-scan": return BtScanExample.Run(rest);
                case "counter": return CounterExample.Run(rest);
                case "template": return TemplateExample.Run(rest);
                default:
                    Console.Error.WriteLine("usage: Cyveza.Examples translate <Dialog|Enum|MainWindow|ToolBox> <key> | bidi <text> [rtl] [mirror] | bt-scan [name prefix...] | counter <style> <start> <increment> <pages> [prefix] [suffix] [zeros] | template save <file> <font family> <size> [bold] | template load <file>");
                    return 1;
            }
        }
    }
}
