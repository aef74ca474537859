/*
 * Declares one timed field and value reported by a site during a run.
 */
using System;

namespace Tormera.Autopoll.Data
{
    public interface  IAutopollUnitStatusEntry
    {
        int RunIndex { get; set; }
        string SiteID { get; set; }
        DateTime Time { get; set; }
        string Field { get; set; }
        string Value { get; set; }
    }
}
