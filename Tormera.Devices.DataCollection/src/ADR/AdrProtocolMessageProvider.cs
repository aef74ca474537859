/*
 * Registers localized texts under two message keys, one for invalid directory entries and one for
 * too many bad entries.
 */
using Tormera.Common.Messages;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.ADR
{
    class AdrProtocolMessageProvider:LocalizedMessageProviderBase
    {
        public AdrProtocolMessageProvider()
        {
            Messages.Add("BadDirectoryEntries", Resources.DirectoryListingContainedInvalidEntries);
            Messages.Add("TooManyBadEntries", Resources.TooManyBadDirectoryEntries);
        }
    }
}
