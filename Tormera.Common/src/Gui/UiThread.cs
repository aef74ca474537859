/*
 * Where view-model code hands work to the user-interface thread. Without a user interface the
 * work runs at once on the calling thread; the WPF start-up (WpfHelper) plugs in its dispatcher.
 */
using System;
using System.Threading.Tasks;

namespace Tormera.Common.Gui
{
    public static class UiThread
    {
        /// <summary>Runs an action on the user-interface thread and waits for it.</summary>
        public static Action<Action> Invoker { get; set; }

        /// <summary>Queues an action on the user-interface thread.</summary>
        public static Func<Action, Task> AsyncInvoker { get; set; }

        public static void Run(Action action)
        {
            var invoker = Invoker;
            if (invoker == null)
            {
                action();
            }
            else
            {
                invoker(action);
            }
        }

        public static Task RunAsync(Action action)
        {
            var invoker = AsyncInvoker;
            if (invoker == null)
            {
                action();
                return Task.CompletedTask;
            }

            return invoker(action);
        }
    }
}
