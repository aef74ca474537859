using System.Linq;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tmg
{
    internal static class BinnedStudyExtensions
    {
        /// <summary>
        /// Whether the study counts some channels together: it has no channel heading, or its
        /// channel heading has fewer bins than the study has channels.
        /// </summary>
        public static bool ChannelHeadingIsSummated(this BinnedStudy study)
        {
            var channels = study.GetHeadingInfoFor(BinnedStudyHeadingType.Channel);
            return channels == null || channels.Bins < study.Channels;
        }
    }
}
