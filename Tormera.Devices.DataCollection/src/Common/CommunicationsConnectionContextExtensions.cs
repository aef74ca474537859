/*
 * The text shown for a connection's channel error: the resource ChannelError_<code>, else the
 * fallback message naming the code; CommunicationChannelErrorConverter shows it in views.
 */
using System.Globalization;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.Common
{
    public static class CommunicationsConnectionContextExtensions
    {
        public static string GetLocalizedMessageForChannelError(this CommunicationsConnectionContext context)
        {
            return GetLocalizedMessageForChannelError(context.CommunicationChannelErrorCode);
        }

        public static string GetLocalizedMessageForChannelError(string code)
        {
            var message = Resources.ResourceManager.GetString($"ChannelError_{code}", CultureInfo.CurrentCulture);
            return string.IsNullOrEmpty(message)
                ? string.Format(CultureInfo.CurrentCulture, Resources.CommunicationChannelErrorConverter_FallbackMessage, code)
                : message;
        }
    }
}
