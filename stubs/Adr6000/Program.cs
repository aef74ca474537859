/*
 * Stand-in for an ADR 6000 counter (a device, which is not here): runs the HTTP endpoint of
 * Adr6000StandIn on localhost until Enter is pressed.
 * Usage: Adr6000StandIn <folder> <user> <password> [port]
 */
using System;

namespace Adr6000StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: Adr6000StandIn <folder> <user> <password> [port]");
                return 1;
            }

            var port = args.Length > 3 ? int.Parse(args[3], System.Globalization.CultureInfo.InvariantCulture) : 0;
            using var device = new Adr6000Endpoint(args[0], args[1], args[2]);
            device.Start(port);
            Console.WriteLine("ADR 6000 stand-in listening on {0} (serving {1}). Press Enter to stop.", device.BaseAddress, device.Folder);
            Console.ReadLine();
            return 0;
        }
    }
}
