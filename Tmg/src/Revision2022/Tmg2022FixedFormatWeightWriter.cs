/*
 * Builds one fixed-width weight line per vehicle record for arrays whose details enable weight
 * output. The line carries the class, the gross weight, the axle count, and per-axle weights and
 * spacings converted through the base class helpers.
 */
using System.Globalization;
using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tmg.PerVehicle;
using Tmg.Properties;
using Tmg.Weight;

namespace Tmg.Revision2022
{
	internal class Tmg2022FixedFormatWeightWriter : WeightRecordWriterBase
	{
		public Tmg2022FixedFormatWeightWriter(IDataPersistence persistUsing) : base(persistUsing)
		{ }

		protected override bool OutputThisRecord(WriterCommon common, VehicleRecord record)
		{
			return common.GetDetailsForArray(record.ArrayKey).Weight;
		}

		protected override void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
		{
			var vehicle = record.Vehicle;
			var weightDetails = new FieldWriter();
			weightDetails.Append("W");
			weightDetails.Append(common.GetStateCode());
			weightDetails.Append(common.Details.TmgStationIdentification.Substring(0, 6));

			weightDetails.Append(common.DirectionCodeForArray(record.ArrayKey));

			weightDetails.Append(common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture));
			weightDetails.Append(WriterCommon.GetDateString(record.Date));
			// The hour comes from the vehicle's own timestamp in 24-hour form, not from the record
			// date.
			weightDetails.AppendFormat(CultureInfo.InvariantCulture, "{0:HH}", vehicle.TimeStamp);
			weightDetails.AppendField(vehicle.Class, 2);
			weightDetails.Append("   ");
			weightDetails.AppendGrossWeightField(vehicle.GrossWeight, 6);
			weightDetails.AppendField(vehicle.NumberOfAxles, 2);
			weightDetails.AppendField(GetConvertedWeight(vehicle.AxleWeight01), 5);

			// The first axle weight is written before this loop, so a vehicle with N axles adds
			// N-1 spacing-then-weight pairs. With 3 axles that is Wheelbase[0] with AxleWeight[1],
			// then Wheelbase[1] with AxleWeight[2].
			for (int index = 1; index < record.Vehicle.NumberOfAxles; index++)
			{
				weightDetails.AppendField(GetConvertedLength(record.Vehicle.Wheelbase[index - 1]), 4);
				weightDetails.AppendField(GetConvertedWeight(record.Vehicle.AxleWeight[index]), 5);
			}
			writer.WriteLine(weightDetails.ToString());
		}
	}
}
