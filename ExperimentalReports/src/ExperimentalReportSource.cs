/*
 * Exposes one report entry to the reporting framework, pairing a resource-named vehicle-by-class
 * report with its default options object.
 */
using System.Collections.Generic;
using Tormera.Devices.DataCollectionGui.Reporting;
using ExperimentalReports.Properties;

namespace ExperimentalReports
{
    public class ExperimentalReportSource : ITormeraReportSource
    {
        public IEnumerable<IReportEntry> GetReports()
        {
            // The factory lambda ignores its options argument and builds a fresh report on each
            // call, while one options instance is created per enumeration.
            yield return new PvrReportEntry<IndividualVehicleReportOptions>(Resources.IndividualVehiclesByClass, Resources.IndividualVehiclesByClass,
                (options) => new IndividualVehicleByClassReport(), new IndividualVehicleReportOptions() );
        }
    }
}
