/*
 * Exports binned study data as hourly class records. Convert pulls data grouped by vehicle, number
 * and date at a 60-minute interval. It turns each row into an ExportRecord padded to at least 15
 * bins and queues it in a ClassWriter. WriteTo then emits the queued records, so Convert must run
 * before WriteTo for any output to appear. Reading is not supported.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tmg;
using Tmg.Common;
using Tormera.Common.IO;
using DorriVia;
using Tormera.Tmg2001.Common;
using Tormera.Tmg2001.Properties;
using DataCollection.Reporting.Abstractions;
using AdrBinnedDataFileExtensions = DataCollection.Reporting.Abstractions.AdrBinnedDataFileExtensions;

namespace Tormera.Tmg2001.Class
{
    public class DailyClass : ITmgExportFromBinned, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly ClassWriter _writer;

        public DailyClass(IDataPersistence dataPersistence)
        {
            // Output is added onto an existing file rather than replacing it, and the filename is
            // built from state and year placeholders.
            AppendsToExisting = true;
            ExportFilenameFormat = "{ShortState}{ShortYear}.cla";
            _writer = new ClassWriter(dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }
        public Tormera.Communications.ISite Site { get; set; }

        public string ExportFilenameFormat { get; private set; }
        public bool AppendsToExisting { get; private set; }

        public void ReadFrom(System.IO.TextReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteTo(IWriter writer)
        {
            _writer.Write(writer);
        }

        public string LocalizedExportName => Resources.DailyClass_LocalizedExportName;

        public bool Convert(AdrBinnedDataFile source)
        {
            int intervalInMinutes = 60;

            var reportableBinnedData = AdrBinnedDataFileExtensions.GetDataAs(source,
                BinnedStudyHeadingType.Vehicle,
                BinnedStudyHeadingType.Number,
                BinnedStudyHeadingType.Date,
                intervalInMinutes,
                sourceStudyIndex: -1,
                site: Site);

            return ConvertFromReportableBinnedData(reportableBinnedData, intervalInMinutes);
        }

        public bool ConvertFromReportableBinnedData(ReportableBinnedData data, int interval)
        {
            foreach (var row in data.DataRows)
            {
                // A row with fewer than 15 values is padded with nulls, so a row of 13 gets 2
                // empty bins; EndTime is copied from the row.
                var record = new ExportRecord(data.Site, row.Started, row.RowSort, row.ColumnValues, interval, 15)
                {
                    EndTime = row.Finished
                };

                _writer.Add(record);
            }

            // The result is true whenever the loop finishes, including when there are no rows.
            return true;
        }
    }
}
