/*
 * Stand-in for an ADR counter (a device, which is not here): answers the ADR protocol on a
 * localhost TCP port from the files of a folder and a clock it holds, until Enter is pressed.
 * Usage: AdrCounterStandIn <folder> [port] [comId] [firmwareVersion]
 */
using System;
using System.Globalization;

namespace AdrCounterStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: AdrCounterStandIn <folder> [port] [comId] [firmwareVersion]");
                return 1;
            }

            var port = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 0;
            var counter = new AdrCounter(args[0])
            {
                ComId = args.Length > 2 ? int.Parse(args[2], CultureInfo.InvariantCulture) : 1,
            };
            if (args.Length > 3)
            {
                counter.FirmwareVersion = args[3];
            }

            using (counter)
            {
                counter.Start(port);
                Console.WriteLine("ADR counter stand-in listening on 127.0.0.1:{0} (files of {1}). Press Enter to stop.", counter.Port, counter.Folder);
                Console.ReadLine();
            }

            return 0;
        }
    }
}
