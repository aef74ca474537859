/*
 * Wraps a site as a selectable item with display text derived from its device detail.
 */
using System;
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
        /// Both a missing channel id and the literal "[Null]" give an empty string; any other id is
        /// returned as is.
        /// </summary>
        public string ChannelNameForNonNullChannels => string.Equals("[Null]", this.Item?.DeviceDetail?.ChannelId ?? "[Null]", StringComparison.Ordinal) ? string.Empty : this.Item?.DeviceDetail?.ChannelId;


    }
}
