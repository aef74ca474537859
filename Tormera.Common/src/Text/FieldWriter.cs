using System;
using System.Globalization;
using System.Text;
using Tormera.Core.Converters;

namespace Tormera.Common.Text
{
    /// <summary>
    /// Builds one line of a fixed-width record, field after field. Numbers are written with the
    /// invariant culture; speeds, lengths and weights are converted from internal units to the
    /// units the writer's parameters name (by default the units of the traffic record formats:
    /// tenths of miles per hour, tenths of feet and pounds) and rounded to whole units.
    /// </summary>
    public class FieldWriter
    {
        private readonly StringBuilder _line = new StringBuilder();

        /// <summary>How <see cref="AppendField(int?, int)"/> and its kin fill their fields.</summary>
        public FieldFormat DefaultFormat { get; set; }

        public SpeedConverterParameter SpeedConverterParameter { get; set; } = SpeedConverterParameter.TenthsOfMilesPerHour;

        public LengthConverterParameter LengthConverterParameter { get; set; } = LengthConverterParameter.TenthsOfFeet;

        public WeightConverterParameter WeightConverterParameter { get; set; } = WeightConverterParameter.Pounds;

        /// <summary>Length of the line so far.</summary>
        public int Length => _line.Length;

        public FieldWriter Append(string text)
        {
            _line.Append(text);
            return this;
        }

        public FieldWriter Append(char character)
        {
            _line.Append(character);
            return this;
        }

        public FieldWriter AppendFormat(IFormatProvider provider, string format, params object[] args)
        {
            _line.AppendFormat(provider, format, args);
            return this;
        }

        /// <summary>A number in a field of the given width, filled as <see cref="DefaultFormat"/> says; spaces for no value.</summary>
        public FieldWriter AppendField(int? value, int width)
        {
            if (!value.HasValue)
            {
                return AppendField((string)null, width);
            }

            var text = value.Value.ToString(CultureInfo.InvariantCulture);
            if (DefaultFormat == FieldFormat.Default && value.Value >= 0 && width > 0)
            {
                _line.Append(text.PadLeft(width, '0'));
                return this;
            }

            return AppendField(text, width);
        }

        /// <summary>
        /// A text in a field of the given width, filled as <see cref="DefaultFormat"/> says (text is
        /// right-aligned by <see cref="FieldFormat.Default"/>); a negative width writes the text as
        /// it stands.
        /// </summary>
        public FieldWriter AppendField(string value, int width)
        {
            var text = value ?? string.Empty;
            if (DefaultFormat == FieldFormat.Trim)
            {
                _line.Append(text.Trim());
                return this;
            }

            if (width < 0)
            {
                _line.Append(text);
                return this;
            }

            var leftAligned = DefaultFormat == FieldFormat.Left || DefaultFormat == FieldFormat.Alpha;
            _line.Append(leftAligned ? text.PadRight(width) : text.PadLeft(width));
            return this;
        }

        /// <summary>A speed in internal units (millimetres per second), converted by <see cref="SpeedConverterParameter"/>.</summary>
        public FieldWriter AppendSpeedField(int? value, int width)
            => AppendField(Convert(new SpeedConverter(), value, SpeedConverterParameter), width);

        /// <summary>A length in internal units (millimetres), converted by <see cref="LengthConverterParameter"/>.</summary>
        public FieldWriter AppendLengthField(int? value, int width)
            => AppendField(Convert(new LengthConverter(), value, LengthConverterParameter), width);

        /// <summary>A weight in internal units (kilograms), converted by <see cref="WeightConverterParameter"/>.</summary>
        public FieldWriter AppendWeightField(int? value, int width)
            => AppendField(Convert(new WeightConverter(), value, WeightConverterParameter), width);

        /// <summary>A vehicle's gross weight, converted as the axle weights are.</summary>
        public FieldWriter AppendGrossWeightField(int? value, int width) => AppendWeightField(value, width);

        private static int? Convert(UnitConverterBase converter, int? value, UnitConverterParameter parameter)
        {
            if (!value.HasValue)
            {
                return null;
            }

            return (int)converter.Convert(value.Value, typeof(int), parameter, CultureInfo.InvariantCulture);
        }

        public override string ToString() => _line.ToString();

        /// <summary>Part of the line: <paramref name="length"/> characters from <paramref name="startIndex"/>.</summary>
        public string ToString(int startIndex, int length) => _line.ToString(startIndex, length);
    }
}
