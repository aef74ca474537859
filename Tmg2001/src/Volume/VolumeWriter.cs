/*
 * Formats daily volume records as fixed-width lines. Each line starts with a header of the record
 * type, state code, functional class, station code for the record's array, start date and U.S.
 * weekday number. Then comes one five-character field per count the record yields, closed by a
 * single '0' field. Every record is accepted for output.
 */
using System;

using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;

using Tmg;
using Tmg.Common;

namespace Tormera.Tmg2001.Volume
{
    /// <summary>
    /// Writes Volume exports
    /// </summary>
    internal class VolumeWriter : RecordWriterBase<Tmg2001VolumeRecord>
    {
        /// <summary>
        /// Record type code written first on every volume line; it is the same for all records of
        /// this writer.
        /// </summary>
        private readonly string _recordType;

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeWriter"/> class.
        /// </summary>
        /// <param name="persistence">Something that can access date files.</param>
        public VolumeWriter(IDataPersistence persistence) : base(persistence)
        {
            _recordType = "3";
        }

        /// <summary>
        /// Appends a record to a writer.
        /// </summary>
        /// <param name="common">The state of the write.</param>
        /// <param name="record">The record being written.</param>
        /// <param name="writer">The writer to use for the output.</param>
        protected override void AppendLineForRecord(WriterCommon common, Tmg2001VolumeRecord record, IWriter writer)
        {
            // The header fields are built once per record, before any counts, so the counts always
            // follow the weekday field.
            FieldWriter builder = GetInitializedFieldWriter(common, record);
            foreach (var count in record)
            {
                // One five-character field per count, in the order the record enumerates them; the
                // line's length grows with the number of counts.
                builder.AppendField(count, 5);
            }

            // A one-character zero closes every line after the counts.
            builder.AppendField(0, 1);

            writer.WriteLine(builder.ToString());
        }

        private FieldWriter GetInitializedFieldWriter(WriterCommon common, Tmg2001VolumeRecord record)
        {
            var builder = new FieldWriter { DefaultFormat = FieldFormat.Left };
            builder.Append(_recordType);
            builder.Append(common.GetStateCode());
            builder.Append(common.Details.LegacyFunctionalClassificationCode);
            builder.Append(common.GetStationCodeForArray(record.ArrayKey));
            builder.Append(WriterCommon.GetLegacyDateString(record.Started));
            // .NET numbers Sunday as 0 and Saturday as 6, so adding one gives 1 for Sunday through
            // 7 for Saturday.
            builder.AppendField((int)record.Started.DayOfWeek + 1, 1); // Tmg uses U.S. week day numbers 1 == Sunday

            return builder;
        }

        /// <summary>
        /// Should this record be written?
        /// </summary>
        /// <param name="common">Writing information</param>
        /// <param name="record">The record to evaluate.</param>
        /// <returns>True if the record should be written.</returns>
        protected override bool OutputThisRecord(WriterCommon common, Tmg2001VolumeRecord record)
        {
            // No filtering: every record handed to the base writer is written.
            return true;
        }
    }
}
