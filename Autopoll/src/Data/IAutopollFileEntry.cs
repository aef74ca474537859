/*
 * Declares the fields of one downloaded file record: run, site, time, name, size and status.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public interface IAutopollFileEntry
    {
        int RunIndex { get; set; }
        string SiteID { get; set; }
        DateTime Time { get; set; }
        string File { get; set; }
        long Size { get; set; }
        int Status { get; set; }
    }
}
