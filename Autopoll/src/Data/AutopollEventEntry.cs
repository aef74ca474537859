/*
 * Holds one polling event of a station: the site, the time, the event and its data, whether it
 * counts as a failure, and its level. Both constructors start RunIndex at 0 and set Time to the
 * local time when the entry is made. The parameterless constructor also leaves the text empty and
 * the level at Info.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public class AutopollEventEntry : IAutopollEventEntry
    {
        public AutopollEventEntry()
        {
            RunIndex = 0;

            SiteID = "";
            Time = DateTime.Now;
            EventID = "";
            EventData = "";
            Fail = false;
            Level = PollingEventLevel.Info;
        }

        public AutopollEventEntry(string siteId, string eventId, string data, bool fail, PollingEventLevel level)
        {
            RunIndex = 0;

            SiteID = siteId;
            Time = DateTime.Now;
            EventID = eventId;
            EventData = data;
            Fail = fail;
            Level = level;
        }

        public int RunIndex { get; set; }

        public string SiteID { get; set; }

        public DateTime Time { get; set; }

        public string EventID { get; set; }

        public string EventData { get; set; }

        public bool Fail { get; set; }

        public PollingEventLevel Level { get; set; }

        public override string ToString()
        {
            // With no EventData the text ends at the event ID, as in "S1 at <time>: E"; with data
            // it follows after a dash, as in "S1 at <time>: E - D".
            return string.IsNullOrEmpty(EventData) ? $"{SiteID} at {Time}: {EventID}" : $"{SiteID} at {Time}: {EventID} - {EventData}";
        }
    }
}
