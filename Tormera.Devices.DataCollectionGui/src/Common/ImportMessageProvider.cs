/*
 * Registers the localized texts for import message ids; bad-format and bad-file errors share one
 * text, and bad folders have their own.
 */
using Tormera.Common.Messages;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Common
{
    class ImportMessageProvider : LocalizedMessageProviderBase
    {
        public ImportMessageProvider()
        {
            Messages.Add("BadFormat", Resources.FileNotImported);
            Messages.Add("BadFolder", Resources.BadFolder);
            Messages.Add("BadFile", Resources.FileNotImported);
        }
    }
}
