/*
 * Plain settings holder with no logic. It names a destination site and station and two source
 * sites, each with a station and a map string.
 */
namespace Telnetix.Device.DataCollection
{
    public class FlattenedVirtualSite
    {
        public string DestinationSite { get; set; }

        public string DestinationStation { get; set; }

        public string Source1Site { get; set; }

        public string Source1Station { get; set; }

        public string Source1Map { get; set; }

        public string Source2Site { get; set; }

        public string Source2Station { get; set; }

        public string Source2Map { get; set; }
    }
}
