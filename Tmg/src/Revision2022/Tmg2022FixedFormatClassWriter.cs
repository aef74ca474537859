/*
 * Builds one fixed-width class count line per record, skipping arrays whose details do not enable
 * class output. Each line is a "C" marker followed by state, station, direction, lane, date,
 * two-digit hour, interval code, a one-wide restrictions field, a five-wide total and one
 * five-wide field per count bin.
 */
using System.Globalization;

using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tmg.Common;
using Tmg.Properties;
using Tmg.VehicleClass;

namespace Tmg.Revision2022
{
	internal class Tmg2022FixedFormatClassWriter : RecordWriterBase<ClassRecord>
	{
		public Tmg2022FixedFormatClassWriter(IDataPersistence dataPersistence) : base(dataPersistence)
		{ }

		protected override void AppendLineForRecord(WriterCommon common, ClassRecord record, IWriter writer)
		{
			var classCounts = new FieldWriter();
			classCounts.Append("C");
			classCounts.Append(common.GetStateCode());
			// Only the first six characters of the station identification go into the line, so an
			// identification shorter than six throws here.
			classCounts.Append(common.Details.TmgStationIdentification.Substring(0, 6));
			classCounts.Append(common.DirectionCodeForArray(record.ArrayKey));
			classCounts.Append(common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture));
			classCounts.Append(WriterCommon.GetDateString(record.Date));
			classCounts.AppendFormat(CultureInfo.InvariantCulture, "{0:00}", record.Hour);
			classCounts.Append(record.IntervalCode);
			classCounts.AppendField((int)record.Restrictions, 1);
			classCounts.AppendField(record.TotalVolume, 5);

			foreach (var f in record.CountData)
			{
				classCounts.AppendField(f, 5);
			}
			writer.WriteLine(classCounts.ToString());
		}

		protected override bool OutputThisRecord(WriterCommon common, ClassRecord record)
		{
			return common.GetDetailsForArray(record.ArrayKey).Class;
		}
	}
}
