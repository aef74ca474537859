/*
 * Reference-counted wrapper around a device's communication channel, shared per device index so
 * several users can open and close one connection. GetHelperFor returns the cached helper for a
 * non-zero index or a fresh, uncached one for index 0. Open resolves the channel through
 * SetChannel, opens it on the first call and only counts later calls; Close decrements and, at
 * zero, closes the channel and hands it back to the comm manager. Channel state changes are
 * re-raised as ConnectionStateChanged, and the static cache is cleared by index or wholesale after
 * a restore.
 */
namespace Tormera.Communications
{
    using System;
    using System.Collections.Generic;
    using Tormera.Common;
    using Tormera.Common.Collections;
    using StructureMap;
    using log4net;

    public class DeviceConnectionHelper : IDisposable, IConnectable
    {
        private readonly IContainer _container;
        private readonly IDevice _device;
        private readonly ILog _logger = LogManager.GetLogger(typeof(DeviceConnectionHelper));
        private IChannel _channel;
        /// <summary>
        /// Number of successful Open calls not yet matched by Close; SetChannel also adds one when
        /// it adopts a channel that is already open.
        /// </summary>
        private int _openCount;
        private bool _isDisposed;
        /// <summary>
        /// Shared helpers keyed by DeviceIndex; index 0 is never stored here.
        /// </summary>
        private static readonly Dictionary<int, DeviceConnectionHelper> ActiveConnectionHelpers = new Dictionary<int, DeviceConnectionHelper>();

        /// <summary>
        /// Container passed to every helper GetHelperFor builds; it is internal and writable, so
        /// code in this assembly can swap it before helpers are created.
        /// </summary>
        internal static IContainer DefaultContainer = ObjectFactory.Container;

        public DeviceConnectionHelper(IDevice device, IContainer container)
        {
            _device = device;
            _container = container;
        }

        #region IConnectable Members

        public ChannelState ConnectionState => _channel == null ? ChannelState.Closed : _channel.ConnectionState;

