/*
 * Builds daily volume records from binned ADR data and hands them to a VolumeWriter, which writes
 * them out when WriteTo is called. Convert asks the source for 60-minute bins and passes them to
 * ConvertFromReportableBinnedData. That method makes one record for each site, data column and
 * start day, puts each bin's count into that record's time slot, and then adds every record to the
 * writer. Convert must therefore run before WriteTo. The export appends to an existing file named
 * from the state and year.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Communications;
using Tormera.Core;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tmg;
using Tmg.Common;

namespace Tormera.Tmg2001.Volume
{
    public class DailyVolume : ITmgExportFromBinned, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly VolumeWriter _writer;

        public DailyVolume(IDataPersistence dataPersistence)
        {
            // Output files are shared across runs, so new records are added to an existing file
            // rather than replacing it.
            AppendsToExisting =  true;
            ExportFilenameFormat = "{ShortState}{ShortYear}.vol";
            _writer = new VolumeWriter(dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }
        public ISite Site { get; set; }
        public string ExportFilenameFormat { get; private set; }
        public bool AppendsToExisting { get; private set; }
        public void ReadFrom(TextReader reader)
        {
            // This export can only be written; reading an existing volume file back in is not
            // supported.
            throw new NotSupportedException();
        }

        public void WriteTo(IWriter writer)
        {
            _writer.Write(writer);
        }

        public string LocalizedExportName => Properties.Resources.DailyVolume_LocalizedExportName;

        public bool Convert(AdrBinnedDataFile source)
        {
            // The same interval sizes both the source bins and the records. Tmg2001VolumeRecord
            // accepts only 60 or 15.
            int interval = 60;
            var reportableBinnedData = source.GetDataAs(
                BinnedStudyHeadingType.YearMonthDayOfWeek,
                BinnedStudyHeadingType.YearMonthDay,
                BinnedStudyHeadingType.YearMonthDay,
                interval,
                -1, Site);

            return ConvertFromReportableBinnedData(reportableBinnedData, interval);
        }

        public bool ConvertFromReportableBinnedData(ReportableBinnedData data, int interval)
        {
            var vehicleRecordsByKey = new Dictionary<string, Tmg2001VolumeRecord>();

            foreach (var currentEntry in data.DataRows)
            {
                for (int arrayKey = 0; arrayKey < currentEntry.ColumnValues.Length; arrayKey++)
                {
                    // The key uses the same format as Tmg2001VolumeRecord.Key (site, column index,
                    // yyyyMMdd), so every row for the same day and column resolves to one record.
                    string key = String.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd}",
                        data.Site.Id, arrayKey, currentEntry.StartDay);

                    var currentRecord = vehicleRecordsByKey.GetValueOrDefault(key,
                        () => new Tmg2001VolumeRecord(data.Site, currentEntry.StartDay, arrayKey, interval), true);

                    // A record's EndTime becomes the latest Finished time of any row that
                    // contributed to it.
                    if (currentEntry.Finished > currentRecord.EndTime)
                        currentRecord.EndTime = currentEntry.Finished;

                    // The slot is the bin's start minute divided by the interval. For example, a
                    // 14:00 bin gives 840 / 60 = slot 14, so with 60-minute bins the slots run
                    // from 0 to 23.
                    currentRecord[System.Convert.ToInt16(currentEntry.StartTime.TotalMinutes)/interval] =
                        currentEntry.ColumnValues[arrayKey];
                }
            }
            foreach (var vehicleRecord in vehicleRecordsByKey.Values)
            {
                _writer.Add(vehicleRecord);
            }
            return true;
        }
    }
}
