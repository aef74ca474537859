/*
 * Runs a delegate once, later, at Background priority on the calling thread's dispatcher. Requests
 * for an equal delegate are ignored until the queued run has invoked it and removed it from the
 * shared list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace Infragistics
{
    public static class DispatcherUtil
    {
        private static List<Action> QueuedActions { get; set; }
        public static void QueueSingleInvoke(Action action)
        {
            if (QueuedActions == null)
            {
                QueuedActions = new List<Action>();
            }

            // List.Contains uses delegate equality, so the same method on the same target counts
            // as a duplicate even when it is a separate delegate instance.
            if (!QueuedActions.Contains(action))
            {
                QueuedActions.Add(action);
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    action.Invoke();
                    QueuedActions.Remove(action);
                }), DispatcherPriority.Background);
            }
        }
    }
}
