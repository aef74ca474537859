/*
 * Runs callbacks on a WPF Dispatcher's thread, either queued at once or after a delay, and reports
 * milliseconds elapsed since construction. Each delayed call borrows a DispatcherTimer from a pool
 * guarded by _timersLock, so any thread may schedule one. Each timer fires once, then returns
 * itself to the pool before the callback runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace Infragistics.Controls
{
    internal class WPFExecutionContext : IExecutionContext
    {
        Dispatcher _dispatcher;
        DateTime _startTime;
        List<DispatcherTimer> _timers = new List<DispatcherTimer>();
        /// <summary>
        /// Parallel to _timers: _inUse[i] says whether _timers[i] has a pending delay, so both
        /// lists must grow and be read together.
        /// </summary>
        List<bool> _inUse = new List<bool>();
        Object _timersLock = new Object();

        public WPFExecutionContext(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
            _startTime = DateTime.Now;
        }

        public void Execute(ExecutionContextExecuteCallback handler)
        {
            _dispatcher.BeginInvoke(handler, DispatcherPriority.Normal);
        }

        public void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds)
        {
            
            DispatcherTimer t = null;
            lock (_timersLock)
            {
                for (int i = 0; i < _inUse.Count; i++)
                {
                    if (!_inUse[i])
                    {
                        _inUse[i] = true;
                        t = _timers[i];
                        break;
                    }
                }

                // No free timer was found, so the pool grows by one; nothing here removes timers,
                // so the pool stays at its peak number of pending delays.
                if (t == null)
                {
                    t = new DispatcherTimer(DispatcherPriority.Render, _dispatcher);
                    _inUse.Add(true);
                    _timers.Add(t);
                }
            }

            t.Interval = TimeSpan.FromMilliseconds(delayMilliseconds);
            EventHandler tickMethod = null;
            tickMethod = delegate(object o, EventArgs e)
            {
                DispatcherTimer adt = (DispatcherTimer)o;
                // A timer already stopped when its tick is handled is still unhooked and freed,
                // but its callback is not run.
                bool wasAlreadyDisabled = false;
                if (!adt.IsEnabled)
                {
                    wasAlreadyDisabled = true;
                }
                // Unhooking first matters because a reused timer would otherwise also run this old
                // handler on its next tick.
                adt.Tick -= tickMethod;
                adt.Stop();

                lock (_timersLock)
                {
                    for (int i = 0; i < _inUse.Count; i++)
                    {


                        if (_timers[i] == adt)
                        {
                            _inUse[i] = false;
                            break;
                        }
                    }
                }

                if (!wasAlreadyDisabled)
                {
                    callback();
                }
            };
            t.Tick += tickMethod;
            t.Start();
            
        }

        public void EnqueueAction(ExecutionContextExecuteCallback callback)
        {
            _dispatcher.BeginInvoke(callback, DispatcherPriority.Normal);
        }

        public void EnqueueAnimationAction(ExecutionContextExecuteCallback callback)
        {
            _dispatcher.BeginInvoke(callback, DispatcherPriority.Normal);
        }

        public long GetCurrentRelativeTime()
        {
            return (long)Math.Round((DateTime.Now - _startTime).TotalMilliseconds);
            
        }
    }
}
