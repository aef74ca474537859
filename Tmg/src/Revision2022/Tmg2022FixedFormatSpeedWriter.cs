/*
 * Builds one fixed-width speed line per record, only for arrays whose details enable speed output.
 * After the "T" marker and the station, lane and time fields it writes the record's own
 * first-limit code, a bin count, restrictions, the total and one five-wide field per speed bin.
 */
using System.Globalization;
using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;
using Tmg.Common;
using Tmg.Properties;
using Tmg.Speed;

namespace Tmg.Revision2022
{
	internal class Tmg2022FixedFormatSpeedWriter : RecordWriterBase<SpeedRecord>
	{
		public Tmg2022FixedFormatSpeedWriter(IDataPersistence dataPersistence) : base(dataPersistence)
		{ }

		protected override void AppendLineForRecord(WriterCommon common, SpeedRecord record, IWriter writer)
		{
			var fields = new FieldWriter();

			fields.Append("T");
			fields.Append(common.GetStateCode());
			fields.Append(common.Details.TmgStationIdentification.Substring(0, 6));
			fields.Append(common.DirectionCodeForArray(record.ArrayKey));
			fields.Append(common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture));
			fields.Append(WriterCommon.GetDateString(record.Date));
			fields.AppendFormat(CultureInfo.InvariantCulture, "{0:00}", record.Hour);
			fields.Append(record.IntervalCode);
			fields.Append(record.FirstLimitCode);
			// A record with exactly 15 bins passes null for this two-wide field; any other count
			// is passed as is, for example 13.
			fields.AppendField(record.CountData.Count == 15 ? (int?)null : record.CountData.Count, 2);
			fields.AppendField((int)record.Restrictions, 1);
			fields.AppendField(record.TotalVolume, 5);
			foreach (int? volume in record.CountData)
			{
				fields.AppendField(volume, 5);
			}
			writer.WriteLine(fields.ToString());
		}

		protected override bool OutputThisRecord(WriterCommon common, SpeedRecord record)
		{
			return common.GetDetailsForArray(record.ArrayKey).Speed;
		}
	}
}
