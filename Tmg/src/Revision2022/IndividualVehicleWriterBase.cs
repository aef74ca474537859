/*
 * Adds the flag sets that decide which individual-vehicle record type a vehicle can produce, plus
 * one reused SpeedConverter that turns vehicle speeds into whole values with the
 * tenths-of-miles-per-hour parameter.
 */
using System.Globalization;
using Tormera.Core.Converters;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tmg.Weight;

namespace Tmg.Revision2022
{
	internal abstract class IndividualVehicleWriterBase : WeightRecordWriterBase
	{
		protected const PvrVehicleDetailFlags OptionalTRecordFields = (PvrVehicleDetailFlags)37;
		protected const PvrVehicleDetailFlags RequiredCRecordFields = (PvrVehicleDetailFlags)4103;
		protected const PvrVehicleDetailFlags RequiredWRecordFields = (PvrVehicleDetailFlags)12295;
		private readonly SpeedConverter _speedConverter = new SpeedConverter();

		protected internal IndividualVehicleWriterBase(IDataPersistence persistUsing) : base(persistUsing)
		{ }

		/// <summary>
		/// A null speed stays null so the missing value reaches the field formatter; otherwise the
		/// converted result is cast to int.
		/// </summary>
		protected int? ConvertedSpeedValue(int? value)
		{
			if (!value.HasValue) return null;

			return (int)_speedConverter.Convert(value.Value, typeof(int), SpeedConverterParameter.TenthsOfMilesPerHour, CultureInfo.InvariantCulture);
		}
	}
}