        public event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged;

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // Prevent recursion
                _isDisposed = true;
                // The finalizer passes false and never touches the channel, following the standard
                // dispose pattern.
                if (disposing)
                {
                    // Dispose of any managed resources
                    if (_channel != null)
                    {
                        // Close decrements only once, so if other users still hold opens the
                        // channel stays open after this helper is disposed.
                        Close();
                    }
                }
            }
        }

        ~DeviceConnectionHelper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Marked as a compile error, so every caller has to supply a context.
        /// </summary>
        [Obsolete("Prefer alternate call that takes the CommunicationsConnectionContext", true)]
        public bool Open()
        {
            return this.Open(new CommunicationsConnectionContext());
        }

        public bool Open(CommunicationsConnectionContext context)
        {
            bool result = false;
            this.SetChannel();
            // Example: the first Open makes the count 1 and really opens the channel with the
            // device's connection parameters; a second Open makes it 2 and succeeds if the channel
            // reports Open. On any failure the increment is undone below, so the count tracks
            // successful opens only.
            _openCount++;
            if (_channel != null)
            {
                if (_openCount == 1)
                {
                    try
                    {
                        result = _channel.Open(context, _device.DeviceSettings.ConnectionParameters);
                    }
                    catch (CommunicationsException e)
                    {
                        // A CommunicationsException from the channel is swallowed and the call
                        // simply returns false.
                        _logger.Debug("Ignoring CommunicationsException. Operation will return False.", e);
                    }
                }
                else
                {
                    result = _channel.ConnectionState == ChannelState.Open;
                }
            }

            if (!result) _openCount--;

            return result;
        }

        /// <summary>
        /// Does nothing once a channel is held or when the device has no settings. It first tries
        /// to load the channel by numeric ID, then adopts whatever channel the device carries and
        /// subscribes to its state changes. An already-open channel counts as one open, so a later
        /// Close can release it.
        /// </summary>
        public void SetChannel()
        {
            if (_channel != null) return;
            if (_device.DeviceSettings == null) return;
            this.SetDeviceChannelFromChannelId();
            if (_channel == null)
            {
                _channel = _device.Channel;
                if (_channel != null)
                {
                    _channel.ConnectionStateChanged += RaiseConnectionStateChanged;
                    if (_channel.ConnectionState == ChannelState.Open)
                    {
                        _openCount++;
                    }
                }
            }
        }

        private void SetDeviceChannelFromChannelId()
        {
            var requestedId = _device.ChannelIdV2;
            // The lookup is skipped when the device already carries the requested channel, or when
            // the ID is 0, which leaves the device's current channel in place.
            if (_device.Channel?.Id == requestedId) return;
            if (requestedId != 0)
            {
                _logger.DebugFormat("Requesting channel {0}", requestedId);
                var cmManager = _container.GetInstance<ICommManager>();
                try
                {
                    var newChannel = cmManager.GetChannel(requestedId);
                    _device.Channel = newChannel;
                }
                catch (CommChannelNotFoundException)
                {
                    // An unknown ID is cleared on the device, both forms, so later calls stop
                    // asking the comm manager for it.
                    _device.ChannelId = string.Empty;
                    _device.ChannelIdV2 = 0;
                }
            }
        }

        private void RaiseConnectionStateChanged(object sender, EventArgs<ChannelState> e)
        {
            if (ConnectionStateChanged == null) return;
            ConnectionStateChanged(sender, e);
        }

        public bool Close()
        {
            // Every call lowers the count while it is above zero. Only when a channel is held and
            // the count reaches zero or below is the channel closed, returned to the comm manager,
            // unsubscribed, and the count reset to 0. The method always returns true.
            if (_openCount > 0) _openCount--;
            var channel = _channel;
            if (channel != null)
            {
                if (_openCount <= 0)
                {
                    // Always set _channel to null first, in case anything in channel.Close
                    // blocks or interacts with us.
                    _channel = null;
                    channel.Close();
                    ReleaseChannel(channel);
                    channel.ConnectionStateChanged -= RaiseConnectionStateChanged;
                    _openCount = 0;
                }
            }
            return true;
        }

        private void ReleaseChannel(IChannel channel)
        {
            try
            {
                ICommManager manager = _container.TryGetInstance<ICommManager>();
                if (manager == null)
                {
                    // The intended consequence of this situation is that pursuing a connection will ignore an
                    // unimplemented communications manager interface.
                    return;
                }
                manager.ReturnChannel(channel);
            }
            catch (ObjectDisposedException e)
            {
                // For appropriate design, communications manager should not
                // be allowed to become disposed anyway.
                _logger.WarnFormat("Communications manager has already been disposed. (Expected, for now, in unit tests. Shouldn't appear elsewhere.)", e);
            }
            catch (StructureMapConfigurationException e)
            {
                _logger.WarnFormat("Problem locating the communications manager. (Expected, for now, in unit tests. Shouldn't appear elsewhere.)", e);
            }
        }

        /// <summary>
        /// Index 0 gets a new, uncached helper on every call. For other indexes the cached helper
        /// is reused; the caller's connection parameters are copied onto the cached helper's own
        /// device, and a caller device with no channel or a NullChannel is given the helper's
        /// channel, so two device objects with the same index share one connection.
        /// </summary>
        public static DeviceConnectionHelper GetHelperFor(IDevice device)
        {
            if (device == null) throw new ArgumentNullException("device", "No connection helper can be provided for a null device.");
            var index = device.DeviceIndex;

            // Oddball device, don't keep or find it in the list.
            if (index == 0)
            {
                return new DeviceConnectionHelper(device, DefaultContainer);
            }
            else
            {
                DeviceConnectionHelper result;

                if (!ActiveConnectionHelpers.TryGetValue(index, out result))
                {
                    result = new DeviceConnectionHelper(device, DefaultContainer);
                    ActiveConnectionHelpers[index] = result;
                    // If this is a brand new connection helper, we want to apply all the device settings, which might not always be the case for quick mode text connections.
                }
                if (device.DeviceSettings != null && result._device.DeviceSettings != null)
                {
                    result._device.DeviceSettings.ConnectionParameters = device.DeviceSettings.ConnectionParameters;
                }
                if ((device.Channel == null || device.Channel is NullChannel) && result._channel != null) device.Channel = result._channel;
                return result;
            }
        }

        public static void RemoveCachedHelperFor(IDevice device)
        {
            var index = device.DeviceIndex;
            // Only the cache entry is dropped; the helper is neither closed nor disposed, so
            // anyone still holding it keeps its channel.
            ActiveConnectionHelpers.Remove(index);
        }

        public static void RemoveAllCachedHelpers()
        {
            // Called after a restore; cached helpers are discarded without being closed.
            ActiveConnectionHelpers.Clear();
        }
    }
}
