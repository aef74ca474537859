/*
 * Holds a whole number as a setup record, encoded in the base's shortest two's-complement form and
 * written in XML as invariant-culture digits. Maximum is kept as given, uint.MaxValue by default,
 * but neither Value, the byte reader nor the text parser compares against it. Value raises Changed
 * with the earlier number only when it changes.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.Globalization;

    /// <summary>A whole number up to a maximum, encoded in the fewest octets of two's complement.</summary>
    public class SetupObjectNumericValue : SetupObjectValue, IAdrObjectEntry<long>
    {
        private long _value;

        public SetupObjectNumericValue()
            : this(uint.MaxValue)
        {
        }

        public SetupObjectNumericValue(long maximum)
        {
            Maximum = maximum;
        }

        public long Maximum { get; }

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

        protected override void ReadValue(byte[] data) => _value = DecodeInteger(data);

        protected override byte[] ValueBytes() => EncodeInteger(_value);

        protected override string ValueText
        {
            get => _value.ToString(CultureInfo.InvariantCulture);
            set => _value = long.Parse(value.Trim(), CultureInfo.InvariantCulture);
        }
    }
}
