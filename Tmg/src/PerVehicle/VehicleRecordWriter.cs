/*
 * Buffers vehicle records sorted by key and turns each into one text line whose record type (W, C,
 * T or V) depends on which vehicle fields are present. WriteTo walks the sorted records, reuses
 * station lookups while the site stays the same, skips arrays not set for per-vehicle output, and
 * clears the buffer afterwards.
 */
namespace Tmg.PerVehicle
{
	using Tormera.Common.IO;
	using Tormera.Common.Text;
	using Common;
	using DorriVia;
	using Tormera.Devices;
	using Tormera.Devices.DataCollection.ADR.PVR;
	using System.Collections.Generic;
	using System.Globalization;

	class VehicleRecordWriter
	{
		private readonly IDataPersistence _persistUsing;
		private const PvrVehicleDetailFlags OptionalTRecordFields = (PvrVehicleDetailFlags)0x27;
		private const PvrVehicleDetailFlags RequiredCRecordFields = (PvrVehicleDetailFlags)0x1007;
		private const PvrVehicleDetailFlags RequiredWRecordFields = (PvrVehicleDetailFlags)0x3007;
		/// <summary>
		/// SortedDictionary makes the output order follow the key strings; Add throws if two
		/// records share a key.
		/// </summary>
		private readonly IDictionary<string, VehicleRecord> _records = new SortedDictionary<string, VehicleRecord>();

		public VehicleRecordWriter(IDataPersistence persistUsing)
		{
			_persistUsing = persistUsing;
		}

		#region Methods (5)

		// Public Methods (2)

		public void Add(VehicleRecord record)
		{
			_records.Add(record.Key, record);
		}

		public void WriteTo(IWriter writer)
		{
			WriterCommon stateAndStation = null;
			foreach (var record in _records.Values)
			{
				// A new WriterCommon is built only when the site object changes, so a run of
				// records from one site shares one instance.
				if (stateAndStation == null || !ReferenceEquals(stateAndStation.Site, record.Site))
				{
					stateAndStation = new WriterCommon(record.Site, _persistUsing);
				}

				if (stateAndStation.GetDetailsForArray(record.ArrayKey).PerVehicle)
					AppendLineForRecord(stateAndStation, record, writer);
			}

			// Clearing here means a later WriteTo emits only the records added since this call.
			_records.Clear();
		}

		// Private Methods (2)

		private void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
		{
			Vehicle vehicle = record.Vehicle;

			// This runs before Fields is tested, so the record type reflects the vehicle as it
			// stands after this call.
			vehicle.CalculateMissingSummaries();

			var builder = new FieldWriter
					{
						DefaultFormat = FieldFormat.LeaveSpaces,
						SpeedConverterParameter = Tormera.Core.Converters.SpeedConverterParameter.TenthsOfMilesPerHour,
						LengthConverterParameter = Tormera.Core.Converters.LengthConverterParameter.TenthsOfFeet,
						WeightConverterParameter = Tormera.Core.Converters.WeightConverterParameter.Pounds
					};
			builder.Append("I");
			builder.Append(common.GetStateCode());
			builder.Append(common.GetStationCodeForArray(record.ArrayKey));
			builder.Append(WriterCommon.GetDateString(record.Date));
			// Time of day in 24-hour form, to hundredths of a second.
			builder.AppendFormat(CultureInfo.InvariantCulture, "{0:HHmmssff}", vehicle.TimeStamp);
			// W is tested first, so a vehicle whose fields satisfy both the W and C masks is
			// written as W.
			if ((vehicle.Fields & RequiredWRecordFields) == RequiredWRecordFields)
			{
				builder.AppendField("W    ", -1);
				AppendFields12To15(builder, vehicle);
				builder.AppendField((int?)null, 3);
				// Weights and spacings interleave: 3 axles give weight0, spacing0, weight1,
				// spacing1, weight2, with no spacing after the last axle.
				for (int index = 0; index < (vehicle.NumberOfAxles); index++)
				{
					builder.AppendWeightField(vehicle.AxleWeight[index], 5);
					if (index >= (vehicle.NumberOfAxles - 1))
						continue;
					builder.AppendLengthField(vehicle.Wheelbase[index], 4);
				}
			}
			else if ((vehicle.Fields & RequiredCRecordFields) == RequiredCRecordFields)
			{
				builder.AppendField("C    ", -1);
				AppendFields12To15(builder, vehicle);
				// One spacing fewer than the axle count; with zero or one axle nothing is
				// appended.
				for (var index = 0; index < (vehicle.NumberOfAxles - 1); index++)
				{
					builder.AppendLengthField(vehicle.Wheelbase[index], 4);
				}
			}
			else if ((vehicle.Fields & OptionalTRecordFields) != 0)
			{
				builder.AppendField("T    ", -1);
				AppendFields12To15(builder, vehicle);
			}
			else
			{
				builder.AppendField("V    ", -1);
			}

			writer.WriteLine(builder.ToString());
		}

		private static void AppendFields12To15(FieldWriter builder, Vehicle vehicle)
		{
			builder.AppendSpeedField(vehicle.Speed, 4);
			builder.AppendField(vehicle.Class, 2);
			builder.AppendField(vehicle.NumberOfAxles, 2);
			builder.AppendLengthField(vehicle.MagneticLength, 4);
		}

		#endregion Methods
	}
}
