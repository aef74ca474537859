/*
 * Registers the localized text for each TMG status ID under the "TMG" source. These IDs and the
 * source must stay identical to the string literals that the other classes pass to
 * StatusEventArgs, or a raised status will not find its text.
 */
using Tormera.Common.Messages;
using Tmg.Properties;

namespace Tmg
{
    internal class TmgMessageProvider : LocalizedMessageProviderBase
    {
        /// <summary>
        /// This value matches the first argument of every StatusEventArgs raised by the export
        /// classes.
        /// </summary>
        internal const string TmgMessageSource = "TMG";

        internal const string RequiredFieldsMissingId = "RequiredFieldsMissing";
        internal const string UnsupportedFileTypeId = "UnsupportedFileType";
        internal const string UnknownStateId = "UnknownState";
        internal const string UnknownCountyId = "UnknownCounty";
        internal const string LaneCountMismatchId = "LaneCountMismatch";
        internal const string ChannelsCombinedId = "ChannelsCombined";
        internal const string ClassCountMismatchId = "ClassCountMismatch";

        public TmgMessageProvider()
        {
            Messages.Add(RequiredFieldsMissingId, Resources.RequiredFieldsMissing);
            Messages.Add(UnsupportedFileTypeId, Resources.UnsupportedFileType);
            Messages.Add(UnknownStateId, Resources.UnknownState);
            Messages.Add(UnknownCountyId, Resources.UnknownCounty);
            Messages.Add(LaneCountMismatchId, Resources.LaneCountMismatch);
            Messages.Add(ChannelsCombinedId, Resources.ChannelsCombined);
            Messages.Add(ClassCountMismatchId, Resources.TmgMessageProvider_ClassCountMismatch);
        }
    }
}
