/*
 * Base of the tasks that speak the ADR protocol through a unit's sender and listener. A task
 * sends its request in PerformSend; SendMessageWaitForReplyWithTimeout sends it once with the
 * listener started and waits (MessageTimeout, in milliseconds) until a handler of the task moves
 * InternalTaskState on from WaitingForResponse, the task is cancelled, or a bad message of the
 * letter given to RetryBadMessagesOfType arrives. SendMessageWithRetries sends it up to
 * MessageRetries more times while no answer comes, and fails the task when none does.
 */
using System;
using System.Threading;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public abstract class AdrTaskBase : TaskBase
    {
        private readonly object _stateLock = new object();
        private readonly object _listenerLock = new object();
        private ADRTaskState _internalTaskState = ADRTaskState.Initializing;
        private string _retryLetter;
        private bool _badMessageSeen;

        protected AdrTaskBase(IAdrListener listener, IAdrSend sendUsing)
            : this(listener, sendUsing, null)
        {
        }

        protected AdrTaskBase(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
        {
            Listener = listener;
            Send = sendUsing;
            CurrentConnectionContext = context ?? new CommunicationsConnectionContext();
            Info = new TaskInfo();
        }

        protected IAdrListener Listener { get; }

        protected IAdrSend Send { get; }

        protected CommunicationsConnectionContext CurrentConnectionContext { get; }

        public int MessageRetries { get; set; } = (int)CommDefaults.Retries;

        /// <summary>How long to wait for an answer, in milliseconds.</summary>
        public int MessageTimeout { get; set; } = (int)CommDefaults.Timeout * 1000;

        /// <summary>The task that runs this one as a step of its own, if any.</summary>
        public ITormeraCommand ParentProtocolTask { get; set; }

        protected abstract ILog Logger { get; }

        protected ADRTaskState InternalTaskState
        {
            get
            {
                lock (_stateLock)
                {
                    return _internalTaskState;
                }
            }

            set
            {
                lock (_stateLock)
                {
                    _internalTaskState = value;
                    Monitor.PulseAll(_stateLock);
                }
            }
        }

        /// <summary>Sends the task's request (a task that sends through other tasks sends none itself).</summary>
        protected virtual void PerformSend()
        {
        }

        /// <summary>Makes the task a step of this one: it reports to this task and sends as this one does.</summary>
        protected T AsStep<T>(T task)
            where T : AdrTaskBase
        {
            task.ParentProtocolTask = this;
            task.MessageRetries = MessageRetries;
            task.MessageTimeout = MessageTimeout;
            task.CancellationTokenSource = CancellationTokenSource;
            return task;
        }

        protected bool WaitingForResponse()
        {
            return InternalTaskState == ADRTaskState.WaitingForResponse;
        }

        protected void VerifyRequiredProperties()
        {
            if (Listener == null || Send == null)
            {
                throw new InvalidOperationException("The task needs the unit's listener and sender: open the device's channel first.");
            }
        }

        /// <summary>Sends the request once and waits for the answer.</summary>
        protected void SendMessageWaitForReplyWithTimeout()
        {
            var token = CancellationTokenSource?.Token ?? CancellationToken.None;
            lock (_stateLock)
            {
                _badMessageSeen = false;
                _internalTaskState = ADRTaskState.WaitingForResponse;
            }

            Listener.Start(_listenerLock);
            try
            {
                using (token.Register(() => { lock (_stateLock) { Monitor.PulseAll(_stateLock); } }))
                {
                    PerformSend();
                    var until = DateTime.UtcNow.AddMilliseconds(MessageTimeout);
                    lock (_stateLock)
                    {
                        while (_internalTaskState == ADRTaskState.WaitingForResponse && !_badMessageSeen && !token.IsCancellationRequested)
                        {
                            var left = until - DateTime.UtcNow;
                            if (left <= TimeSpan.Zero)
                            {
                                break;
                            }

                            Monitor.Wait(_stateLock, left);
                        }

                        if (_internalTaskState == ADRTaskState.WaitingForResponse && token.IsCancellationRequested)
                        {
                            _internalTaskState = ADRTaskState.Canceled;
                        }
                    }
                }
            }
            finally
            {
                Listener.Stop(_listenerLock);
            }

            if (WaitingForResponse())
            {
                CurrentConnectionContext.MessageTimeoutCount++;
                OnMessageTimeout();
            }
            else if (InternalTaskState == ADRTaskState.ResponseReceived)
            {
                CurrentConnectionContext.ResponseCount++;
            }
        }

        /// <summary>
        /// Sends the request until it is answered, at most MessageRetries + 1 times; without an
        /// answer the task fails.
        /// </summary>
        protected void SendMessageWithRetries()
        {
            Info.Status = TaskStatus.Sent;
            for (var attempt = 0; attempt <= MessageRetries; attempt++)
            {
                if (attempt > 0)
                {
                    RaiseMessageRetryEvent(this, attempt);
                }

                SendMessageWaitForReplyWithTimeout();
                if (!WaitingForResponse())
                {
                    break;
                }
            }

            switch (InternalTaskState)
            {
                case ADRTaskState.WaitingForResponse:
                    InternalTaskState = ADRTaskState.NoResponse;
                    Info.Status = TaskStatus.Failed;
                    Info.StatusText = Resource.NO_RESPONSE;
                    break;
                case ADRTaskState.Canceled:
                    Info.Status = TaskStatus.Cancelled;
                    Info.StatusText = Resource.TASK_ABORTED;
                    break;
            }
        }

        /// <summary>A bad message with this letter is taken as no answer, so the request goes again.</summary>
        protected void RetryBadMessagesOfType(string commandLetter)
        {
            RemoveMessageHandling();
            _retryLetter = commandLetter;
            Listener.OnBadMessage += HandleBadMessage;
        }

        protected void RemoveMessageHandling()
        {
            Listener.OnBadMessage -= HandleBadMessage;
            _retryLetter = null;
        }

        private void HandleBadMessage(object sender, BadMessageEventArgs e)
        {
            if (e.CommandLetter != _retryLetter)
            {
                return;
            }

            Logger.DebugFormat("Bad '{0}' message received; the request goes again.", e.CommandLetter);
            lock (_stateLock)
            {
                _badMessageSeen = true;
                Monitor.PulseAll(_stateLock);
            }
        }

        /// <summary>A negative acknowledgement fails the task.</summary>
        protected void ProcessNegackAsTaskFailure(object sender, CommunicationEventArgs e)
        {
            Info.Status = TaskStatus.Failed;
            InternalTaskState = ADRTaskState.NegackReceived;
        }

        protected override void OnMessageTimeout()
        {
            Logger.DebugFormat("{0}: no answer within {1} ms.", GetType().Name, MessageTimeout);
        }
    }
}
