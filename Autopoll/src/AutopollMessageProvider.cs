/*
 * Turns a translatable message into display text by looking up a resource template by message ID.
 * It fills device tokens first, then the comma-separated parameters, then swaps device status
 * tokens for localized names. An unknown ID yields null. A template that cannot be formatted
 * yields the bare message ID, and the failure is logged.
 */
namespace Tormera.Autopoll
{
    using System.Collections.Generic;
    using System.Globalization;
    using Common;
    using Common.Text;
    using Tormera.Communications.DataModel;
    using Tormera.Devices.DataCollection.Common;
    using Properties;
    using log4net;

    /// <summary>
    /// Provides localized polling and logging messages.
    /// </summary>
    internal class AutopollMessageProvider : ILocalizedMessageProvider
    {
        /// <summary>
        /// Source for all polling messages.
        /// </summary>
        public const string MessageSource = "Autopoll";

        /// <summary>
        /// The id for the polling summary message.
        /// </summary>
        public const string PollSummaryId = "PollSummary";

        /// <summary>
        /// The id Polling Failed Id.
        /// </summary>
        public const string PollingFailedId = "PollFailed";

        /// <summary>
        /// The id for the poll device status not recording message.
        /// </summary>
        public const string PolledDeviceNotRecording = "PollDeviceStatus";

        /// <summary>
        /// The id for the polling group has no devices message.
        /// </summary>
        public const string NoDevicesInGroup = "PollGroupEmpty";

        /// <summary>
        /// The id for the polling has finished message.
        /// </summary>
        public const string PollingReportGenerated = "PollingReportGenerated";

        /// <summary>
        /// The id for the polling has been cancelled message.
        /// </summary>
        public const string PollingOperationCancelled = "PollingOperationCancelled";

        private readonly ILog _logger = LogManager.GetLogger(typeof(AutopollMessageProvider));
        /// <summary>
        /// The keys are the same literals as the public ID constants above. A message whose
        /// MessageId is not a key here is not localized by this provider.
        /// </summary>
        private readonly Dictionary<string, string> _messages = new Dictionary<string, string>
                                                                    {
                                                                        { "PollSummary", Resources.PollSummaryMessage },
                                                                        { "PollFailed", Resources.PollingFailedForSite },
                                                                        { "PollDeviceStatus", Resources.PolledDeviceNotRecording },
                                                                        { "PollGroupEmpty", Resources.NoDevicesInPollingGroup },
                                                                        { "PollingReportGenerated", Resources.PollingReportSavedToLocation },
                                                                        { "PollingOperationCancelled", Resources.PollingCancelledByUser },
                                                                    };

        /// <summary>
        /// Used in place of the device for device log messages whose Device is null, so the device
        /// name tokens are filled with the deleted-device name.
        /// </summary>
        private readonly DeviceDetail _deviceDetailForDeletedDevices = new DeviceDetail() { Name = Resources.DeletedDeviceName, };

        /// <summary>
        /// Gets the localized text for the given message id.
        /// </summary>
        /// <param name="message">Identifies the message to localize.</param>
        /// <param name="innerContent">Lower level content to also be included.</param>
        /// <returns>Localized message that is equivalent to the message id passed in.</returns>
        public string GetLocalizedMessageFor(Tormera.Common.ITranslatableMessage message, string innerContent)
        {
            // Parameters are split on commas with no trimming or escaping, so "10,2,1" gives the
            // format arguments {0}, {1} and {2}, and a value that itself contains a comma becomes
            // two arguments. A null or empty Parameters still gives one empty argument, so a
            // template using {0} formats that slot as empty text.
            var parameters = string.IsNullOrEmpty(message.Parameters) ? new[] { string.Empty } : message.Parameters.Split(',');

            string translatedString;
            // When the ID is not a key, TryGetValue leaves translatedString null, the block below
            // is skipped, and that null is what the method returns.
            if (this._messages.TryGetValue(message.MessageId, out translatedString))
            {
                try
                {
                    translatedString = this._messages[message.MessageId];

                    var deviceLogMessage = message as DeviceLogMessage;
                    if (deviceLogMessage != null)
                    {
                        // Device tokens are replaced before string.Format runs, using the
                        // message's device or, if it is null, the deleted-device detail.
                        translatedString = translatedString.ReplaceTokensFrom(deviceLogMessage.Device ?? this._deviceDetailForDeletedDevices);
                    }

                    // The string array is passed as the whole format argument list. A template
                    // that uses an index past the parameter count (for example {2} with Parameters
                    // "5") throws FormatException, which is handled below.
                    translatedString = string.Format(CultureInfo.CurrentCulture, translatedString, parameters);

                    // These replacements run on the formatted text. Status tokens carried in by
                    // parameter values, which string.Format inserts as-is, are therefore localized
                    // as well.
                    translatedString = translatedString
                        .Replace("{DeviceStatus0}", Resources.DeviceStatusUnknown)
                        .Replace("{DeviceStatus1}", Resources.DeviceStatusIdle)
                        .Replace("{DeviceStatus2}", Resources.DeviceStatusArmed);
                }
                catch (System.FormatException)
                {
                    // The raw message ID is returned instead, so the caller still gets some text
                    // when localization fails.
                    this._logger.ErrorFormat("Cannot localize message {0} (with parameters {1})", message.MessageId, message.Parameters);
                    translatedString = message.MessageId;
                }
            }

            return translatedString;
        }
    }
}
