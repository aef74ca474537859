/*
 * Turns a binned counter data file into hourly vehicle classification records and queues them on a
 * record writer that later writes them out. Convert checks that the file has class, direction and
 * time data and that the station's classification scheme matches the study. It then groups the
 * rows by day, start time and group into one record each and passes the records to the writer.
 * WriteTo only writes what earlier Convert calls have queued, and existing text is never read
 * back.
 */
using Microsoft.Extensions.Logging;
using Tormera.Common.IO;
using Tormera.Communications;
using Tormera.Core;
using System;
using System.Collections.Generic;
using System.IO;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tmg.VehicleClass
{
    internal class ClassExport : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
    {
        /// <summary>
        /// Holds the converted records between Convert and WriteTo, so one export can collect the
        /// records from several source files.
        /// </summary>
        private readonly ClassRecordWriter _writer;

        public ClassExport(IDataPersistence dataPersistence)
        {
            _writer = new ClassRecordWriter(dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }

        public string LocalizedExportName { get => Tmg.Properties.Resources.ClassExport_LocalizedExportName; }

        public ISite Site { get; set; }

        /// <summary>
        /// Placeholder 2 receives a date, which gives a month and four-digit year suffix, for
        /// example "032024" for March 2024.
        /// </summary>
        public string ExportFilenameFormat { get => "{0}{1}{2:MM}{2:yyyy}.cla"; }

        public bool AppendsToExisting { get => true; }

        public void ReadFrom(TextReader reader)
        {
            throw new NotSupportedException();
        }

        public void WriteTo(IWriter writer)
        {
            _writer.Write(writer);
        }

        public bool Convert(AdrBinnedDataFile source)
        {
            // A negative result means no study holds class, direction and time data together, so
            // no record can be built.
            if (source.Studies.FirstStudyWithDataFor(
                BinnedStudyHeadingType.VehicleClass,
                BinnedStudyHeadingType.Direction,
                BinnedStudyHeadingType.Time) < 0)
            {
                return false;
            }
            // Picks the output interval from the file's own interval, and the later lookup pulls
            // data at that interval.
            var intervalInMinutes = Common.IntervalSelector.GetBestIntervalWhenSourceIntervalIs(source.MainInterval, null);
            var data = source.GetDataAs(BinnedStudyHeadingType.VehicleClass, BinnedStudyHeadingType.Direction, BinnedStudyHeadingType.Time, intervalInMinutes, -1);
            var details = new Dictionary<string, ClassRecord>();
            // A numeric scheme must equal the number of class limits in the study's first heading;
            // "H6" counts as scheme 6.
            var schemeKnown = int.TryParse(Station.VehicleClassificationScheme, out int schemeNumber);
            if (!schemeKnown
                && string.Equals("H6", Station.VehicleClassificationScheme, StringComparison.Ordinal))
            {
                schemeKnown = true;
                schemeNumber = 6;
            }
            // A mismatch is logged for the source file and stops this file's conversion.
            if (!schemeKnown || data.Study.NumberOfLimitsInHeading(0) != schemeNumber)
            {

                var info = new Tormera.Core.FiniteStateMachine.StateMachineMessage("TMG")
                {
                    MessageId = "ClassCountMismatch",
                    Filename = source.OriginalFileName
                };
                Tormera.Common.SystemLog.Add(info);
                return false;
            }

            foreach (var row in data.DataRows)
            {
                var group = row.RowSort;
                var recordStarted = row.Started;
                // Rows with the same day, start time and group share a key, so their values merge
                // into one record.
                var key = $"{row.StartDay}_{recordStarted.Hour:02}:{recordStarted.Minute:02}_{group:02}";

                // Looks up the record for this key and builds it from the factory when the key is
                // absent.
                var record = details.GetValueOrDefault(key, () => new ClassRecord(Site, recordStarted, group, intervalInMinutes), true);
                for (int i = 0; i < row.ColumnValues.Length; i++)
                {
                    // Only columns that hold a value are copied, so later rows for the same key
                    // overwrite earlier values column by column.
                    if (row.ColumnValues[i].HasValue) record[i] = row.ColumnValues[i].Value;
                }
            }

            foreach (var v in details.Values)
            {
                _writer.Add(v);
            }
            return true;
        }
    }
}
