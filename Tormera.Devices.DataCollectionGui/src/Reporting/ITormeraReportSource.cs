/*
 * Returns the report entries a source offers as an enumerable sequence.
 */
using System.Collections.Generic;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public interface ITormeraReportSource
{
    IEnumerable<IReportEntry> GetReports();
}
