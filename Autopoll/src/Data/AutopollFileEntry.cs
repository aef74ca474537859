/*
 * Holds one file record of a station: the site, the time, the file, its size in bytes and a status
 * code. Both constructors start RunIndex at 0 and set Time to the local time when the entry is
 * made.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public class AutopollFileEntry : IAutopollFileEntry
    {
        public AutopollFileEntry()
        {
            RunIndex = 0;

            SiteID = "";
            Time = DateTime.Now;
            File = "";
            Size = 0;
            Status = 0;
        }

        public AutopollFileEntry(string siteId, string file, long size, int status)
        {
            RunIndex = 0;

            SiteID = siteId;
            Time = DateTime.Now;
            File = file;
            Size = size;
            Status = status;
        }

        public int RunIndex { get; set; }

        public string SiteID { get; set; }

        public DateTime Time { get; set; }

        public string File { get; set; }

        public long Size { get; set; }

        public int Status { get; set; }

        public override string ToString()
        {
            // Prints, for example, "S1 at <time>: a.dat (1024 bytes)".
            return $"{SiteID} at {Time}: {File} ({Size} bytes)";
        }
    }
}
