/*
 * Records one status field value read from a site at a given time, ready to be copied into a unit
 * status row.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public class AutopollUnitStatusEntry : IAutopollUnitStatusEntry
    {
        public AutopollUnitStatusEntry()
        {
            // Both constructors leave RunIndex at 0, so the caller must set it to match its group
            // row.
            RunIndex = 0;
            
            SiteID = "";
            Time = DateTime.Now;
            Field = "";
            Value = "";
        }

        public AutopollUnitStatusEntry(string siteId, string field, string val)
        {
            RunIndex = 0;
            
            SiteID = siteId;
            // Time is taken when the object is built, not when it is added to the log.
            Time = DateTime.Now;
            Field = field;
            Value = val;
        }

        public int RunIndex { get; set; }

        public string SiteID { get; set; }

        public DateTime Time { get; set; }

        public string Field { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return $"{SiteID} at {Time}: {Field} = {Value}";
        }
    }
}
