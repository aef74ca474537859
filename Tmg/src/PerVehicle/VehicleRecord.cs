/*
 * Wraps one Vehicle as a record stamped with its site, array and timestamp.
 */
namespace Tmg.PerVehicle
{
	using Common;
	using Tormera.Communications;
	using Tormera.Devices.DataCollection.ADR.PVR;
	using System.Globalization;

	public class VehicleRecord : RecordBase
	{
		#region Constructors (1)

		public VehicleRecord(ISite site, int array, Vehicle vehicle)
			: base(site, vehicle.TimeStamp, array)
		{
			Vehicle = vehicle;
		}

		#endregion Constructors

		#region Properties (2)

		/// <summary>
		/// Extends the base key with time of day, flow and vehicle number: 13:05:07.25, flow 2 and
		/// vehicle 17 give "&lt;base&gt;_13050725_2_17", because FFFF drops trailing zeros.
		/// </summary>
		public override string Key
		{
			get 
			{ 
				return string.Format(
					CultureInfo.InvariantCulture, 
					"{0}_{1:hhmmssFFFF}_{2}_{3}", 
					base.Key, Vehicle.TimeStamp.TimeOfDay, 
					Vehicle.FlowNumber, Vehicle.Number);
			}
		}

		public Vehicle Vehicle { get; private set; }

		#endregion Properties
	}
}
