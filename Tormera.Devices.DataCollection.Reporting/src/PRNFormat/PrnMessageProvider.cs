/*
 * Registers a single localized message for this provider, mapping the unsupported-heading id to
 * its text once the base constructor has run.
 */
using DataCollection.Reporting.Abstractions.PRNFormat;
using Tormera.Common.Messages;

namespace Tormera.Devices.DataCollection.Reporting.PRNFormat
{
    internal class PrnMessageProvider : LocalizedMessageProviderBase
    {
        public PrnMessageProvider()
            : base()
        {
            this.Messages
                .Add(PRNDataAdapterText.UnsupportedHeadingId, PRNDataAdapterText.UnsupportedHeadingType);
        }
    }
}
