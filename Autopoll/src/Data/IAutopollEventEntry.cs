/*
 * Declares the fields of one site event in a polling run, including a failure flag and a severity
 * level.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public interface IAutopollEventEntry
    {
        int RunIndex { get; set; }
        string SiteID { get; set; }
        DateTime Time { get; set; }
        string EventID { get; set; }
        string EventData { get; set; }
        bool Fail { get; set; }
        PollingEventLevel Level { get; set; }
    }
}
