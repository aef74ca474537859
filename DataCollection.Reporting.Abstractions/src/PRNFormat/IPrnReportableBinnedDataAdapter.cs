using Tormera.Common.IO;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    /// <summary>Writes reportable binned data as a PRN file to its output.</summary>
    public interface IPrnReportableBinnedDataAdapter
    {
        IDeviceDirectionLookup DirectionLookup { get; set; }

        IWriter OutputHandler { get; set; }

        void Update(IReportableBinnedData data);
    }
}
