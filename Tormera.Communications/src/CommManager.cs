/*
 * Hands out channels from the shared ICommChannelData to devices, looking them up by name or by
 * numeric ID and refreshing each channel's settings before returning it. The channel data is
 * fetched once from the StructureMap ObjectFactory during construction. A missing channel throws
 * CommChannelNotFoundException, while returning a channel only checks it for null and logs, with
 * nothing reserved or released.
 */
namespace Tormera.Communications
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Tormera.Common;
    using log4net;

    /// <summary>
    /// Maintains a list of available channels. Allows users to request channels to access devices.
    /// </summary>
    public class CommManager : ICommManager
    {
        /// <summary>
        /// Set once by RefreshChannels during construction and read by every lookup.
        /// </summary>
        private ICommChannelData _oChannelData;
        private readonly ILog _logger = LogManager.GetLogger(typeof(ICommManager));
        #region Construction

        public CommManager()
        {
            this.RefreshChannels();
        }

        #endregion

        #region Internal methods

        private void RefreshChannels()
        {
            using (ThreadContext.Stacks["NDC"].Push("CommManager.RefreshChannels"))
            {
                // Only the first call fetches the instance; later calls keep it.
                if (_oChannelData == null)
                {
                    _oChannelData = ObjectFactory.GetInstance<ICommChannelData>();
                }
            }
        }

        /// <summary>
        /// String IDs are channel names, the keys of the channel data. A null or empty name throws
        /// ArgumentException and an unknown name throws CommChannelNotFoundException.
        /// </summary>
        public IChannel GetChannel(string channelId)
        {
            // Validate parameters
            if (string.IsNullOrEmpty(channelId))
            {
                throw new ArgumentException(CommunicationManagerResource.ChannelIdCannotBeNullOrEmpty, "channelId");
            }

            // Validate that the channel even exists.
            IChannel channel = null;
            using (ThreadContext.Stacks["NDC"].Push("CommManager.GetChannel"))
            {
                if (_oChannelData.ContainsKey(channelId))
                {
                    channel = _oChannelData[channelId];
                    _logger.Debug("Located channel " + channelId);
                    if (channel ==null )
                    {

                    }
                    else channel.RefreshSettings();
                }
                else
                {
                    _logger.WarnFormat("Unable to locate requested channel {0}", channelId);
                    throw new CommChannelNotFoundException(channelId);
                }
            }
            return channel;
        }

        /// <summary>
        /// Scans every channel for a matching numeric Id. DeviceConnectionHelper calls this
        /// overload with a device's ChannelIdV2 and treats the not-found exception as a cleared
        /// assignment.
        /// </summary>
        public IChannel GetChannel(int channelId)
        {
            IChannel channel;
            using (ThreadContext.Stacks["NDC"].Push("CommManager.GetChannel"))
            {
                channel = _oChannelData.FirstOrDefault(p => p.Id == channelId);
                if (channel != null)
                {
                    _logger.Debug($"Located channel {channelId}");
                    channel.RefreshSettings();
                }
                else
                {
                    _logger.WarnFormat("Unable to locate requested channel {0}", channelId);
                    throw new CommChannelNotFoundException(channelId.ToString(CultureInfo.InvariantCulture));
                }
            }
            return channel;


        }

        /// <summary>
        /// Same lookup and settings refresh as GetChannel(string), returning the shared instance
        /// held by the channel data.
        /// </summary>
        public IChannel GetReadOnlyChannel(string channelId)
        {
            // Validate parameters
            if (string.IsNullOrEmpty(channelId))
            {
                throw new ArgumentException(CommunicationManagerResource.ChannelIdCannotBeNullOrEmpty, "channelId");
            }

            // Validate that the channel even exists.
            IChannel channel;
            using (ThreadContext.Stacks["NDC"].Push("CommManager.GetChannel"))
            {
                if (_oChannelData.ContainsKey(channelId))
                {
                    _logger.DebugFormat("Located channel {0}", channelId);
                    channel = _oChannelData[channelId];
                    if (channel == null)
                    {

                    }
                    else channel.RefreshSettings();
                }
                else
                {
                    _logger.WarnFormat("Unable to locate requested channel {0}", channelId);
                    throw new CommChannelNotFoundException(channelId);
                }
            }
            return channel;
        }

        /// <summary>
        /// DeviceConnectionHelper calls this when its last user closes; a null channel throws
        /// ArgumentNullException.
        /// </summary>
        public bool ReturnChannel(IChannel channel)
        {
            // Request for return of a null channel means that someone was given a null channel, this should never happen.
            ArgumentNullException.ThrowIfNull(channel, nameof(channel));
            _logger.DebugFormat("Channel {0} returned.", channel.Name);
            return true;
        }

        /// <summary>
        /// Checks by name only, with no settings refresh and no exception for a missing channel.
        /// </summary>
        public bool Exists(string channelId)
        {
            return _oChannelData.ContainsKey(channelId);
        }

        #endregion
    }
}
