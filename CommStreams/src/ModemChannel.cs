/*
 * Turns the serial channel into a dial-up channel by putting a ModemStream in front of the serial
 * port. Whenever a stream is set, the channel's RS232Stream is pointed at that stream's port.
 * ApplySettings copies the modem settings onto the stream at construction, on each Settings
 * assignment and on RefreshSettings. Opening hands the connection data to the stream as the number
 * to dial, and every modem state change the stream reports becomes the channel's StatusText.
 */
using System;
using log4net;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;


namespace Tormera.Communications
{
    public class ModemChannel : RS232Channel, IDisposable
    {
        private ModemChannelSettings _modemSettings;

        public ModemChannel()
        {
            InternalConstructor(new ModemChannelSettings());
        }

        public ModemChannel( ModemChannelSettings settings )
        {
            InternalConstructor( settings );
        }

        /// <summary>
        /// The stream must exist before ApplySettings runs, because ApplySettings writes its
        /// properties and gives its port to the base channel.
        /// </summary>
        private void InternalConstructor( ModemChannelSettings settings )
        {
            _modemSettings = settings;

            InternalModemStream = new ModemStream( this );

            ApplySettings();

            UpdateStatusText( Resource.ModemStateIdle );
        }

        bool _disposed = false;
        
        /// <summary>
        /// Makes each stream swap one step, so the event unsubscribe, the subscribe and the
        /// RS232Stream update stay together. Reads of the field do not take this lock.
        /// </summary>
        private readonly object _internalModemStreamLockObject = new object();
        private ModemStream _internalModemStream;
        internal ModemStream InternalModemStream
        {
            get => _internalModemStream;
            set
            {
                lock (_internalModemStreamLockObject)
                {
                    // Removing the handler from the old stream stops a replaced or disposed stream
                    // from still changing this channel's status text.
                    if (_internalModemStream != null)
                    {
                        _internalModemStream.OnStateChanged -= InternalModemStream_OnStateChanged;
                    }

                    _internalModemStream = value;

                    if (_internalModemStream != null)
                    {
                        _internalModemStream.OnStateChanged += InternalModemStream_OnStateChanged;
                        base.RS232Stream = _internalModemStream.BasePort;
                    }
                    else
                    {
                        base.RS232Stream = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets and Sets the values of the ChannelSettings object
        /// applied to the current channel.
        /// </summary>
        public new IChannelSettings Settings
        {
            get => _modemSettings;
            set
            {
                // Only ModemChannelSettings is accepted, and any other type fails the cast. A null
                // value is replaced with default settings in ApplySettings.
                _modemSettings = (ModemChannelSettings)value;
                ApplySettings();
            }
        }

        /// <summary>
        /// Recreates default settings or a new stream if either has been cleared, for example by
        /// Dispose, before copying values across.
        /// </summary>
        private void ApplySettings()
        {
            if( _modemSettings == null )
            {
                _modemSettings = new ModemChannelSettings();
            }
            if( InternalModemStream == null )
            {
                InternalModemStream = new ModemStream( this );
            }

            // The base channel is given this same object, not a copy, so both layers read one set
            // of values.
            base.Settings = _modemSettings;

            InternalModemStream.DialupTimeout = _modemSettings.DialupTimeout;
            InternalModemStream.InitString = _modemSettings.InitializationString;
            InternalModemStream.InitStringAutoAnswerOff = _modemSettings.InitializationStringAutoAnswerOff;
            InternalModemStream.InitStringAutoAnswerOn = _modemSettings.InitializationStringAutoAnswerOn;
            InternalModemStream.InitStringEchoOff = _modemSettings.InitializationStringEchoOff;
            InternalModemStream.InitStringResultCodes = _modemSettings.InitializationStringVerboseResultCodes;
            InternalModemStream.AfterDisconnect = _modemSettings.PostDisconnectInitializationString;
            InternalModemStream.ModemResponseTimeout = _modemSettings.ModemResponseTimeout;
            InternalModemStream.DelayAfterClose = _modemSettings.DelayOnDisconnect;
            InternalModemStream.DelayAfterConnect = _modemSettings.DelayOnConnect;
            InternalModemStream.InactivityTimeout = _modemSettings.InactivityTimeout;
            InternalModemStream.ReceiveCalls = _modemSettings.MonitorForIncomingCalls;
        }

        /// <summary>
        /// Refreshes the propertes applied in the IChannelSettings interface.
        /// </summary>
        /// <returns></returns>
        public override bool RefreshSettings()
        {
            // Copies the current settings values onto the stream again; ChannelBase's
            // SettingsAsString setter calls this after parsing.
            ApplySettings();
            return true;
        }

        /// <summary>
        /// Closes the modem connection down.
        /// </summary>
        /// <returns></returns>
        protected override bool InternalClose()
        {
            // ChannelBase.Close sets the final state again afterwards, and SetState ignores the
            // repeat, so listeners see each change once.
            ConnectionState = ChannelState.Closing;

            InternalModemStream.Close();

            // Success is judged by the stream reporting that it is no longer open.
            bool isClosed = !InternalModemStream.IsOpen;

            if (isClosed)
            {
                ConnectionState = ChannelState.Closed;
            }
            else
            {
                ConnectionState = ChannelState.Fault;
            }

            return isClosed;
        }

        /// <summary>
        /// Opens a communications channel using the Modem network type.
        /// This method will attempt to dial the phone number configured.
        /// </summary>
        /// <returns></returns>
        protected override bool InternalOpen( CommunicationsConnectionContext context, string phoneNumber )
        {
            ConnectionState = ChannelState.Opening;

            var result = InternalModemStream.Open(context, phoneNumber);

            if (result)
            {
                ConnectionState = ChannelState.Open;
            }
            else
            {
                ConnectionState = ChannelState.Fault;
            }

            return result;
        }

        /// <summary>
        /// Returns the ModemStream ToString() value (The ModemStream is used internally).
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return InternalModemStream.ToString();
        }

        private void InternalModemStream_OnStateChanged(object sender, ModemStateEventArgs e)
        {
            // Each description moves the previous StatusText into LastStatusText.
            UpdateStatusText(e.Description);
        }

        #region IDisposable Members
        /// <summary>
        /// Handles this channel being disposed by calling Close() if currently open,
        /// </summary>
        public new void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// The _disposed flag makes later calls do nothing. A finalizer call, with disposing false,
        /// touches no managed objects.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if( !_disposed )
            {
                if( disposing )
                {
                    // Dispose managed code here.
                    if( InternalModemStream != null )
                    {
                        InternalModemStream.Dispose();
                        // Setting the property to null also removes the state handler and clears
                        // the base channel's RS232Stream.
                        InternalModemStream = null;
                    }
                    
                }
            }
            _disposed = true;
        }

        ~ModemChannel()
        {
            Dispose( false );
        }

        #endregion
    }
}
