using System.Globalization;

namespace Tormera.Core.Converters
{
    public static class FieldExtensions
    {
        /// <summary>The raw value as a right-aligned field of the given width; a field of spaces for no value.</summary>
        public static string AsSimpleFieldOfWidth(this int? value, int width)
        {
            return (value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty).PadLeft(width);
        }
    }
}
