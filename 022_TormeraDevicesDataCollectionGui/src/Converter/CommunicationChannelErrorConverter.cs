using System;
using System.Globalization;
using System.Windows.Data;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollectionGui.Converter
{
    [ValueConversion(typeof(string), typeof(string))]
    public class CommunicationChannelErrorConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType != typeof(string))
            {
                throw new ArgumentException(
                    $"The value being converted should have been a CommunicationsConnectionContext.CommunicationChannelErrorCode, and the desired target type should be string. (Was a {targetType})");
            }

            var val = value as string;

            if (val == null || string.IsNullOrEmpty(val))
                return null;

            //i need to look up the value in the resources

            string returnVal = Resources.ResourceManager.GetString($"ChannelError_{value}", CultureInfo.CurrentCulture);

            if (string.IsNullOrEmpty(returnVal))
            {
                returnVal = string.Format(CultureInfo.CurrentCulture,
                    Resources.CommunicationChannelErrorConverter_FallbackMessage, value);
            }

            return returnVal;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
