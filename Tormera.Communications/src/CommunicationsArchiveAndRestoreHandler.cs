/*
 * Hooks channel data into archive and restore. Archiving and the restore step itself do nothing
 * here, but around a restore it pauses channel polling, then resumes it, reloads all channels and
 * drops every cached connection helper.
 */
namespace Tormera.Communications
{
    using Tormera.Common;

    public class CommunicationsArchiveAndRestoreHandler : ArchiveAndRestoreBase
    {
        private readonly ICommChannelData _channelData;
        private readonly ISiteRepository _deviceData;
        private readonly IArchiveNotification _notification;
        public CommunicationsArchiveAndRestoreHandler(ICommChannelData channelData, ISiteRepository deviceData, IArchiveNotification archiveNotification)
        {
            _channelData = channelData;
            _deviceData = deviceData;
            _notification = archiveNotification;
            if (_notification != null)
            {
                // The notification events call these handlers with a null context, and that null
                // is passed on to the base implementations.
                _notification.BeforeRestore += (s, a) => this.PrepareRestore(null);
                _notification.AfterRestore += (s, a) => this.RestoreComplete(null);
            }
        }

        public override bool Archive(IArchiveContext context)
        {
            return true;
        }

        public override bool PrepareRestore(IArchiveContext context)
        {
            if (_channelData != null)
            {
                _channelData.InhibitUpdates();
            }
            return base.PrepareRestore(context);
        }

        public override bool Restore(IArchiveContext context)
        {
            return true;
        }

        public override bool RestoreComplete(IArchiveContext context)
        {
            if (_channelData != null)
            {
                // Resume must come before Reset, otherwise the reload inside Reset is skipped
                // under the still-raised inhibit count and the channel list stays empty.
                _channelData.ResumeUpdates();
                _channelData.Reset();
            }
            if (_deviceData != null)
            {
                // Dropping cached helpers makes later GetHelperFor calls build new helpers against
                // the reloaded channels; this runs only when a site repository was supplied.
                DeviceConnectionHelper.RemoveAllCachedHelpers();
            }
            return base.RestoreComplete(context);
        }
    }
}
