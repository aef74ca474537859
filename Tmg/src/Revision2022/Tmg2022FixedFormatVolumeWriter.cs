/*
 * Builds one fixed-width volume line per record holding 24 hourly counts, only for arrays whose
 * details enable volume output. Besides the station, direction and lane fields it carries the
 * functional classification, a day-of-week digit, the restrictions type and the interval code.
 */
using System;
using System.Globalization;
using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;
using Tmg.Common;
using Tmg.Properties;
using Tmg.Volume;

namespace Tmg.Revision2022
{
	internal class Tmg2022FixedFormatVolumeWriter : RecordWriterBase<VolumeRecord>
	{
		public Tmg2022FixedFormatVolumeWriter(IDataPersistence dataPersistence) : base(dataPersistence)
		{ }

		protected override void AppendLineForRecord(WriterCommon common, VolumeRecord record, IWriter writer)
		{
			var volumeCounts = new FieldWriter();
			volumeCounts.Append("3");
			volumeCounts.Append(common.GetStateCode());
			volumeCounts.Append(common.Details.FunctionalClassificationCode);
			volumeCounts.Append(common.Details.TmgStationIdentification.Substring(0, 6));
			volumeCounts.Append(common.DirectionCodeForArray(record.ArrayKey));
			volumeCounts.Append(common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture));
			volumeCounts.Append(WriterCommon.GetDateString(record.Date));
			// .NET numbers DayOfWeek from Sunday as 0, so adding one gives 1 through 7; Saturday
			// (6) becomes 7.
			volumeCounts.AppendFormat(CultureInfo.InvariantCulture, "{0}", Convert.ToInt32(record.Date.DayOfWeek, CultureInfo.InvariantCulture) + 1);//Sunday is 1
			volumeCounts.AppendFormat(CultureInfo.InvariantCulture, "{0:D}", record.TmgRestrictionsType);
			volumeCounts.Append(record.IntervalCode.ToString(CultureInfo.InvariantCulture));

			for (int hour = 0; hour < 24; hour++)
			{
				// Missing or negative hourly values become five spaces so every hour keeps its
				// five-character slot; 42 is written as 00042.
				if (!record[hour].HasValue || record[hour].Value < 0)
				{
					volumeCounts.Append("     ");
				}
				else
				{
					volumeCounts.AppendFormat(CultureInfo.InvariantCulture, "{0:00000}", record[hour]);
				}
			}
			writer.WriteLine(volumeCounts.ToString());
		}

		protected override bool OutputThisRecord(WriterCommon common, VolumeRecord record)
		{
			return common.GetDetailsForArray(record.ArrayKey).Volume;
		}
	}
}
