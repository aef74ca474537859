/*
 * Holds a member of the enumeration T as a setup record: in the record it is the member's number
 * in the shared shortest two's-complement form, and in XML it is the member's name, parsed without
 * regard to case. Changes through Value raise Changed with the earlier member; reads from bytes or
 * text do not.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>A value of an enumeration, encoded as its number; its XML text is the member's name.</summary>
    public class SetupObjectEnumeratedValue<T> : SetupObjectValue, IAdrObjectEntry<T>
        where T : struct, Enum
    {
        private T _value;

        public SetupObjectEnumeratedValue()
            : this(default)
        {
        }

        public SetupObjectEnumeratedValue(T defaultValue)
        {
            _value = defaultValue;
        }

        public T Value
        {
            get => _value;
            set
            {
                var previous = _value;
                _value = value;
                if (!previous.Equals(value))
                {
                    OnChanged(previous);
                }
            }
        }

        /// <summary>
        /// Enum.ToObject accepts any number, so a decoded number with no named member still becomes
        /// a T.
        /// </summary>
        protected override void ReadValue(byte[] data) => _value = (T)Enum.ToObject(typeof(T), DecodeInteger(data));

        protected override byte[] ValueBytes() => EncodeInteger(Convert.ToInt64(_value, System.Globalization.CultureInfo.InvariantCulture));

        /// <summary>The value's name; of names that share a number, the first declared.</summary>
        protected override string ValueText
        {
            // Public static fields of an enum are its members in declaration order, so this finds
            // the first declared name with the value and falls back to ToString for unnamed
            // values.
            get => typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                       .FirstOrDefault(f => f.GetValue(null).Equals(_value))?.Name ?? _value.ToString();
            set => _value = Enum.Parse<T>(value.Trim(), true);
        }
    }
}
