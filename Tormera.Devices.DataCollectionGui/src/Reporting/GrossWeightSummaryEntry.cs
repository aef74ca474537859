/*
 * The gross vehicle weight summary of the catalogue over the selected PVR files, from the same
 * weight data as the report by channel.
 */
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class GrossWeightSummaryEntry : GrossWeightByChannelEntry
{
    public GrossWeightSummaryEntry() : base(ReportId.GrossWeightSummary)
    {
    }
}
