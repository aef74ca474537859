/*
 * Writes speed lines, one per record, for arrays with speed output enabled. A single first-bin
 * code, set through MaximumSpeedForFirstEntry, applies to every record the writer builds.
 */
using System;
using System.Globalization;
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.Core.Converters;
using DorriVia;
using Tmg.Common;

namespace Tmg.Speed
{
	internal class SpeedRecordWriter : RecordWriterBase<SpeedRecord>
	{
		private int _maximumSpeedForFirstEntry;
		/// <summary>
		/// Stays a space until MaximumSpeedForFirstEntry is first set.
		/// </summary>
		private char _firstSpeedBinCode = ' ';

		public SpeedRecordWriter(IDataPersistence persistence) : base(persistence)
		{ }

		public int MaximumSpeedForFirstEntry
		{
			get { return _maximumSpeedForFirstEntry; }
			// An invalid value throws before either field changes, so the previous code and limit
			// stay in place.
			set
			{
				switch (value)
				{
					case 4470:
						_firstSpeedBinCode = '2';
						break;

					case 6706:
						_firstSpeedBinCode = '1';
						break;

					case 8941:
						_firstSpeedBinCode = ' ';
						break;

					default:
						throw new ArgumentException("The only valid options are 4470 (10mph), 6706 (15mph) or 8941 (20mph)");
				}

				_maximumSpeedForFirstEntry = value;
			}
		}

		protected override void AppendLineForRecord(WriterCommon common, SpeedRecord record, IWriter writer)
		{
			var fields = new FieldWriter();

			fields.Append("T");
			fields.Append(common.GetStateCode());
			// Station, direction and lane come as one code here, and no restrictions field follows
			// later in the line.
			fields.Append(common.GetStationCodeForArray(record.ArrayKey));
			fields.Append(WriterCommon.GetDateString(record.Date));
			fields.AppendFormat(CultureInfo.InvariantCulture, "{0:00}", record.Hour);
			fields.Append(record.IntervalCode);
			fields.Append(_firstSpeedBinCode);
			// A 15-bin record passes null for this two-wide count; other counts are passed as they
			// are.
			fields.AppendField(record.CountData.Count == 15 ? (int?)null : record.CountData.Count, 2);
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
