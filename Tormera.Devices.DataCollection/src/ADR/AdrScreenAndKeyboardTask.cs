/*
 * Shows the screen of an ADR unit and works its keypad: while monitoring, the lines, cursor and
 * screen-off messages the unit sends are passed on; each key sent waits (at most 5 seconds) for
 * the unit's answer.
 */
using System;
using System.Globalization;
using System.Threading;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrScreenAndKeyboardTask : AdrTaskBase, IScreenAndKeyboardTask
    {
        /// <summary>
        /// SendKey waits up to this long for each key; if no answer comes in time, the task's
        /// status is Failed.
        /// </summary>
        private static readonly TimeSpan KeyResponseTimeout = TimeSpan.FromSeconds(5);

        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrScreenAndKeyboardTask));
        /// <summary>
        /// StartMonitoring and StopMonitoring pass this same object to Listener.Start and
        /// Listener.Stop. SendKey uses a new object of its own, so the two pairs of calls stay
        /// separate.
        /// </summary>
        private readonly object _listenerLock = new object();
        /// <summary>
        /// Either a key answer or a screen-off message sets this. Because it resets itself when a
        /// wait is released, each answer releases one SendKey.
        /// </summary>
        private readonly AutoResetEvent _keyAnswered = new AutoResetEvent(false);
        /// <summary>
        /// This guards against subscribing twice. A second StartMonitoring returns without adding
        /// handlers, and SendKey attaches HandleKeyAnswer itself only when monitoring has not
        /// already done so.
        /// </summary>
        private bool _monitoring;

        public AdrScreenAndKeyboardTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            Info.Name = Resource.UI_KEY_NAME;
        }

        public event EventHandler<AdrUILineEventArgs> LineUpdated;

        public event EventHandler<CommunicationEventArgs> OnUiOff;

        public event EventHandler<CursorPositionEventArgs> CursorPositionChanged;

        public event EventHandler<CursorTypeEventArgs> CursorTypeChanged;

        protected override ILog Logger => _logger;

        public void StartMonitoring()
        {
            VerifyRequiredProperties();
            if (_monitoring)
            {
                return;
            }

            // The handlers are attached before the listener starts and before StartUi is sent, so
            // the first lines the unit sends are not missed.
            _monitoring = true;
            Listener.OnUILine += HandleLine;
            Listener.OnUIOff += HandleOff;
            Listener.OnUICursorPosition += HandleCursorPosition;
            Listener.OnUICursorType += HandleCursorType;
            Listener.OnVirtualKeyResponse += HandleKeyAnswer;
            Listener.Start(_listenerLock);
            Send.SendVirtualKey(VirtualKey.StartUi, ShiftState.None);
        }

        public void StopMonitoring()
        {
            if (!_monitoring)
            {
                return;
            }

            _monitoring = false;
            // The Timeout key is sent while the listener still runs; only after that are the
            // handlers removed, in the reverse of the order they were added.
            Send.SendVirtualKey(VirtualKey.Timeout, ShiftState.None);
            Listener.Stop(_listenerLock);
            Listener.OnVirtualKeyResponse -= HandleKeyAnswer;
            Listener.OnUICursorType -= HandleCursorType;
            Listener.OnUICursorPosition -= HandleCursorPosition;
            Listener.OnUIOff -= HandleOff;
            Listener.OnUILine -= HandleLine;
        }

        /// <summary>
        /// The character is sent as its code: 'A' becomes 65, and a character above 255 makes
        /// Convert.ToByte throw. Status becomes Completed if an answer arrives within the timeout,
        /// otherwise Failed.
        /// </summary>
        public void SendKey(char expectedCharacter)
        {
            VerifyRequiredProperties();
            Info.Description = string.Format(CultureInfo.CurrentCulture, Resource.UI_KEY_DESCRIPTION, expectedCharacter, ShiftState.None);
            var keyLock = new object();
            Listener.Start(keyLock);
            if (!_monitoring)
            {
                Listener.OnVirtualKeyResponse += HandleKeyAnswer;
            }

            try
            {
                // The event is cleared before sending, so an answer left over from an earlier key
                // cannot count for this one.
                _keyAnswered.Reset();
                Send.SendVirtualKey(Convert.ToByte(expectedCharacter), ShiftState.None);
                Info.Status = _keyAnswered.WaitOne(KeyResponseTimeout) ? TaskStatus.Completed : TaskStatus.Failed;
            }
            finally
            {
                // The handler is removed only when this call added it; while monitoring,
                // StopMonitoring owns it.
                if (!_monitoring)
                {
                    Listener.OnVirtualKeyResponse -= HandleKeyAnswer;
                }

                Listener.Stop(keyLock);
            }
        }

        protected override void InternalTrigger(object commandParameters)
        {
            StartMonitoring();
        }

        private void HandleLine(object sender, AdrUILineEventArgs e)
        {
            LineUpdated.Raise(this, e, true);
        }

        private void HandleOff(object sender, CommunicationEventArgs e)
        {
            OnUiOff.Raise(this, e, true);
            // A screen-off message also releases a waiting SendKey, so a key that turns the screen
            // off counts as answered.
            _keyAnswered.Set();
        }

        private void HandleCursorPosition(object sender, AdrUICursorPositionEventArgs e)
        {
            CursorPositionChanged.Raise(this, new CursorPositionEventArgs(e.Row, e.Column), true);
        }

        private void HandleCursorType(object sender, AdrUICursorTypeEventArgs e)
        {
            CursorTypeChanged.Raise(this, new CursorTypeEventArgs(e.CursorType), true);
        }

        private void HandleKeyAnswer(object sender, CommunicationEventArgs e)
        {
            _keyAnswered.Set();
        }
    }
}
