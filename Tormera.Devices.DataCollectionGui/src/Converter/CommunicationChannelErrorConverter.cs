/*
 * Turns a communication channel error code, held as a string, into a localized message for
 * display. It is one-way and accepts only string as the target type.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Converter
{
    [ValueConversion(typeof(string), typeof(string))]
    public class CommunicationChannelErrorConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any target type other than string throws ArgumentException, even when the value
            // itself is valid.
            if (targetType != typeof(string))
            {
                throw new ArgumentException(
                    $"The value being converted should have been a CommunicationsConnectionContext.CommunicationChannelErrorCode, and the desired target type should be string. (Was a {targetType})");
            }

            // Non-string values become null here and so produce no message.
            var val = value as string;

            // Null or empty codes produce null, so nothing is shown.
            if (val == null || string.IsNullOrEmpty(val))
                return null;

            return CommunicationsConnectionContextExtensions.GetLocalizedMessageForChannelError(val);

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
