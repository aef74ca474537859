/*
 * Writes volume records as fixed-width text lines. Each line starts with the record type "3", the
 * state code, the functional class code, the station code for the record's array, the legacy date
 * string and a one-digit day of week. It then carries the counts, a one-digit part marker, the
 * interval, a merge number of 1 and the time information. An hourly record gives one line with
 * marker 0, and a 15 minute record gives four lines marked 1 to 4.
 */
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.WelriRio.Common;
using System;
using Tmg;
using Tmg.Common;

namespace Tormera.WelriRio.Volume
{
    class VolumeWriter : RecordWriterBase<IxletecVolumeRecord>
    {
        private readonly String _recordType;

        public VolumeWriter(Data.IDataPersistence persistence) : base(persistence)
        {
            _recordType = "3";
        }

        protected override void AppendLineForRecord(WriterCommon common, IxletecVolumeRecord record, IWriter writer)
        {
            if (record.Interval == 15)
            {
                for (var quarter = 0; quarter < 4; quarter++)
                {
                    var builder = GetInitializedFieldWriter(common, record);

                    for (var hour = 0; hour < 24; hour++)
                    {
                        builder.AppendField(record[quarter*24 + hour], 5);
                    }

                    builder.AppendField(quarter + 1, 1);

                    AppendTrailingNonCountFields(record, builder);

                    writer.WriteLine(builder.ToString());
                }
            }
            else
            {
                var builder = GetInitializedFieldWriter(common, record);

                foreach (var hour in record)
                {
                    builder.AppendField(hour, 5);
                }

                builder.AppendField(0, 1);

                AppendTrailingNonCountFields(record, builder);

                writer.WriteLine(builder.ToString());
            }
        }

        private FieldWriter GetInitializedFieldWriter(WriterCommon common, IxletecVolumeRecord record)
        {
            var builder = new FieldWriter { DefaultFormat = default(FieldFormat) };

            builder.Append(_recordType);
            builder.Append(common.GetStateCode());
            builder.Append(common.Details.LegacyFunctionalClassificationCode);
            builder.Append(common.GetStationCodeForArray(record.ArrayKey));
            builder.Append(WriterCommon.GetLegacyDateString(record.Started));
            // DayOfWeek counts Sunday as 0, so this writes 1 for Sunday through 7 for Saturday.
            builder.AppendField((int) record.Started.DayOfWeek + 1, 1);
            return builder;
        }

        private void AppendTrailingNonCountFields(IxletecVolumeRecord record, FieldWriter builder){
                    builder.AppendField(record.Interval, 2);
                    builder.AppendField(1, 2); // ADR array has no data record merge number
                    IxletecWriter.AppendTimeInformation(record, builder);
        }

        /// <summary>
        /// No volume record is filtered out here.
        /// </summary>
        protected override bool OutputThisRecord(WriterCommon common, IxletecVolumeRecord record)
        {
            return true;
        }
    }
}
