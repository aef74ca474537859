/*
 * Raises an event only when it has handlers. With isolateHandlers set, each handler is called on
 * its own and an exception from one is logged, so the remaining handlers still run.
 */
using System;
using log4net;

namespace Tormera.Common
{
    public static class EventHandlerExtensions
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(EventHandlerExtensions));

        public static void Raise(this EventHandler handler, object sender)
        {
            handler?.Invoke(sender, EventArgs.Empty);
        }

        public static void Raise(this EventHandler handler, object sender, EventArgs e, bool isolateHandlers = false)
        {
            if (handler == null) return;
            if (!isolateHandlers)
            {
                handler(sender, e);
                return;
            }

            foreach (EventHandler each in handler.GetInvocationList())
            {
                Invoke(() => each(sender, e));
            }
        }

        /// <summary>
        /// Raises the handler from the object that owns it (written as this.Raise(SomeEvent, this, args)).
        /// </summary>
        public static void Raise(this object owner, EventHandler handler, object sender, EventArgs e)
        {
            handler.Raise(sender, e);
        }

        public static void Raise<T>(this EventHandler<T> handler, object sender, T e, bool isolateHandlers = false)
        {
            if (handler == null) return;
            if (!isolateHandlers)
            {
                handler(sender, e);
                return;
            }

            foreach (EventHandler<T> each in handler.GetInvocationList())
            {
                Invoke(() => each(sender, e));
            }
        }

        private static void Invoke(Action call)
        {
            try
            {
                call();
            }
            catch (Exception ex)
            {
                Logger.Error("An event handler threw an exception.", ex);
            }
        }
    }
}
