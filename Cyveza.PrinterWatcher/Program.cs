/*
 * Runs the watcher with the read and write pipe names from the first two arguments, and exits if
 * fewer are given.
 */
namespace Cyveza.PrinterWatcher
{
	class Program
	{
		static void Main(string[] args)
		{
			if (args.Length < 2)
				return;
			string towatcher = args[0];
			string tolabelife = args[1];
			using (PrinterWatcher pw = new PrinterWatcher())
			{
				pw.Init(towatcher, tolabelife);
			}
		}
	}
}
