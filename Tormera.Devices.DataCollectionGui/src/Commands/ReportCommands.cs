/*
 * Holds one CreatePrnExportFromReport instance, resolved from ObjectFactory when the class first
 * initialises and shared by all callers.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    static class ReportCommands
    {
        public static readonly CreatePrnExportFromReport CreatePrnExport = ObjectFactory.GetInstance<CreatePrnExportFromReport>();
    }
}
