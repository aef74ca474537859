/*
 * Tells commands to ask again whether they can execute. Without a user interface the commands'
 * own handlers are told; the WPF start-up (WpfHelper) routes it through CommandManager.
 */
using System;

namespace Tormera.Common.Commands
{
    public static class CommandRequery
    {
        private static event EventHandler LocalRequerySuggested;

        /// <summary>Adds a handler to the user interface's requery event (set by the WPF start-up).</summary>
        public static Action<EventHandler> AddHandler { get; set; }

        /// <summary>Removes a handler from the user interface's requery event.</summary>
        public static Action<EventHandler> RemoveHandler { get; set; }

        /// <summary>Raises the user interface's requery event.</summary>
        public static Action Invalidator { get; set; }

        public static event EventHandler RequerySuggested
        {
            add
            {
                if (AddHandler != null) AddHandler(value);
                else LocalRequerySuggested += value;
            }
            remove
            {
                if (RemoveHandler != null) RemoveHandler(value);
                else LocalRequerySuggested -= value;
            }
        }

        public static void Invalidate()
        {
            if (Invalidator != null)
            {
                Invalidator();
            }
            else
            {
                LocalRequerySuggested?.Invoke(null, EventArgs.Empty);
            }
        }
    }
}
