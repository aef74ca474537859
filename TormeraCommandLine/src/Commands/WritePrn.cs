/*
 * Turns binned data files named on the command line into one PRN file per reportable data block.
 * InternalProcess parses the switch-style options and stores the chosen direction code in the
 * context. It then gives each file spec to the data provider and passes each block it returns to
 * WriteReportableDataBlock. That method reads the code back from the context, builds a direction
 * lookup for the block and lets the adapter write it to a file named from its site, station and
 * start time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using DataCollection.Reporting.Abstractions;
using DataCollection.Reporting.Abstractions.PRNFormat;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.IO;

namespace TormeraCommandLine.Commands
{
    internal class WritePrn : TextCommandBase
    {
        readonly IDeviceBinnedDataProvider _dataProvider;
        /// <summary>
        /// The adapter is shared across all blocks, so its direction lookup and output handler are
        /// reassigned for every block written.
        /// </summary>
        readonly IPrnReportableBinnedDataAdapter _prnDataAdapter;

        public WritePrn(IDeviceBinnedDataProvider deviceBinnedDataProvider, IPrnReportableBinnedDataAdapter prnDataAdapter)
            : base("write-prn")
        {
            _dataProvider   = deviceBinnedDataProvider;
            _prnDataAdapter = prnDataAdapter;

            Description = "Write selected data to the PRN file format. Specify the name(s) of the files you wish to process - " +
                          "for example *.bin.\n" +
                          "You may also add /PrnDirectionCode:[Code] where the code is one of the following:\n" +
                          "    PRNDefault (default) - Use standard PRN direction codes if direction information is available.\n" +
                          "    TMG - Use TMG standard direction codes if direction information is available.\n" +
                          "    UserDefined - Use the user defined direction codes if direction information is available.";
        }

        protected override void InternalProcess(IContext context, ICommandProcessor processor)
        {
            // Options look like "/Name:Value" or "-Name:Value". Anything that does not match, such
            // as "*.bin" or a switch without a colon, counts as a file specification below.
            var parameterRegex = new Regex(@"^[/-](?<name>[A-Za-z]+?):(?<value>.+)$");

            var code = PRNDirectionCode.PRNDefault;
            foreach (var match in Parameters
                .Where(p => parameterRegex.IsMatch(p))
                .Select(s => parameterRegex.Match(s)))
            {
                switch (match.Groups["name"].Value.ToLowerInvariant())
                {
                    // The parse ignores case, so "/prndirectioncode:tmg" selects TMG. TryParse
                    // overwrites code when it fails, so code is set back to PRNDefault. If the
                    // option is given more than once, the last occurrence wins.
                    case "prndirectioncode": if (!Enum.TryParse(match.Groups["value"].Value, true, out code))
                        {
                            processor.AppendToError("{0} is not a valid option for the {1} parameter. " +
                                                    "The default setting (PRNDefault) will be used.",
                                match.Groups["value"], match.Groups["name"]);
                            code = PRNDirectionCode.PRNDefault;
                        }
                        continue;
                    default:
                        processor.AppendToError("Parameter {0} is unknown and will be ignored.", match.Groups["name"]);
                        break;
                }
            }

            // The code reaches WriteReportableDataBlock through the context rather than a field,
            // and is read back there under the same key.
            context.SetValue("PrnDirectionCode", code);

            var fileSpecifications = Parameters.Where(p => !parameterRegex.IsMatch(p)).ToList();
            if (fileSpecifications.Count == 0)
            {
                processor.AppendToError("You must specify at least one file (or a wildcard value like *.*) to process into PRN format.");
                return;
            }

            foreach (var spec in fileSpecifications)
            {
                // Specs containing * or ? are expanded in their own directory only, not in
                // subdirectories. Other specs are added as given.
                if (spec.IndexOfAny(new[] { '*', '?' }) >= 0)
                {
                    foreach (var file in FileUtility.Glob(spec, SearchOption.TopDirectoryOnly))
                    {
                        _dataProvider.AddFile(file);
                    }
                }
                else
                {
                    _dataProvider.AddFile(spec);
                }
            }

            // The loop above only registers files. The data is read here, and each returned block
            // produces its own PRN file.
            foreach (var reportableData in _dataProvider.GetData<ReportableBinnedData>())
            {
                WriteReportableDataBlock(reportableData, context, processor);
            }
        }

        private void WriteReportableDataBlock(IReportableBinnedData reportableBinnedData, IContext context, ICommandProcessor processor)
        {
            var siteId = reportableBinnedData.Parameters["SiteId"].Value;
            var stationId = reportableBinnedData.Parameters["StationId"].Value;
            // Only a concrete ReportableBinnedData can load site data. For any other
            // implementation, or when no site is found, the null-conditional chain below yields
            // null array settings for the lookup.
            var binnedData = reportableBinnedData as ReportableBinnedData;
            if (binnedData != null)
            {
                binnedData.PopulateSiteData();
                if (binnedData.Site == null)
                {
                    processor.AppendToError("There is no site information available for {0}/{1}. Direction information will not be available.", siteId, stationId);
                }
            }

            var device = binnedData?.Site?.Device;
            var setupFile = device?.StudyConfiguration;
            var arraySettings = setupFile?.ArraySettings;

            var directionCode = context.GetValue<PRNDirectionCode>("PrnDirectionCode");
            // The lookup is rebuilt for each block because the array settings come from that
            // block's own site.
            _prnDataAdapter.DirectionLookup = PrnDirectionLookup.GetLookup
            (
                directionCode,
                arraySettings,
                reportableBinnedData.Study.FlowMapping
            );

            using (var f = new StreamWriterOutputFile())
            {
                // The start time is parsed with the invariant culture, so the stored text must be
                // in an invariant format or Parse throws.
                var reportDataFrom = DateTime.Parse(reportableBinnedData.Parameters["ReportDataFrom"].Value, CultureInfo.InvariantCulture);
                // The name follows Site_Station_yyyyMMdd_HHmm.prn. For example, site "A", station
                // "3" and a start at 14:30 give A_3_ followed by the date and _1430.prn.
                var fileName = string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2,4:yyyy}{2,2:MM}{2,2:dd}_{2,2:HH}{2,2:mm}.prn", siteId, stationId, reportDataFrom);
                processor.AppendToOutput("Writing data from {0}/{1} starting at {2} to {3}", siteId, stationId, reportDataFrom, fileName);
                f.Open(fileName, false);
                // The adapter writes through OutputHandler during Update, so the handler must be
                // set before the call. The file is disposed once Update returns.
                _prnDataAdapter.OutputHandler = f;
                _prnDataAdapter.Update(reportableBinnedData);
            }
        }
    }
}
