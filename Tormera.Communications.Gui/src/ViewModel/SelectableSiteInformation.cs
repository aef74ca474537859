/*
 * Wraps a site as a selectable item with display text derived from its device detail.
 */
using System;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Communications.Gui.ViewModel
{
    public class SelectableSiteInformation : SelectableItem<ISite>
    {
        public SelectableSiteInformation(ISite site) : base(site)
        {

        }

        public string SanitizedConnectionDetails => this.Item?.DeviceDetail?.ConnectionParameters.SanitizeSettings();

        public string DeviceType => this.Item?.DeviceDetail?.Type ?? "Unknown";

        /// <summary>
        /// A site without a channel, or on the null channel, gives an empty string; any other gives
        /// its channel's name.
        /// </summary>
        public string ChannelNameForNonNullChannels => ChannelNameOf(this.Item?.DeviceDetail?.ChannelIdV2 ?? 0);

        /// <summary>
        /// The name of the channel with that id (the live ChannelIdV2; ChannelId is obsolete); empty
        /// for no channel (0), an unknown one, and the null channel "[Null]".
        /// </summary>
        private static string ChannelNameOf(int channelId)
        {
            var name = channelId == 0 ? null : ObjectFactory.TryGetInstance<ICommChannelData>()?.FirstOrDefault(c => c.Id == channelId)?.Name;
            return string.Equals("[Null]", name ?? "[Null]", StringComparison.Ordinal) ? string.Empty : name;
        }


    }
}
