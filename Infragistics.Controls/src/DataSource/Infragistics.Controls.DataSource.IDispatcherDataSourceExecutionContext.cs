/*
 * Runs data source callbacks on the thread of one WPF `Dispatcher`. Immediate work is queued with
 * `BeginInvoke` at Normal priority, and delayed work uses a pool of `DispatcherTimer`s that are
 * reused once they have fired. `_timers` and `_inUse` are parallel lists indexed together, and
 * `_timersLock` guards both because `ExecuteDelayed` may be called from any thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;


namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Represents a Dispatcher Execution context
    /// </summary>
    internal class XamlDispatcherDataSourceExecutionContext : IDataSourceExecutionContext
    {
        private Dispatcher _dispatcher;
        public XamlDispatcherDataSourceExecutionContext(Dispatcher dispatcher)
        {
            this._dispatcher = dispatcher;
        }

        /// <summary>
        /// Executes callback on this execution context.
        /// </summary>
        /// <param name="handler"></param>
        public void Execute(DataSourceExecutionContextExecuteCallback handler)
        {
            // Queues the callback and returns without waiting for it to run.
            this._dispatcher.BeginInvoke(handler, DispatcherPriority.Normal);
        }

        private List<DispatcherTimer> _timers = new List<DispatcherTimer>();
        private List<bool> _inUse = new List<bool>();
        private object _timersLock = new object();

        /// <summary>
        /// Adds callback to the queue to be executed in the later timer.
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="delayMilliseconds"></param>
        public void ExecuteDelayed(DataSourceExecutionContextExecuteCallback callback, int delayMilliseconds)
        {
            DispatcherTimer timer = null;
            lock (this._timersLock)
            {
                // Takes the first idle timer. Timers are never removed from the pool, so it grows
                // only to the largest number of delays pending at once.
                for (int i = 0; i < this._inUse.Count; i++)
                {
                    if (!this._inUse[i])
                    {
                        this._inUse[i] = true;
                        timer = this._timers[i];
                        break;
                    }
                }
                if (timer == null)
                {
                    // A new timer belongs to this dispatcher, so its Tick runs on that thread at
                    // Background priority.
                    timer = new System.Windows.Threading.DispatcherTimer(DispatcherPriority.Background, this._dispatcher);
                    this._inUse.Add(true);
                    this._timers.Add(timer);
                }
            }
            // Set outside the lock, which is safe here because the timer is already marked in use
            // and no other call will pick it.
            timer.Interval = TimeSpan.FromMilliseconds(delayMilliseconds);
            EventHandler tickHandler = null;
            tickHandler = (o, e) =>
            {
                timer.Stop();
                // Unsubscribes so that when the pooled timer is reused, it does not also run this
                // old callback.
                timer.Tick -= tickHandler;
                lock (this._timersLock)
                {
                    for (int i = 0; i < this._inUse.Count; i++)
                    {
                        if (this._timers[i] == timer)
                        {
                            // Frees the slot before the callback runs, so a callback that
                            // schedules another delay can reuse this same timer.
                            this._inUse[i] = false;
                            break;
                        }
                    }
                }
                callback();
            };
            timer.Tick += tickHandler;
            timer.Start();
        }

        /// <summary>
        /// Adds callback to the queue.
        /// </summary>
        /// <param name="callback"></param>
        public void EnqueueAction(DataSourceExecutionContextExecuteCallback callback)
        {
            this._dispatcher.BeginInvoke(callback, DispatcherPriority.Normal);
        }
    }
}
