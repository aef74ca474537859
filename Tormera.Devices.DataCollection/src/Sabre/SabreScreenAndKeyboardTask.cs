/*
 * Runs a remote screen-and-keypad session with the unit. StartInterface attaches handlers to the
 * shared listener, starts the listener, sends the StartUi key and begins a keep-alive loop. The
 * loop sends a Null key every 15 seconds for at most 15 minutes. Screen line and cursor updates
 * are re-raised as this task's events. A UI-off message cancels the keep-alive and releases any
 * SendKey waiting for an answer. StopInterface cancels the loop, sends Timeout, stops the listener
 * and detaches. The token source is replaced and cancelled only under _keepAwakeLock.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Sabre
{
    public class SabreScreenAndKeyboardTask : AdrTaskBase, ISabreScreenAndKeyboardTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof (SabreScreenAndKeyboardTask));
        private readonly object _listenerLockObject = new TrackableLock();
        protected override ILog Logger { get { return _logger; } }
        /// <summary>
        /// Set by a key response or by UI off; SendKey is the only waiter.
        /// </summary>
        private readonly AutoResetEvent waitForResponse = new AutoResetEvent(false);
        /// <summary>
        /// Fixed at start time and never extended by SendKey.
        /// </summary>
        private DateTime _keepAwakeUntil;
        private CancellationTokenSource keepAwakeCancellationTokenSource = new CancellationTokenSource();
        private readonly object _keepAwakeLock = new object();

        public event EventHandler<SabreUiEventArgs> SabreUiLineUpdate;
        public event EventHandler<SabreCursorEventArgs> SabreUiCursorUpdate;
        public event EventHandler<CommunicationEventArgs> OnUiOff;

        public SabreScreenAndKeyboardTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext connectionContext)
            : base(listener, sendUsing, connectionContext)
        {
        }

        private void HandleLineUpdate(object s, SabreUiEventArgs e) => SabreUiLineUpdate.Raise(this, e, true);

        private void HandleCursorUpdate(object s, SabreCursorEventArgs e) => SabreUiCursorUpdate.Raise(this, e, true);

        /// <summary>
        /// Cancelling under the lock means a keep-alive continuation already inside the lock either
        /// finishes first or sees the cancellation.
        /// </summary>
        private void HandleUiOff(object s, CommunicationEventArgs e)
        {
            OnUiOff.Raise(this, e, true);
            lock (_keepAwakeLock)
            {
                keepAwakeCancellationTokenSource.Cancel();
            }
            waitForResponse.Set();
        }

        private void HandleKeyResponse(object s, CommunicationEventArgs e) => waitForResponse.Set();

        // The handlers are attached while the interface is on, so that a task got anew for each use
        // does not leave its handlers on the device's shared listener.
        private void AttachHandlers(bool attach)
        {
            Listener.SabreUiLineUpdate -= HandleLineUpdate;
            Listener.SabreUiCursorUpdate -= HandleCursorUpdate;
            Listener.OnUIOff -= HandleUiOff;
            Listener.OnVirtualKeyResponse -= HandleKeyResponse;
            if (attach)
            {
                Listener.SabreUiLineUpdate += HandleLineUpdate;
                Listener.SabreUiCursorUpdate += HandleCursorUpdate;
                Listener.OnUIOff += HandleUiOff;
                Listener.OnVirtualKeyResponse += HandleKeyResponse;
            }
        }

        protected override void InternalTrigger(object commandParameters)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Handlers are attached before the listener starts and the StartUi key goes out, so the
        /// first screen lines are not missed.
        /// </summary>
        public void StartInterface()
        {
            _keepAwakeUntil = DateTime.UtcNow.AddMinutes(15);
            AttachHandlers(true);
            Listener.Start(_listenerLockObject);
            Send.SendVirtualKey(VirtualKey.StartUi, ShiftState.None);
            RestartKeepAlive();
        }

        public void StopInterface()
        {
            lock (_keepAwakeLock)
            {
                keepAwakeCancellationTokenSource.Cancel();
            }
            Send.SendVirtualKey(VirtualKey.Timeout, ShiftState.None);
            Listener.Stop(_listenerLockObject);
            AttachHandlers(false);
        }

        /// <summary>
        /// Characters above 255 make Convert.ToByte throw before anything is sent, and the finally
        /// block still stops the listener. Without StartInterface no key handler is attached, so
        /// the wait always runs the full 5 seconds. A timeout is not reported.
        /// </summary>
        public void SendKey(char expectedCharacter, ShiftState shift = ShiftState.None)
        {
            var trackableLock = new TrackableLock();
            Listener.Start(trackableLock);
            try
            {
                Send.SendVirtualKey(Convert.ToByte(expectedCharacter), shift);
                waitForResponse.WaitOne(TimeSpan.FromSeconds(5));
            }
            finally
            {
                Listener.Stop(trackableLock);
            }
        }

        /// <summary>
        /// Each call cancels the previous delay and starts a 15-second one with a new token. When
        /// started at time zero, Null keys go out near 15 s, 30 s and so on until a check after 15
        /// minutes fails, about 60 keys in all.
        /// </summary>
        private void RestartKeepAlive()
        {
            var cts = new CancellationTokenSource();

            keepAwakeCancellationTokenSource.Cancel();

            Task.Run(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(15), cts.Token).
                        ContinueWith(c =>
                            {
                                lock (_keepAwakeLock)
                                {
                                    // The recursive call happens while the lock is held; Monitor
                                    // locks are re-entrant, so it does not deadlock.
                                    if (DateTime.UtcNow <= _keepAwakeUntil && !cts.IsCancellationRequested)
                                    {
                                        Send.SendVirtualKey(VirtualKey.Null, ShiftState.None);
                                        RestartKeepAlive();
                                    }
                                }
                            }, TaskContinuationOptions.OnlyOnRanToCompletion);
                }, cts.Token);
            // Stored after Task.Run, so a later Cancel reaches the newest pending delay.
            keepAwakeCancellationTokenSource = cts;
        }
    }
}
