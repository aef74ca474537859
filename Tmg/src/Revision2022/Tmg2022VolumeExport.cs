/*
 * Turns time-by-direction binned counts into TMG 2022 volume records, one per day, column and
 * interval code, each holding a value per hour slot. The records are handed to a writer picked
 * from the output format. They build up in that writer across calls and are emitted only when
 * WriteTo runs.
 */
using Tmg.Common;
using Tmg.Properties;
using Tmg.Volume;

namespace Tmg.Revision2022
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using DataCollection.Reporting.Abstractions;
    using Tormera.Common.IO;
    using Tormera.Communications;
    using Tormera.Core;
    using DorriVia;
    using Tormera.Devices.DataCollection.ADR.Binned;

    internal class Tmg2022VolumeExport : ITmgExportFromBinned, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly RecordWriterBase<VolumeRecord>    _writer;
        private readonly Tmg2022OptionsViewModel           _options;

        internal Tmg2022VolumeExport(IDataPersistence dataPersistence, Tmg2022OptionsViewModel options)
        {
            // Output is flagged as appended; with a filename pattern made only from state and
            // year, all stations of one state and year share a single .vol file.
            AppendsToExisting  = true;
            _options           = options;
            ExportFilenameFormat = "{ShortState}{ShortYear}.vol";
            // The writer is fixed here from OutputFormat, so changing the format afterwards only
            // affects exports constructed later.
            _writer            = options.OutputFormat == Tmg2022OutputFormat.PipeDelimited
                                     ? new Tmg2022PipeDelimitedVolumeWriter(dataPersistence)
                                     : (RecordWriterBase<VolumeRecord>)new Tmg2022FixedFormatVolumeWriter(dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }
        public ISite              Site    { get; set; }

        public string ExportFilenameFormat { get; }
        public bool   AppendsToExisting    { get; }

        public void ReadFrom(TextReader reader) => throw new NotImplementedException();
        public void WriteTo(IWriter writer)     => _writer.Write(writer);

        public string LocalizedExportName => _options.OutputFormat == Tmg2022OutputFormat.PipeDelimited
                                                 ? Resources.Tmg2022VolumeExport_PipeDelimited
                                                 : Resources.Tmg2022VolumeExport_FixedFormat;

        public bool Convert(AdrBinnedDataFile source)
        {
            const int preferredInterval = 60; // Always use 60-minute intervals for the volume export.
            ReportableBinnedData data = source.GetDataAs(BinnedStudyHeadingType.Time, 
                                                         BinnedStudyHeadingType.Direction, 
                                                         BinnedStudyHeadingType.Direction, 
                                                         preferredInterval,  
                                                         -1, // Accept data from any study in the file.
                                                         Site);

            return ConvertFromReportableBinnedData(data, preferredInterval);
        }

        public bool ConvertFromReportableBinnedData(ReportableBinnedData data, int interval)
        {
            // Keyed by start day, column index and interval code, so all hourly values sharing
            // those three fill the same VolumeRecord.
            Dictionary<string, VolumeRecord> records        = new Dictionary<string, VolumeRecord>();

            foreach (ReportableBinnedDataRow currentEntry in data.DataRows)
            {
                char intervalCode = SummarizedRecordBase.GetIntervalCode(currentEntry.Started, interval);
                for (int arrayKey = 0; arrayKey < currentEntry.ColumnValues.Length; arrayKey++)
                {
                    string key = string.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd}_{1:02}_{2}", currentEntry.StartDay, arrayKey, intervalCode);
                    var    tmg = records.GetValueOrDefault(key, () => new VolumeRecord(data.Site, currentEntry.Started, arrayKey, interval), true);
                    // Only the hour of the row's start time picks the slot: a row starting at
                    // 14:00 stores each column's count in slot 14 of its record, and a second row
                    // in the same hour overwrites it.
                    tmg[currentEntry.Started.Hour] = currentEntry.ColumnValues[arrayKey];
                }
            }
            // Records go to the writer only after every row has been placed, so each arrives with
            // all its hours filled from this data.
            foreach (VolumeRecord current in records.Values)
            {
                _writer.Add(current);
            }
            return true;
        }
    }
}
