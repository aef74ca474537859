/*
 * Pairs a site with the read-only list of poll records gathered for it; both are set once in the
 * constructor.
 */
using System.Collections.Generic;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions
{
    public class SitePollAttemptDetails
    {
        public SitePollAttemptDetails(ISite site, IReadOnlyList<DevicePollData> pollEntries)
        {
            Site = site;
            PollData = pollEntries;
        }
        public ISite Site { get; private set; }

        public IReadOnlyList<DevicePollData> PollData { get; private set; }
    }
}
