/*
 * Writes one individual-vehicle line per record for arrays whose details enable per-vehicle
 * output, joining fixed-width strings with no separator. A prefix of station, lane and timestamp
 * is followed by a record type chosen from the vehicle's field flags. That type decides how much
 * speed, class, length, weight and spacing data follows. FieldExtensions renders nullable integers
 * as fixed-width text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tmg.PerVehicle;
using Tmg.Properties;

namespace Tmg.Revision2022
{
	internal class Tmg2022FixedFormatIndividualVehicleWriter : IndividualVehicleWriterBase
	{
		public Tmg2022FixedFormatIndividualVehicleWriter(IDataPersistence persistUsing) : base(persistUsing)
		{ }

		protected override bool OutputThisRecord(WriterCommon common, VehicleRecord record)
		{
			return common.GetDetailsForArray(record.ArrayKey).PerVehicle;
		}

		protected override void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
		{
			Vehicle vehicle = record.Vehicle;

			// The full station identification is used here, not its first six characters.
			// Milliseconds divided by ten give two hundredths digits, so 987 ms becomes 98.
			var fields = new List<string>
				{
					"I",
					common.GetStateCode(),
					common.Details.TmgStationIdentification,
					common.DirectionCodeForArray(record.ArrayKey),
					common.GetDetailsForArray(record.ArrayKey).Lane.ToString(CultureInfo.InvariantCulture),
					vehicle.TimeStamp.Year.ToString("D04", CultureInfo.InvariantCulture),
					vehicle.TimeStamp.Month.ToString("D02", CultureInfo.InvariantCulture),
					vehicle.TimeStamp.Day.ToString("D02", CultureInfo.InvariantCulture),
					vehicle.TimeStamp.Hour.ToString("D02", CultureInfo.InvariantCulture),
					vehicle.TimeStamp.Minute.ToString("D02", CultureInfo.InvariantCulture),
					vehicle.TimeStamp.Second.ToString("D02", CultureInfo.InvariantCulture),
					(vehicle.TimeStamp.Millisecond / 10).ToString("D02", CultureInfo.InvariantCulture)
				};

			var flags = vehicle.Fields;
			// Checks run from the largest flag set down, so a vehicle qualifying for several types
			// gets the richest one: W, then C, then T (flag 2 plus any optional T flag), otherwise
			// a bare V.
			if (flags.ContainsAll(RequiredWRecordFields))
			{
				fields.Add("W");
				AppendSpeedAndClassDetails(fields, vehicle);
				fields.AddRange(new[] { vehicle.RoadTemperature.ToSpaceFilledFieldOfWidth(3), GetConvertedWeight(vehicle.GrossWeight).ToZeroFilledFieldOfWidth(6), GetConvertedWeight(record.Vehicle.AxleWeight01).ToZeroFilledFieldOfWidth(5) });
				for (var index = 1; index < record.Vehicle.NumberOfAxles; index++)
				{
					fields.Add(GetConvertedLength(record.Vehicle.Wheelbase[index - 1]).ToZeroFilledFieldOfWidth(4));
					fields.Add(GetConvertedWeight(record.Vehicle.AxleWeight[index]).ToZeroFilledFieldOfWidth(5));
				}
			}
			else if (flags.ContainsAll(RequiredCRecordFields))
			{
				fields.Add("C");
				AppendSpeedAndClassDetails(fields, vehicle);
				// Only spacings follow here: a vehicle with N axles adds N-1 four-wide fields.
				for (var index = 1; index < record.Vehicle.NumberOfAxles; index++)
				{
					fields.Add(GetConvertedLength(record.Vehicle.Wheelbase[index - 1]).ToZeroFilledFieldOfWidth(4));
				}
			}
			else if (flags.ContainsAll((PvrVehicleDetailFlags)2) && flags.ContainsAny(OptionalTRecordFields))
			{
				fields.Add("T");
				AppendSpeedAndClassDetails(fields, vehicle);
			}
			else
			{
				fields.AddRange(new[] { "V", string.Empty });
			}
			writer.WriteLine(string.Join(string.Empty, fields));
		}

		/// <summary>
		/// Adds the tail shared by W, C and T lines: five spaces, then a four-wide speed, two-wide
		/// class, two-wide axle count and four-wide converted length, each all zeros when missing.
		/// </summary>
		private void AppendSpeedAndClassDetails(List<string> fields, Vehicle vehicle)
		{
			fields.AddRange(new[] { "     ", ConvertedSpeedValue(vehicle.Speed).ToZeroFilledFieldOfWidth(4), vehicle.Class.ToZeroFilledFieldOfWidth(2), vehicle.NumberOfAxles.ToZeroFilledFieldOfWidth(2), GetConvertedLength(vehicle.MagneticLength).ToZeroFilledFieldOfWidth(4) });
		}
	}

	public static class FieldExtensions
	{
		public static string ToField(this int? value)
		{
			return value.HasValue ? value.Value.ToString("D", CultureInfo.InvariantCulture) : string.Empty;
		}

		public static string ToSpaceFilledFieldOfWidth(this int? value, int width)
		{
			// Missing values become all spaces, and present ones are right-aligned, so 5 at width
			// 3 gives two spaces then 5.
			if (!value.HasValue) return new string(' ', width);

			return value.Value.ToString("D", CultureInfo.InvariantCulture).PadLeft(width, ' ');
		}

		public static string ToZeroFilledFieldOfWidth(this int? value, int width)
		{
			// A missing value becomes all zeros; otherwise the D format pads to the width, so 37
			// at width 4 gives 0037.
			if (!value.HasValue) return new string('0', width);

			string fieldFormat = $"D0{width}";
			return value.Value.ToString(fieldFormat, CultureInfo.InvariantCulture);
		}
	}
}
