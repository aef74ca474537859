/*
 * Runs the report step of the workflow. It finds the configured report among the available report
 * entries and gives it the single data file named by the run context's "File" value. The result is
 * saved, in ReportFormat, under the file name that NameHandler produces. ReportKey, ReportFormat
 * and NameHandler are serialized with NetReflector and are also changed by the settings dialog.
 * The list of report entries is fixed when the instance is built. The outcome goes back to the
 * success/failure base class as a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Viper.AutomaticProcessing.Properties;

namespace Tormera.Viper.AutomaticProcessing
{
    /// <summary>
    ///  Provides the process for generating a report
    /// </summary>
    [ReflectorType("GenerateReport")]
    [StateGUI("2E7C4C8A-9BAC-45e7-BA67-6C6AD925A762")]
    public class GenerateReportState : SuccessFailureStateBase
    {
        /// <summary>
        ///  Keeps track of the logger.
        /// </summary>
        private readonly ILog _logger = LogManager.GetLogger(typeof(GenerateReportState));

        /// <summary>
        ///  Indicates the sources of reports 
        /// </summary>
        private readonly IEnumerable<IReportEntry> reportSource;

        /// <summary>
        /// Relative folder that the constructor passes to the default name handler; because the
        /// backslashes are escaped, the value is .\Output\Binned Data Reports.
        /// </summary>
        private const string DefaultDestination = ".\\Output\\Binned Data Reports";

        /// <summary>
        /// Used by the diagram shape: the report key comes from the resources, and the naming and
        /// the report list fall back to the defaults in the main constructor.
        /// </summary>
        public GenerateReportState() : this(Resources.DefaultReportName, null, null) { }

        /// <summary>
        ///  Initializes a new instance of the <see cref="GenerateReportState" /> class.
        /// </summary>
        /// <param name="reportKey">The report key</param>
        /// <param name="nameHandler">Determines the filename to use for this state</param>
        /// <param name="reportEntries">Used to find the associate report entries</param>
        public GenerateReportState(string reportKey, INameHandler nameHandler = null, IEnumerable<IReportEntry> reportEntries = null)
            : base("GenerateReport", string.Empty, string.Empty)
        {
            // The entries are captured once, so every run looks up the same entry objects.
            reportSource = reportEntries ?? ReportSource.GetReports();

            ReportFormat = ReportOutputFormat.PortableDocument;
            ReportKey = reportKey;
            // Default naming chain: LongNameHandler inside ConstantEntryNameHandler with
            // DefaultDestination, wrapped by ConstantExtensionNameHandler with "pdf", then by
            // RenameAsCopyNameHandler.
            NameHandler = nameHandler ?? new RenameAsCopyNameHandler(
                                              new ConstantExtensionNameHandler(
                                                  new ConstantEntryNameHandler(new LongNameHandler(), DefaultDestination), "pdf", true));
        }

        /// <summary>
        ///  Gets or sets the type of report to generate.
        /// </summary>
        [ReflectorProperty("ReportName")]
        public string ReportKey { get; set; }

        /// <summary>
        /// Optional in serialized configuration; when the Format element is absent, the
        /// PortableDocument value set in the constructor remains.
        /// </summary>
        [ReflectorProperty("Format", Required = false)]
        [DefaultValue(ReportOutputFormat.PortableDocument)]
        public ReportOutputFormat ReportFormat { get; set; }

        /// <summary>
        ///  NameHandling for the name when it is saved.
        /// </summary>
        [ReflectorProperty("NameHandler", InstanceTypeKey = "Type")]
        public INameHandler NameHandler { get; set; }

        /// <summary>
        ///  Processes the specified state.
        /// </summary>
        /// <param name="context">Provides a context for this thread.</param>
        /// <returns>
        ///  Returns true if successful, false otherwise.
        /// </returns>
        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            _logger.Debug("Generating report");

            try
            {
                // The key match ignores case, so ReportKey "binned" matches an entry whose Key is
                // "Binned"; if keys repeat, the first entry in the list wins.
                var entry = reportSource.FirstOrDefault(p => string.Equals(p.Key, ReportKey, StringComparison.OrdinalIgnoreCase));

                // An unknown key is logged and fails the step before any file is touched.
                if (entry == null)
                {
                    _logger.ErrorFormat("There is no {0} report available.", ReportKey);
                    return false;
                }

                var utility = new FileUtility();
                var inputFileName = context.GetValue<string>("File");
                // The name handler resolves the name from the run context, and FileUtility turns
                // that name into an absolute path using the standard output data folder.
                var outputFileName = utility.GetAbsolutePath(NameHandler.FileName(context), StandardFolder.OutputDataPath);

                // The guard skips building the three debug messages when debug logging is off.
                if (_logger.IsDebugEnabled)
                {
                    _logger.DebugFormat("Generating report - ReportKey: {0}", ReportKey);
                    _logger.DebugFormat("Generating report - Input Filename: {0}", inputFileName);
                    _logger.DebugFormat("Generating report - Output Filename: {0}", outputFileName);
                }

                // Binned entries are tested first, so an entry that is also an IPvrReportEntry
                // takes this branch.
                var binnedReportEntry = entry as BinnedReportEntry;
                if (binnedReportEntry != null)
                {
                    // The entry object is reused on every run through reportSource, so it is
                    // cleared before the current file is added; otherwise files from earlier runs
                    // would stay in the report.
                    binnedReportEntry.Clear();
                    binnedReportEntry.AddFile(inputFileName);
                    return binnedReportEntry.PrepareAndSaveReport(outputFileName, ReportFormat);
                }

                var pvrReportEntry = entry as IPvrReportEntry;
                if (pvrReportEntry != null)
                {
                    // Other entries take their input from ReportOptions.SelectedFiles, which is
                    // emptied and given a single cache entry whose FullName is the input file.
                    var newOptions = pvrReportEntry.ReportOptions;
                    newOptions.SelectedFiles.Clear();
                    newOptions.SelectedFiles.Add(new AdrDataFileCacheEntry() { FullName = inputFileName });
                    return pvrReportEntry.PrepareAndSaveReport(outputFileName, ReportFormat);
                }
            }
            catch (Exception e)
            {
                // Any exception during lookup, naming or saving is logged together with the
                // exception and ends as a false result.
                _logger.Error("Caught exception in GenerateReportState.ProcessSuccessFailOperation", e);
            }

            // Also reached when the entry is neither a BinnedReportEntry nor an IPvrReportEntry.
            return false;
        }
    }
}
