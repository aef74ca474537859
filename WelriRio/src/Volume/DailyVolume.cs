/*
 * Pivots binned ADR date data into per-day volume records. DailyVolume.Convert asks the source for
 * rows headed by date alone at a 15 or 60 minute interval. It then spreads each row's column
 * values across records keyed by site, column index and day, placing each value in the time slot
 * of the row's start. Records are gathered in a dictionary first, because one record collects
 * values from many rows, and only then handed to the VolumeWriter. MonthlyVolume keys lines on
 * their first 20 characters and leaves ordering to its base.
 */
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.WelriRio.Common;
using Tormera.WelriRio.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using DataCollection.Reporting.Abstractions;
using Tmg;
using Tmg.Common;

namespace Tormera.WelriRio.Volume
{
    public class DailyVolume : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly VolumeWriter _writer;

        public DailyVolume(Data.IDataPersistence dataPersistence)
        {
            AppendsToExisting = true;
            ExportFilenameFormat = "3{0}{1:MMdd}.{1:yy}";
            _writer = new VolumeWriter(dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }

        public Tormera.Communications.ISite Site { get; set; }

        public String ExportFilenameFormat { get; private set; }

        public Boolean AppendsToExisting { get; private set; }

        public void ReadFrom(TextReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteTo(IWriter writer)
        {
            _writer.Write(writer);
        }

        public String LocalizedExportName
        {
            get
            {
                return Resources.DailyVolume_LocalizedExportName;
            }
        }

        public Boolean Convert(AdrBinnedDataFile source)
        {
            var interval = IntervalSelector.GetBestIntervalWhenSourceIntervalIs(
                source.MainInterval,
                new [] { 15, 60 });

            ReportableBinnedData data = source.GetDataAs(BinnedStudyHeadingType.Date, BinnedStudyHeadingType.None, BinnedStudyHeadingType.None, interval);

            var days = new Dictionary<String, IxletecVolumeRecord>();
            foreach (ReportableBinnedDataRow currentEntry in data.DataRows)
            {
                for (var arrayKey = 0; arrayKey < currentEntry.ColumnValues.Length; arrayKey++)
                {
                    // Uses the same layout as IxletecVolumeRecord.Key. For example, site 7 and
                    // column 1 give "7_1_" followed by the eight-digit start day.
                    var key = String.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd}",
                    Site.Id, arrayKey, currentEntry.StartDay);

                    // Fetches this key's record, with the factory supplying a fresh one when the
                    // key has not been seen.
                    var record = days.GetValueOrDefault(key,
                         () => new IxletecVolumeRecord(Site, currentEntry.StartDay, arrayKey, interval), true);

                    // The record's end time keeps the latest finish among its rows.
                    if (currentEntry.Finished > record.EndTime) record.EndTime = currentEntry.Finished;
                    // The slot is start minutes divided by the interval, using integer division. A
                    // 06:30 row at 15 minutes fills slot 26, and a 06:00 row at 60 minutes fills
                    // slot 6.
                    record[System.Convert.ToInt16(currentEntry.StartTime.TotalMinutes) / interval] =
                        currentEntry.ColumnValues[arrayKey];
                }
            }
            foreach (var record in days.Values)
            {
                _writer.Add(record);
            }
            return true;
        }
    }


    class MonthlyVolume : MonthlyExportBase<DailyVolume>
    {
        public MonthlyVolume(Data.IDataPersistence persistUsing) : base(new DailyVolume(persistUsing), s => s.Substring(0,20))
        {
            ExportFilenameFormat = "3{0}{1:MM}xx.{1:yy}";
        }
    }
}
