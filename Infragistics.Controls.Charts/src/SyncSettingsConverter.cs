/*
 * Lets markup write a plain string where a SyncSettings is expected, turning it into a new
 * instance that uses the string as the channel name. Strings are accepted directly; every other
 * source type goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Converts sync settings values for markup support.
    /// </summary>
    public class SyncSettingsConverter : TypeConverter
    {
        /// <summary>
        /// Indicates whether this converter can convert the specified source type.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            // Only strings are claimed here; other types depend on what the base converter allows.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Converts the given object to a <see cref="SyncSettings"/>.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // The null check keeps a null value out of the string branch, since null is not a
            // string.
            if (value != null && value is string)
            {
                // For example, "ChannelA" becomes a new SyncSettings with channel "ChannelA" and
                // both directions on. A string cannot turn either direction off.
                return new SyncSettings()
                {
                    SyncChannel = (string)value,
                    SynchronizeVertically = true,
                    SynchronizeHorizontally = true
                };
            }
            // The base TypeConverter throws NotSupportedException for values it cannot convert,
            // including null.
            return base.ConvertFrom(context, culture, value);
        }
    }
}
