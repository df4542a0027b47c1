/*
 * Reads the pipe names, device id, debug flag and optional characteristic ids from the command
 * line and runs one Communication session. With fewer than four arguments it returns at once.
 */
using System;

namespace Cyveza.BTCommunicate
{
    class Program
    {
        static void Main(string[] args)
        {
            /* towatcher,tolabelife,tonotify,btId, printDebug, notifyid,flowid,writeid
             */
            if (args.Length < 4)
            {
                return;
            }
            var towatcher = args[0];
            var tolabelife = args[1];
            var tonotify = args[2];
            var btId = args[3];
            var debug = false;
            if (args.Length > 4)
            {
                // A value that does not parse as a bool leaves debug false.
                bool.TryParse(args[4], out debug);
            }
            var notifyid = string.Empty;
            var flowid = string.Empty;
            var writeid = string.Empty;
            if (args.Length > 5)
            {
                notifyid = args[5];
            }
            if (args.Length > 6)
            {
                flowid = args[6];
            }
            if (args.Length > 7)
            {
                writeid = args[7];
            }
            // Init blocks until the read pipe's wait returns. Disposing exits the process unless
            // debug is on, so the ReadKey below is reached only in debug mode.
            using (Communication communication = new Communication())
            {
                communication.Init(towatcher, tolabelife, tonotify, btId, debug, notifyid,flowid,writeid);
            }
            if (debug)
            {
                Console.ReadKey();
            }
        }
    }
}
