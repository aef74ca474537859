using System.Collections.Generic;
using System.Globalization;

namespace Tormera.Common.Messages
{
    /// <summary>
    /// A message provider holding one text per message id; the text is filled with the message's
    /// comma-separated parameters.
    /// </summary>
    public abstract class LocalizedMessageProviderBase : ILocalizedMessageProvider
    {
        protected LocalizedMessageProviderBase()
        {
            Messages = new Dictionary<string, string>();
        }

        protected IDictionary<string, string> Messages { get; private set; }

        public virtual string GetLocalizedMessageFor(ITranslatableMessage message, string innerContent)
        {
            if (message?.MessageId == null || !Messages.TryGetValue(message.MessageId, out var text))
            {
                return innerContent;
            }

            var parameters = string.IsNullOrEmpty(message.Parameters)
                ? new object[0]
                : message.Parameters.Split(',');
            return string.Format(CultureInfo.CurrentCulture, text, parameters);
        }
    }
}
