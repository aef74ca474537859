/*
 * Drives the lifecycle shared by every channel: Open and Close wrap the subclass's InternalOpen
 * and InternalClose with state changes, status messages and before/after events. Connection state
 * moves only through SetState, which fires ConnectionStateChanged only when the value really
 * changes, so a subclass that sets the same state again causes no repeat event. StatusText and
 * LastStatusText are separate from the OnStatusUpdate messages: Open and Close raise messages, but
 * they change the text only when opening throws. Settings are stored as a string, parsed into the
 * subclass's settings object and then applied with RefreshSettings.
 */
using System;
using Tormera.Common;
using Tormera.Core;
using log4net;

namespace Tormera.Communications
{
    public abstract class ChannelBase : IChannel
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ChannelBase));

        /// <summary>
        /// The setter parses into the existing Settings object, so Settings must already hold one.
        /// RefreshSettings then applies the new values, and its result is ignored. The persistence
        /// map stores channel settings through this property.
        /// </summary>
        public virtual string SettingsAsString 
        {
            get { return Settings.ToString(); }
            set 
            {
                Settings.Parse(value);
                RefreshSettings();
            }
        }

        public abstract IChannelSettings Settings { get; set; }

        public abstract bool RefreshSettings();

        public event EventHandler BeforeOpen;

        public event EventHandler AfterOpen;

        public event EventHandler BeforeClose;

        public event EventHandler AfterClose;

        public int Id { get; set; }

        /// <summary>
        /// Fired when layered communications are used. In addition to this class 
        /// changing state we can fire this event with a more granular state that
        /// details what the layered connection is doing.
        /// </summary>
        public event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged;

        public string Name { get; set; }

        /// <summary>
        /// Starts at the default ChannelState value, and only SetState changes it.
        /// </summary>
        protected ChannelState myState { get; private set; }

        //This may be used by classes deriving from ChannelBase
        //to set the state manually.  Otherwise, the state is managed
        //entirely by methods of the the base class.
        protected void SetState(ChannelState newState)
        {
            // Setting the state it already has is a no-op, so a subclass and Open or Close can
            // both set Open or Fault without the event firing twice.
            if (myState == newState) return;

            myState = newState;

            // ReSharper disable RedundantCheckBeforeAssignment
            if (ConnectionStateChanged != null)
                ConnectionStateChanged.Invoke(this, new EventArgs<ChannelState>(newState));
            // ReSharper restore RedundantCheckBeforeAssignment
        }
        
        /// <summary>
        /// After successful Open 
        /// call set to Open
        /// after failure
        /// cal set to Fault
        /// before actual close
        /// call set to Closing
        /// after actual close
        /// call set to Closed
        /// after anyscene 
        /// and close signal call set to close
        /// if any error status, where error refers to things like comm port 
        /// status enumeration (see CommPortOpenState or MonitorState) set
        /// to Fault not to null
        /// </summary>
        public ChannelState ConnectionState
        {
            get { return myState;}
            set
            {
                SetState(value);
            }
        }

        /// <summary>
        /// Status Text is used to give more details about the current
        /// state of the channel.  In particular when the connection state
        /// changes from null to another state type such as Fault, StatusText
        /// could be used to add the reason for the fault.
        /// </summary>
        public string StatusText { get; private set; }
        public string LastStatusText { get; private set; }
        /// <summary>
        /// Keeps one step of history: after updating to "A" and then "B", StatusText is "B" and
        /// LastStatusText is "A".
        /// </summary>
        protected void UpdateStatusText(string newStatusText)
        {
            LastStatusText = StatusText;
            StatusText = newStatusText;
        }

        //Stores the last time that the channel was used to transmit or receive 
        //data.
        private DateTime _lastUpdateUtc;
        public DateTime LastUpdate
        {
            get { return _lastUpdateUtc; }
            set { _lastUpdateUtc = value;}
        }

        protected abstract bool InternalOpen(CommunicationsConnectionContext context, string connectionData);

        /// <summary>
        /// Order matters here: the state goes to Opening and BeforeOpen fires before the subclass
        /// is asked to connect. CurrentContext is stored only when InternalOpen returns true.
        /// </summary>
        public bool Open(CommunicationsConnectionContext context, string connectionData)
        {
            
            bool result = false;
			
			RaiseStatusUpdate("Opening connection.");            
            SetState(ChannelState.Opening);
            
            if (BeforeOpen != null)
                BeforeOpen.Invoke(this, EventArgs.Empty);

            _logger.Debug("Triggering internal open.");

            // A CommunicationsException is rethrown as it is, and any other exception is logged
            // and wrapped, so callers only ever see CommunicationsException from this call. Either
            // way its message becomes StatusText.
            try
            {
                result = InternalOpen(context, connectionData);
            }
            catch (CommunicationsException comEx)
            {
                UpdateStatusText(comEx.Message);
                throw;
            }
            catch (Exception ex)
            {
                _logger.Error("Exception thrown by internal open.", ex);
                UpdateStatusText(ex.Message);
                throw new CommunicationsException("Unhandled exception while opening connection.", ex);
            }
            finally
            {
                // This also runs on the exception paths, where result is still false, so a
                // throwing InternalOpen always leaves the channel in Fault.
                if (result)
                {
                    RaiseStatusUpdate("Connected");
                    CurrentContext = context;
                    SetState(ChannelState.Open);
                }
                else
                {
                    RaiseStatusUpdate("Connection fault");
                    SetState(ChannelState.Fault);
                }
            }
            
            // Skipped when InternalOpen threw, because the exception leaves the method before this
            // point.
            if (AfterOpen != null)
                AfterOpen.Invoke(this, EventArgs.Empty);

            return result;
        }

        public CommunicationsConnectionContext CurrentContext { get; private set; }

		[Obsolete("Prefer the alternate call that takes the CommunicationsConnectionContext")]
        public bool Open()
        {
            return Open(new CommunicationsConnectionContext(), string.Empty);
        }

        [Obsolete("Prefer the alternate call that takes the CommunicationsConnectionContext", true)]
        public bool Open(string connectionData)
        {
            return Open(new CommunicationsConnectionContext(), connectionData);
        }

        public bool Open(CommunicationsConnectionContext context)
        {
            return Open(context, string.Empty);
        }

        protected abstract bool InternalClose();

        /// <summary>
        /// Mirrors Open, except that exceptions from InternalClose are logged and rethrown without
        /// wrapping, and StatusText is not touched.
        /// </summary>
        public bool Close()
        {
            bool result = false;

			RaiseStatusUpdate("Closing connection.");

			// Don't wipe out the fault if it's already happened - 
			// we need this for modem channel connections, otherwise
			// the component using the modem just treats it as a close and
			// doesn't monitor it any further when in reality the modem has
			// BONKED!
            if (ConnectionState != ChannelState.Fault)
            {
                SetState(ChannelState.Closing);
            }

            if (BeforeClose != null)
                BeforeClose.Invoke(this, EventArgs.Empty);
            
            _logger.Debug("Triggering internal close.");
            
            try
            {
                result = InternalClose();
            }
            catch (Exception ex)
            {
                _logger.Error("Exception thrown by internal close.", ex);
                throw;
            }
            finally
            {
                // As in Open, an exception leaves result false, so the state ends as Fault.
                if (result)
                {
                    RaiseStatusUpdate("Connection closed.");
                    SetState(ChannelState.Closed);
                }
                else
                {
                    RaiseStatusUpdate("Fault when closing connection.");
                    SetState(ChannelState.Fault);
                }
            }

            if (AfterClose != null)
                AfterClose.Invoke(this, EventArgs.Empty);

            // Reached only when InternalClose did not throw; after an exception the previous
            // context stays in place.
            CurrentContext = null;

            return result;
        }

        #region IStatusProvider Members

        public event EventHandler<StatusEventArgs> OnStatusUpdate;
		
        protected void RaiseStatusUpdate(string status)
        {
            RaiseStatusUpdate(this, new StatusEventArgs(status));
        }
		
        protected void RaiseStatusUpdate(object sender, StatusEventArgs update)
        {
            OnStatusUpdate.Raise(sender, update, true);
        }

        #endregion
    }
}
