/*
 * Builds the polling report of one poll log file: the group entry of the log, with the run's
 * events, files and unit status beneath it, printed by PollingStatusReport in the format of the
 * report format property into the report folder (Autopoll.ReportDirectory, a relative folder
 * being under the Database folder). The output file is named after the log file.
 */
using System;
using System.IO;
using log4net;
using Tormera.Autopoll.Data;
using Tormera.Autopoll.Report;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Autopoll
{
    public class AutopollReportGenerator
    {
        /// <summary>
        /// The same literal key that the property initializer gives a default folder.
        /// </summary>
        internal const string ReportDirectoryProperty = "Autopoll.ReportDirectory";

        private readonly ILog _logger = LogManager.GetLogger(typeof(AutopollReportGenerator));
        private readonly string _sourceFile;
        private readonly IPropertyService _properties;
        private readonly ReportOutputFormat _format;

        /// <summary>
        /// Reads the report properties; a property that cannot be read throws here.
        /// </summary>
        /// <param name="sourceFile">The poll log file the report is made from.</param>
        /// <param name="properties">Where the report folder and format are read.</param>
        public AutopollReportGenerator(string sourceFile, IPropertyService properties)
        {
            _sourceFile = sourceFile;
            _properties = properties;
            _format = properties.GetValue<ReportOutputFormat>(AutopollTaskText.ReportFormatProperty);
            var directory = properties.GetValue<string>(ReportDirectoryProperty);
            OutputDirectory = new FileUtility(null).GetAbsolutePath(directory, StandardFolder.Database);
            OutputFile = string.IsNullOrEmpty(sourceFile)
                             ? string.Empty
                             : Path.Combine(OutputDirectory, Path.GetFileNameWithoutExtension(sourceFile) + Extension(_format));
        }

        public string OutputDirectory { get; private set; }

        public string OutputFile { get; private set; }

        /// <summary>
        /// Makes the report. False when the log file is missing, holds no group entry, or the
        /// format has no export.
        /// </summary>
        public bool Trigger()
        {
            if (!File.Exists(_sourceFile))
            {
                _logger.WarnFormat("Poll log {0} not found; no polling report made.", _sourceFile);
                return false;
            }

            var log = new AutopollLog(_properties);
            log.ReadXml(_sourceFile);
            if (log.GroupStatusTable.Rows.Count == 0)
            {
                _logger.WarnFormat("Poll log {0} holds no polling group; no polling report made.", _sourceFile);
                return false;
            }

            var hierarchy = new AutopollGroupStatusHierarchy();
            hierarchy.PopulateData(log);

            Directory.CreateDirectory(OutputDirectory);
            using (var report = new PollingStatusReport())
            {
                report.RunId.Value = hierarchy.RunIndex;
                report.DataSource = hierarchy;
                switch (_format)
                {
                    case ReportOutputFormat.Word:
                        report.ExportToDocx(OutputFile);
                        break;
                    case ReportOutputFormat.PortableDocument:
                        report.ExportToPdf(OutputFile);
                        break;
                    case ReportOutputFormat.Excel:
                        report.ExportToXlsx(OutputFile);
                        break;
                    case ReportOutputFormat.Text:
                        report.ExportToText(OutputFile);
                        break;
                    default:
                        return false;
                }
            }

            return File.Exists(OutputFile);
        }

        private static string Extension(ReportOutputFormat format)
        {
            switch (format)
            {
                case ReportOutputFormat.Word:
                    return ".docx";
                case ReportOutputFormat.PortableDocument:
                    return ".pdf";
                case ReportOutputFormat.Excel:
                    return ".xlsx";
                default:
                    return ".txt";
            }
        }
    }
}
