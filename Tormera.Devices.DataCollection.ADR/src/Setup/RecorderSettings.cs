/*
 * Holds recorder-wide settings and keeps the vehicle-monitor column filters in step with the Sabre
 * header text. Whenever that header string changes, either through the property setter or through
 * the string block's own Changed event, the five filter flags are worked out again from substrings
 * of the header.
 */
using System;
using System.ComponentModel;
using Tormera.Common;
using DorriVia.Device;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Extensions;



namespace Tormera.Devices.DataCollection.ADR.Setup
{

	public class RecorderSettings : SetupObjectCollection<RecorderSettingsIdentifier>, IRecorderSettings
	{
		public RecorderSettings() => Changed += HandleChanges;

        [TypeConverter( typeof( GenericExpandableObjectConverter<RecorderSettings> ) )]
		[Editor( typeof( NullableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
		public VehicleMonitorFilter VehicleMonitorFilters => this[RecorderSettingsIdentifier.VehicleMonitorFilters] as VehicleMonitorFilter;

        public string SabreVehicleMonitorHeading
		{
			get => ( (SetupObjectStringValue) this[RecorderSettingsIdentifier.SabreVehicleMonitorHeaders] ).Text;
			set
				{
				( (SetupObjectStringValue) this[RecorderSettingsIdentifier.SabreVehicleMonitorHeaders] ).Text = value;
				UpdateVehicleMonitorFiltersBasedOnSabreVehicleMonitorHeader();
				}
		}

		/// <summary>
		/// The tests are plain, case-sensitive substring checks. A heading of "HH:MM:SS Ln VNum"
		/// turns on ArrivalTime, FlowInformation and VehicleNumber and turns off Nax and Class.
		/// Because these are substring tests, "Cl" anywhere in the text sets Class.
		/// </summary>
		private void UpdateVehicleMonitorFiltersBasedOnSabreVehicleMonitorHeader()
		{
			string sabreHeaders = SabreVehicleMonitorHeading;
			VehicleMonitorFilters.ArrivalTime = sabreHeaders.Contains( "HH:MM:SS" );
			VehicleMonitorFilters.FlowInformation = sabreHeaders.Contains( "Ln" );
			VehicleMonitorFilters.VehicleNumber = sabreHeaders.Contains( "VNum" );
			VehicleMonitorFilters.Nax = sabreHeaders.Contains( "AxAx" );
			VehicleMonitorFilters.Class = sabreHeaders.Contains( "Cl" );
		}

		protected internal override IAdrObjectBlock GetSetupObject(RecorderSettingsIdentifier blockId)
		{
			IAdrObjectBlock returnValue;
			switch (blockId)
			{
				case RecorderSettingsIdentifier.VehicleMonitorFilters:
					returnValue = new VehicleMonitorFilter();
					break;
				case RecorderSettingsIdentifier.UnitTimeAndDate:
					// No block object is built for the unit time and date identifier.
					returnValue = null;
					break;
				case RecorderSettingsIdentifier.SabreVehicleMonitorHeaders:
					SetupObjectStringValue value = new SetupObjectStringValue();

					// Hooking the block's own event means that a change to its text from any path
					// re-runs the filter update, not only a change made through the property
					// setter.
					value.Changed += HandleChanges;
					returnValue = value;
					break;
				default:
					returnValue = base.GetSetupObject( blockId );
					break;
			}

			return returnValue;
		}

		private void HandleChanges(object sender, SettingChangeEventArgs e)
		{
			// This is a reference comparison, so only events raised by the header block trigger
			// the update.
			if (sender == this[RecorderSettingsIdentifier.SabreVehicleMonitorHeaders])
				UpdateVehicleMonitorFiltersBasedOnSabreVehicleMonitorHeader();
		}
	}
}
