/*
 * Writes one fixed-width volume line for each record whose array details have the Volume flag set.
 * The fields are a constant, state code, functional class, station code, date, day of week, 24
 * hourly counts and the restriction type. The base class handles iteration and calls
 * OutputThisRecord before AppendLineForRecord.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;

using Tmg.Common;

namespace Tmg.Volume
{
    internal class VolumeRecordWriter : RecordWriterBase<VolumeRecord>
    {
        public VolumeRecordWriter(IDataPersistence persistUsing)
            : base(persistUsing)
        {
        }

        protected override void AppendLineForRecord(WriterCommon common, VolumeRecord record, IWriter writer)
        {
            var line = new FieldWriter();
            line.Append("3");                                               // 1  Constant = 3
            line.Append(common.GetStateCode());                             // 2  State Code
            // The functional class is right-aligned in two characters, so 7 is written as " 7".
            line.AppendFormat(CultureInfo.InvariantCulture, "{0,2}", common.Details.FunctionalClassificationCode);  // 3  Functional Class
            line.Append(common.GetStationCodeForArray(record.ArrayKey));    // 4  Station Id & Direction (lane)
            line.Append(WriterCommon.GetDateString(record.Date));           // 5  Month of Count
            // DayOfWeek counts Sunday as 0, so adding 1 gives Sunday 1 through Saturday 7.
            line.AppendFormat(CultureInfo.InvariantCulture, "{0}", Convert.ToInt32(record.Date.DayOfWeek, CultureInfo.InvariantCulture) + 1);  // 6  Day of Week
            for (var i = 0; i < 24; i++)
            {                                                               // 7-30  Hourly Volume Data
                // Missing and negative counts are written as five blanks, so each hour keeps its
                // columns. Other counts are zero-padded to five digits; for example, 42 becomes 00042.
                if (record[i].GetValueOrDefault(-1) < 0)
                {
                    line.Append("     ");
                }
                else
                {
                    line.Append($"{record[i]:00000}");
                }
            }
            // The "D" format writes the enum's numeric value, not its name.
            line.Append($"{record.TmgRestrictionsType:D}");                 // 31 Traffic Restriction Type
            writer.WriteLine(line.ToString());
        }

        protected override bool OutputThisRecord(WriterCommon common, VolumeRecord record)
        {
            return common.GetDetailsForArray(record.ArrayKey).Volume;
        }
    }
}
