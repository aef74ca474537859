using StructureMap;
using Tormera.Devices.DataCollectionGui.Reporting;

namespace ExperimentalReports.Registration
{
    /// <summary>
    /// Offers the experimental reports beside the standard ones: the report source collects every
    /// registered <see cref="ITormeraReportSource"/>.
    /// </summary>
    public class ExperimentalReportsRegistry : Registry
    {
        public ExperimentalReportsRegistry()
        {
            For<ITormeraReportSource>().Add<ExperimentalReportSource>();
        }
    }
}
