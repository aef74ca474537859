/*
 * Text command named list-reports that builds a header line plus one tab-indented line per report
 * name from the report source, then appends the whole block to the processor output. The list
 * covers reports that may apply, not only those whose data is present.
 */
using System.Globalization;
using System.Text;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.Reporting;

#pragma warning disable CA1031 // Do not catch general exception types

namespace Tormera.Devices.DataCollectionGui
{
    internal class ListReports : TextCommandBase
    {
        public ListReports() : base("list-reports")
        {
            Description = "Generate a list of reports potentially available within this product.";
        }
     
        protected override void InternalProcess(IContext context, ICommandProcessor processor)
        {
            var result = new StringBuilder();
            result.AppendLine("Reports available in this product (if necessary data is present):");
            // GetReports is given null, and every report it returns is listed in the order
            // returned.
            foreach (var report in ReportSource.GetReports(null))
            {
                result.AppendLine(CultureInfo.CurrentCulture, $"\t{report.Name}");
            }

            processor.AppendToOutput(result.ToString());
        }
    }
}
