/*
 * Prints the text of a key from the LocalizationType table named by the first argument, or "(no
 * text)" when the lookup gives null.
 */
using System;
using Cyveza.Resources;
using Cyveza.Resources.Localization;

namespace Cyveza.Examples
{
    /// <summary>
    /// 003: translate &lt;Dialog|Enum|MainWindow|ToolBox&gt; &lt;key&gt; prints the text of the key.
    /// </summary>
    static class TranslateExample
    {
        public static int Run(string[] args)
        {
            // This Enum.TryParse is case-sensitive, so "dialog" is rejected, while a numeric
            // string parses even if no member has that number.
            if (args.Length < 2 || !Enum.TryParse(args[0], out LocalizationType type))
            {
                Console.Error.WriteLine("usage: translate <Dialog|Enum|MainWindow|ToolBox> <key>");
                return 1;
            }
            Console.WriteLine(new TranslatedString(args[1], type).ToString() ?? "(no text)");
            return 0;
        }
    }
}
