/*
 * Formats queued ExportRecords into text lines prefixed with a record type chosen by the subclass;
 * every record is output.
 */
using System.Globalization;
using DorriVia;
using Tmg;
using Tmg.Common;

namespace Tormera.Tmg2001.Common
{
    internal class Tmg2001Writer : RecordWriterBase<ExportRecord>
    {
        private readonly string _recordType;

        protected Tmg2001Writer(IDataPersistence persistence, string recordType) : base(persistence)
        {
            _recordType = recordType;
        }

        protected override void AppendLineForRecord(WriterCommon common, ExportRecord record, Tormera.Common.IO.IWriter writer)
        {
            // Fields follow in order: record type, state code, station code for the record's
            // array, date, two-digit hour, total, then each bin.
            var line = new Tormera.Common.Text.FieldWriter { DefaultFormat = Tormera.Common.Text.FieldFormat.Default };
            line.Append(_recordType);
            line.Append(common.GetStateCode());
            line.Append(common.GetStationCodeForArray(record.ArrayKey));
            line.Append(WriterCommon.GetLegacyDateString(record.Started));
            // Hour 7 is written as 07.
            line.AppendFormat(CultureInfo.InvariantCulture, "{0:00}", record.Started.Hour);
            // The total and each bin are appended with width 5.
            line.AppendField(record.TotalVolume, 5);
            foreach (var value in record) {
                line.AppendField(value, 5);
            }
            writer.WriteLine(line.ToString());
        }

        protected override bool OutputThisRecord(WriterCommon common, ExportRecord record)
        {
            return true;
        }
    }
}
