/*
 * Exports the first binned-data item behind a DevExpress report to a PRN file that the user
 * chooses. CanExecuteInternal enables the command only when the report's data source is a sequence
 * of IReportableBinnedData whose first item has both a Site and a Study. ExecuteInternal reads the
 * units, direction option and naming convention from the property service. It then builds a
 * direction lookup from the device's array settings and the study's flow mapping and proposes a
 * file name. Data is written through a PrnReportableBinnedDataAdapter into a
 * StreamWriterOutputFile only after the save dialog is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using DataCollection.Reporting.Abstractions.PRNFormat;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.IO;
using Tormera.Common.Services;
using Tormera.Common.WPF.Commands;
using Tormera.Common.WPF.ViewModel;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using AdrResources = Tormera.Devices.DataCollection.ADR.Properties.Resources;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class CreatePrnExportFromReport : WpfCommandBase<XtraReport>
    {
        private readonly IPropertyService _propertyService;

        public CreatePrnExportFromReport(IPropertyService propertyService)
        {
            _propertyService = propertyService;
        }

        protected override bool CanExecuteInternal(XtraReport parameter)
        {
            // A null report, or a data source of any other type, yields null here, which disables
            // the command.
            var binnedDataList = parameter?.DataSource as IEnumerable<IReportableBinnedData>;

            if (binnedDataList == null)
                return false;

            IReportableBinnedData first = binnedDataList.FirstOrDefault();
            return first != null && first.Site != null && first.Study != null;
        }

        protected override void ExecuteInternal(XtraReport parameter)
        {
            if (parameter == null)
                throw new ArgumentException("Parameter should be an XtraReport object", nameof(parameter));

            var outputFile = new StreamWriterOutputFile();
            // The adapter writes into outputFile, which stays unopened until the user picks a
            // path, so cancelling the dialog creates no file.
            var adapter = new PrnReportableBinnedDataAdapter
            {
                Metric = _propertyService.GetValue<bool>("PrnUseMetricUnits"),
                OutputHandler = outputFile
            };
            PRNDirectionCode directionOption = _propertyService.GetValue<PRNDirectionCode>("PrnDirectionOption");

            object dataSource = parameter.DataSource;
            this.Log().DebugFormat("Data source is {0}", dataSource.GetType().FullName);

            IReportableBinnedData binnedData = (dataSource as IEnumerable<IReportableBinnedData>).First();
            ISite site = binnedData.Site;
            // Each link uses ?. so a site without a device, or a device without a study
            // configuration, passes null array settings to GetLookup instead of throwing.
            IDevice device = site?.Device;
            IAdrSetupFile setupFile = device?.StudyConfiguration;
            IArraySettings arraySettings = setupFile?.ArraySettings;
            adapter.DirectionLookup = PrnDirectionLookup.GetLookup(directionOption, arraySettings, binnedData.Study.FlowMapping);

            // This is the fallback name, used when the naming convention is neither Short nor
            // Long.
            string path = parameter.DisplayName + ".prn";

            switch (_propertyService.GetValue<PRNNamingConvention>("PrnNamingConvention"))
            {
                case PRNNamingConvention.Short:
                    path = DefaultPathUsingShortNamingConvention(binnedData);
                    break;
                case PRNNamingConvention.Long:
                    path = DefaultPathUsingLongNamingConvention(binnedData);
                    break;
            }

            var saveFileViewModel = new SaveFileViewModel
            {
                Filter = AdrResources.SaveDialogFilterString_PRN,
                FilterIndex = 0,
                RelativePathBaseFolder = StandardFolder.Documents,
                RelativePath = path
            };
            var saveDialog = new ShowFileSaveDialog();
            saveDialog.Execute(saveFileViewModel);

            // Result is a nullable bool, so a cancelled or closed dialog (false or null) skips the
            // export.
            if (saveFileViewModel.Result.GetValueOrDefault())
            {
                outputFile.Open(saveFileViewModel.FullPath, false);
                // Only the first item of the data source is written, which is the same item whose
                // Site and Study CanExecuteInternal checked.
                adapter.Update(binnedData);
                outputFile.Flush();
                outputFile.Close();
            }
        }

        private string DefaultPathUsingShortNamingConvention(IReportableBinnedData binnedData)
        {
            // "ReportDataFrom" is parsed with the invariant culture, so text that culture cannot
            // read makes Parse throw.
            DateTime from = DateTime.Parse(binnedData.Parameters["ReportDataFrom"].Value, CultureInfo.InvariantCulture);
            // Builds D, a two-digit month, a two-digit day and 001 in the current folder; a From
            // value in month 3, day 5 gives .\D0305001.
            return string.Format(CultureInfo.InvariantCulture, ".\\D{0,2:MM}{0,2:dd}001", from);
        }

        private string DefaultPathUsingLongNamingConvention(IReportableBinnedData binnedData)
        {
            string siteId = binnedData.Parameters["SiteId"].Value;
            string stationId = binnedData.Parameters["StationId"].Value;
            DateTime from = DateTime.Parse(binnedData.Parameters["ReportDataFrom"].Value, CultureInfo.InvariantCulture);
            // Produces SiteId_StationId_yyyyMMdd_HHmm.prn; for site S1, station 7 and a From time
            // of 14:05, the name ends in _1405.prn.
            return string.Format(CultureInfo.InvariantCulture, ".\\{0}_{1}_{2,4:yyyy}{2,2:MM}{2,2:dd}_{2,2:HH}{2,2:mm}.prn", siteId, stationId, from);
        }
    }
}
