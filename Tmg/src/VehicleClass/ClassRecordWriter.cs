/*
 * Writes each classification record as one fixed-width text line. The line holds "C", the state
 * and station codes, the date, the hour, the interval code, the total volume, the restriction flag
 * and one 5-wide field per class count. Records whose array is not set for class output are
 * skipped.
 */
using System.Globalization;
using System.Linq;
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.Communications;
using Tormera.Core.Converters;
using DorriVia;
using Tmg.Common;

namespace Tmg.VehicleClass
{
    internal class ClassRecordWriter : RecordWriterBase<ClassRecord>
    {
        public ClassRecordWriter(IDataPersistence persistence)
            : base(persistence)
        {
        }

        protected override void AppendLineForRecord(WriterCommon common, ClassRecord record, IWriter writer)
        {
            var builder = new FieldWriter();
            builder.Append("C");
            builder.Append(common.GetStateCode());
            builder.Append(common.GetStationCodeForArray(record.ArrayKey));
            builder.Append(WriterCommon.GetDateString(record.Date));
            // The hour is always two digits, so hour 7 is written as "07".
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:00}", record.Hour);
            builder.Append(record.IntervalCode);
            builder.AppendField(record.TotalVolume, 5);
            // Writes a blank when no restriction is reported and the enum's numeric value
            // otherwise.
            builder.Append((record.Restrictions == TmgRestrictionType.NoRestriction) ? " " : record.Restrictions.ToString("D"));
            // The number of count fields follows the record's class count, so a 15-class record
            // adds fifteen 5-wide fields.
            foreach (int? count in record.CountData)
            {
                builder.AppendField(count, 5);
            }

            writer.WriteLine(builder.ToString());
        }

        protected override bool OutputThisRecord(WriterCommon common, ClassRecord record)
        {
            // Uses the per-array Class setting, so an array that is not set for class output
            // writes nothing.
            return common.GetDetailsForArray(record.ArrayKey).Class;
        }
    }
}
