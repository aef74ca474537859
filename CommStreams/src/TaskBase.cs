/*
 * Base of the communication tasks: Execute runs the task's InternalTrigger with the caller's
 * parameters; RequestAbort marks it aborted and cancels its CancellationTokenSource (a task
 * starts with one of its own; a caller may hand it another). Message retries are announced
 * through OnMessageRetry (TransferQualityMonitor counts them); OnMessageTimeout is where a task
 * handles a message that got no answer in time.
 */
using System;
using System.Threading;
using Tormera.Common;

namespace Tormera.Communications
{
    public abstract class TaskBase : ITormeraCommand
    {
        public event EventHandler<MessageRetryEventArgs> OnMessageRetry;

        public TaskInfo Info { get; set; }

        /// <summary>
        /// The task that runs this one as part of its work, if any.
        /// </summary>
        public ITormeraCommand Parent { get; set; }

        public bool AbortRequested { get; private set; }

        public CancellationTokenSource CancellationTokenSource { get; set; } = new CancellationTokenSource();

        public void Execute(object commandParameters)
        {
            AbortRequested = false;
            if (CancellationTokenSource == null || CancellationTokenSource.IsCancellationRequested)
            {
                CancellationTokenSource = new CancellationTokenSource();
            }

            InternalTrigger(commandParameters);
        }

        public virtual void RequestAbort()
        {
            AbortRequested = true;
            CancellationTokenSource?.Cancel();
        }

        protected abstract void InternalTrigger(object commandParameters);

        /// <summary>
        /// Called when a message sent by the task got no answer in time.
        /// </summary>
        protected abstract void OnMessageTimeout();

        protected void RaiseMessageRetryEvent(object sender, int retryNumber)
        {
            RaiseMessageRetryEvent(sender, new MessageRetryEventArgs(retryNumber));
        }

        protected void RaiseMessageRetryEvent(object sender, MessageRetryEventArgs e)
        {
            OnMessageRetry?.Invoke(sender, e);
        }
    }
}
