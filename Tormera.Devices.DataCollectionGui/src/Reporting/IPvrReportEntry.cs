/*
 * Extends a report entry with PvrReportOptions and a method that prepares the report and saves it
 * to a file, as PDF unless another format is passed, returning a bool.
 */
using Tormera.Common.ExtensionMethods;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Processors.Common;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui.ADR;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public interface IPvrReportEntry : IReportEntry
{
    PvrReportOptions ReportOptions { get; }

    bool PrepareAndSaveReport(string filename, ReportOutputFormat format = ReportOutputFormat.Pdf);
}
