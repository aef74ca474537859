namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// The main interval of binned recording: one octet naming the unit (MainIntervalUnits) and
    /// then the interval in that unit as a whole number. The value is in minutes.
    /// </summary>
    public class SetupObjectMainInterval : SetupObjectValue, IAdrObjectEntry<long>
    {
        private long _value;

        public long Value
        {
            get => _value;
            set
            {
                var previous = _value;
                _value = value;
                if (previous != value)
                {
                    OnChanged(previous);
                }
            }
        }

        protected override void ReadValue(byte[] data)
        {
            _value = data.Length > 1 ? DecodeInteger(data.Skip(1).ToArray()) : 0;
        }

        protected override byte[] ValueBytes() => new[] { (byte)MainIntervalUnits.Minutes }.Concat(EncodeInteger(_value)).ToArray();

        protected override string ValueText
        {
            get => _value.ToString(CultureInfo.InvariantCulture);
            set => _value = long.Parse(value.Trim(), CultureInfo.InvariantCulture);
        }
    }
}
