/*
 * Converts an ADR binned data file into volume records, one per start day and per data column, and
 * queues them on a VolumeRecordWriter. WriteTo then emits everything queued. Convert must
 * therefore run before WriteTo, or nothing is written. ReadFrom does nothing, and the filename
 * format and append flag tell the caller how output files are named and opened.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using DataCollection.Reporting.Abstractions;

using Tormera.Communications;
using Tormera.Core;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Common.IO;

namespace Tmg.Volume
{
    public class TmgVolumeExport : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
    {
        private readonly IDataPersistence _dataPersistence;

        private readonly VolumeRecordWriter _writer;

        public TmgVolumeExport(IDataPersistence dataPersistence)
        {
            _dataPersistence = dataPersistence;

            _writer = new VolumeRecordWriter(_dataPersistence);
        }

        #region ITmgExport

        public ITmgStationDetails Station { get; set; }

        public ISite Site { get; set; }

        /// <summary>
        /// Placeholders 0 and 1 are filled by the caller. Placeholder 2 supplies the month and the
        /// four-digit year, in that order; for example, month 3 gives "03".
        /// </summary>
        public string ExportFilenameFormat => "{0}{1}{2:MM}{2:yyyy}.vol";

        public bool AppendsToExisting => true;

        public void ReadFrom(TextReader reader)
        {
        }

        public void WriteTo(IWriter writer)
        {
            _writer.Write(writer);
        }

        public string LocalizedExportName => Properties.Resources.TmgVolumeExport_LocalizedExportName;

        #endregion

        public bool Convert(AdrBinnedDataFile source)
        {
            // The data is requested in 60-minute bins with date-time headings. Each column index
            // is then used as the array number.
            var data = source.GetDataAs(
                BinnedStudyHeadingType.DateTime, BinnedStudyHeadingType.None, BinnedStudyHeadingType.None, 60);

            var byDayByArrayRecords = new Dictionary<string, VolumeRecord>();

            foreach (var row in data.DataRows)
            {
                for (var column = 0; column < row.ColumnValues.Length; column++)
                {
                    // The key pairs the row's start day with the column, so each day/column
                    // combination maps to one record.
                    var key = string.Format(CultureInfo.InvariantCulture, "{0}_{1:02}", row.StartDay, column);

                    VolumeRecord record = byDayByArrayRecords.GetValueOrDefault(
                        key, new VolumeRecord(Site, row.StartDay, column, 60), true);


                    // The hour of the row's start time picks the slot, from 0 to 23. A later row
                    // for the same hour overwrites an earlier one.
                    record[row.Started.Hour] = row.ColumnValues[column];
                }
            }

            // Records are handed to the writer only after every row has been processed.
            foreach (var record in byDayByArrayRecords.Values)
            {
                _writer.Add(record);
            }

            // Always reports success.
            return true;
        }
    }
}
