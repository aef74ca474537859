using System.Globalization;
using System.ComponentModel;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    /// <summary>
    /// Ensures that <see cref="Vehicle"/> objects can be bound to a <see cref="PropertyGrid"/>, with improved visual display
    /// </summary>
    internal class BindableVehicleDetails
    {
        private static readonly SpeedConverter _speedConverter = new();
        private static readonly LengthConverter _lengthConverter = new();
        private static readonly WeightConverter _weightConverter = new();

        private readonly Vehicle _vehicle;

        /// <summary>
        /// Initializes a new instance of the <see cref="BindableVehicleDetails"/> class.
        /// </summary>
        /// <param name="vehicle">The Vehicle object to bind to the control</param>
        public BindableVehicleDetails(Vehicle vehicle)
        {
            _vehicle = vehicle;
        }

        /// <summary>
        /// Gets a value that indicates the date and time the vehicle passed the secondary master.
        /// </summary>
        /// <remarks>
        /// The format of this text will depend on the localized formatting rules
        /// </remarks>
        [LocalizedDisplayName("Date")]
        public string Date
        {
            get
            {
                var date = _vehicle.TimeStamp.Date;
                return date.ToShortDateString();
            }
        }

        /// <summary>
        /// Gets a value that indicates the date and time the vehicle passed the secondary master.
        /// </summary>
        /// <remarks>
        /// The format of this text will depend on the localized formatting rules
        /// </remarks>
        [LocalizedDisplayName("Time")]
        public string Time => _vehicle.TimeStamp.ToString("HH:mm:ss.FFFF", CultureInfo.CurrentCulture);
        
        /// <summary>
        /// Gets a value that represents which flow of traffic this vehicle was measured on.
        /// </summary>
        [LocalizedDisplayName("Flow")]
        public int Flow => _vehicle.FlowNumber;
        
        /// <summary>
        /// Gets a value that represents the computed class of the vehicle.
        /// </summary>
        /// <remarks>
        /// For vehicles unchanged from the PVR, the class is calculated by the number of axles and wheelbase spacing. 
        /// For vehicles manually reclassified in any way, this is determined based on the FHWA axle classification metrics.
        /// <para>This is stored as the Scheme F classification internally, but will display according to the Tubes or Lanes setting in the Options dialog.</para>
        /// </remarks>
        [LocalizedDisplayName("Class")]
        public string Class => _vehicle.Class?.ToString(CultureInfo.CurrentCulture) ?? string.Empty;
        
        /// <summary>
        /// Gets a value that represents the speed of the vehicle in MPH or km/h.
        /// </summary>
        [LocalizedDisplayName("Speed")]
        public string Speed => _vehicle.Speed.HasValue ? _speedConverter.ConvertToString(_vehicle.Speed.Value) : string.Empty;
        
        /// <summary>
        /// Gets a value indicating the status of the vehicle record.
        /// </summary>
        [LocalizedDisplayName("Status")]
        public string Status => _vehicle.StatusAsHex;

        /// <summary>
        /// Gets a value indicating the status of the vehicle record.
        /// </summary>
        [Browsable(false)]
        public string StatusTooltip => _vehicle.LocalizedStatusFlags();

        /// <summary>
        /// Gets a value that represents the magnetic length in feet or meters, depending on system settings.
        /// <para>This is the length between the secondary master and the first magnetic loop.</para>
        /// </summary>
        [LocalizedDisplayName("MagneticLength")]
        public string MagneticLength => _lengthConverter.ConvertToString(_vehicle.MagneticLength);

        /// <summary>
        /// Gets a value that represents the wheelbase length in feet or meters, depending on system settings.
        /// <para>This is the length between the secondary master and the first axle.</para>
        /// </summary>
        [LocalizedDisplayName("WheelbaseLength")]
        public string WheelbaseLength => _lengthConverter.ConvertToString(_vehicle.WheelbaseLength);

        /// <summary>
        /// Returns the spacing value in a localized string form in feet or meters
        /// </summary>
        /// <param name="spacingNumber">The spacing number to retrieve</param>
        /// <returns>The localized, formatted string containing the spacing</returns>
        private string GetWheelbase(int spacingNumber)
        {
            var data = _vehicle.Wheelbase;
            if (data == null || data.Length <= spacingNumber) { return string.Empty; }

            int? spacing = data[spacingNumber];
            return spacing.HasValue ? _lengthConverter.ConvertToString(spacing.Value) : string.Empty;
        }
        
        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the first and second axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase1")]
        public string Wheelbase1 => GetWheelbase(0);
        
        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the second and third axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase2")]
        public string Wheelbase2 => GetWheelbase(1);
        
        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the third and fourth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase3")]
        public string Wheelbase3 => GetWheelbase(2);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the fourth and fifth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase4")]
        public string Wheelbase4 => GetWheelbase(3);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the fifth and sixth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase5")]
        public string Wheelbase5 => GetWheelbase(4);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the sixth and seventh axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase6")]
        public string Wheelbase6 => GetWheelbase(5);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the seventh and eighth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase7")]
        public string Wheelbase7 => GetWheelbase(6);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the eighth and ninth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase8")]
        public string Wheelbase8 => GetWheelbase(7);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the ninth and tenth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase9")]
        public string Wheelbase9 => GetWheelbase(8);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the tenth and eleventh axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase10")]
        public string Wheelbase10 => GetWheelbase(9);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the eleventh and twelfth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase11")]
        public string Wheelbase11 => GetWheelbase(10);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the twelfth and thirteenth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase12")]
        public string Wheelbase12 => GetWheelbase(11);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the thirteenth and fourteenth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase13")]
        public string Wheelbase13 => GetWheelbase(12);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the fourteenth and fifteenth axles of the vehicle.
        /// </summary>
        [LocalizedDisplayName("Wheelbase14")]
        public string Wheelbase14 => GetWheelbase(13);

        /// <summary>
        /// Returns the axle weight value in a localized string form in pounds or kilograms
        /// </summary>
        /// <param name="axleNumber">The axle number to retrieve</param>
        /// <returns>The localized, formatted string containing the measurement</returns>
        private string GetAxleWeight(int axleNumber)
        {
            int? numberOfAxles = _vehicle.NumberOfAxles;
            return numberOfAxles > axleNumber && _vehicle.AxleWeight[axleNumber].HasValue ? _weightConverter.ConvertToString(_vehicle.AxleWeight[axleNumber].Value) : string.Empty;
        }

        /// <summary>
        /// Gets a value that represents the sum of all axle weights for the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("GrossWeight")]
        public string GrossWeight => _vehicle.GrossWeight.HasValue ? _weightConverter.ConvertToString(_vehicle.GrossWeight.Value) : string.Empty;

        /// <summary>
        /// Gets a value that represents the weight for the first axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight1")]
        public string AxleWeight1 => GetAxleWeight(0);
        
        /// <summary>
        /// Gets a value that represents the weight for the second axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight2")]
        public string AxleWeight2 => GetAxleWeight(1);
        
        /// <summary>
        /// Gets a value that represents the weight for the third axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight3")]
        public string AxleWeight3 => GetAxleWeight(2);

        /// <summary>
        /// Gets a value that represents the weight for the fourth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight4")]
        public string AxleWeight4 => GetAxleWeight(3);

        /// <summary>
        /// Gets a value that represents the weight for the fifth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight5")]
        public string AxleWeight5 => GetAxleWeight(4);

        /// <summary>
        /// Gets a value that represents the weight for the sixth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight6")]
        public string AxleWeight6 => GetAxleWeight(5);

        /// <summary>
        /// Gets a value that represents the weight for the seventh axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight7")]
        public string AxleWeight7 => GetAxleWeight(6);

        /// <summary>
        /// Gets a value that represents the weight for the eighth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight8")]
        public string AxleWeight8 => GetAxleWeight(7);

        /// <summary>
        /// Gets a value that represents the weight for the ninth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight9")]
        public string AxleWeight9 => GetAxleWeight(8);

        /// <summary>
        /// Gets a value that represents the weight for the tenth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight10")]
        public string AxleWeight10 => GetAxleWeight(9);

        /// <summary>
        /// Gets a value that represents the weight for the eleventh axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight11")]
        public string AxleWeight11 => GetAxleWeight(10);

        /// <summary>
        /// Gets a value that represents the weight for the twelfth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight12")]
        public string AxleWeight12 => GetAxleWeight(11);

        /// <summary>
        /// Gets a value that represents the weight for the thirteenth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight13")]
        public string AxleWeight13 => GetAxleWeight(12);

        /// <summary>
        /// Gets a value that represents the weight for the fourteenth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight14")]
        public string AxleWeight14 => GetAxleWeight(13);

        /// <summary>
        /// Gets a value that represents the weight for the fifteenth axle of the vehicle in pounds or kilograms.
        /// </summary>
        [LocalizedDisplayName("AxleWeight15")]
        public string AxleWeight15 => GetAxleWeight(14);

        /// <summary>
        /// Gets a value that represents the distance in feet or meters between the front of this vehicle and the rear of the vehicle in front.
        /// </summary>
        [LocalizedDisplayName("Gap")]
        public string Gap => _vehicle.Gap?.ToString(CultureInfo.CurrentCulture) ?? string.Empty;

        /// <summary>
        /// Gets a value that represents the time in seconds between this vehicle and the vehicle in front measured from the same spot (typically vehicle nose, magnetic, first sensor).
        /// </summary>
        [LocalizedDisplayName("Headway")]
        public string Headway => _vehicle.Headway?.ToString(CultureInfo.CurrentCulture) ?? string.Empty;
    }
}
