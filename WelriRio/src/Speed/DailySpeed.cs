/*
 * Turns binned ADR data into speed export records and writes them out. DailySpeed.Convert picks a
 * 15 or 60 minute interval suited to the source, asks the source for rows headed by speed and
 * date, and adds one IxletecExportRecord per row to its SpeedWriter. WriteTo later sends
 * everything collected to the given writer, so Convert must run first, and Site must already be
 * set because each record takes it. MonthlySpeed wraps a DailySpeed in MonthlyExportBase with a
 * month-wide file name, a record key and a sort order.
 */
using Tormera.Common;
using Tormera.Core;
using DorriVia;
using Tormera.Common.IO;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.WelriRio.Common;
using Tormera.WelriRio.Properties;
using System;
using System.IO;
using DataCollection.Reporting.Abstractions;
using Tmg;
using Tmg.Common;

namespace Tormera.WelriRio.Speed
{
    public class DailySpeed : ITmgExport, IConversionProcess<AdrBinnedDataFile,bool>
    {
        private readonly SpeedWriter _writer;

        public DailySpeed(IDataPersistence dataPersistence)
        {
            AppendsToExisting = true;
            // {0} and {1} are filled by the naming class with the device id tail and the recording
            // time, giving one file name per day.
            ExportFilenameFormat = "D{0}{1:MMdd}.{1:yy}";
            _writer = new SpeedWriter(dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }

        public ISite Site { get; set; }

        public String ExportFilenameFormat { get; private set; }

        public bool AppendsToExisting { get; private set; }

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
                return Resources.DailySpeed_LocalizedExportName;
            }
        }

        public bool Convert(AdrBinnedDataFile source)
        {
            var interval = IntervalSelector.GetBestIntervalWhenSourceIntervalIs(
                source.MainInterval,
                new [] { 15, 60 });

            ReportableBinnedData data = source.GetDataAs(BinnedStudyHeadingType.Speed, BinnedStudyHeadingType.Date, BinnedStudyHeadingType.None, interval);

            foreach (ReportableBinnedDataRow entry in data.DataRows)
            {
                var record = new IxletecExportRecord(Site, entry.Started, entry.RowSort, entry.ColumnValues, interval, 15){EndTime = entry.Finished};
                _writer.Add(record);
            }
            return true;
        }
    }


    class MonthlySpeed : MonthlyExportBase<DailySpeed>
    {
        public MonthlySpeed(IDataPersistence persistUsing) : base(new DailySpeed(persistUsing), s => s.Substring(0,19), SortBy)
        {
            ExportFilenameFormat = "D{0}{1:MM}xx.{1:yy}";
        }

        static string SortBy(string record)
        {
            // Moves characters 11 to 17 ahead of characters 0 to 8. For example,
            // "ABCDEFGHIJKLMNOPQRS" sorts as "LMNOPQRABCDEFGHI". A record shorter than 18
            // characters throws.
            return record.Substring(11, 7) + record.Substring(0, 9);
        }
    }
}
