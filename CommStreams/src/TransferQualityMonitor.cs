/*
 * Counts message retries reported by any number of communication tasks. Each bound task's
 * OnMessageRetry event adds one to a single shared Retries total, which ToString reports.
 */
using System.Globalization;

namespace Tormera.Communications
{
    /// <summary>
    /// Simple object to collect stats about the quality of data transfer
    /// </summary>
    /// <remarks>
    /// Collects statistics from the PacketId Communication Tasks. Specifically
    /// <ul>
    /// <li>The number of retries</li>
    /// </ul>
    /// This class must be bound to a communication task using the <see cref="BindTo"/>.  If
    /// wanting to stop collecting statistics, then use <see cref="UnbindFrom"/>.
    ///
    /// To gather all of the statistics for multiple communications tasks, then simply bind multiple
    /// tasks to this class.
    /// </remarks>
    public class TransferQualityMonitor
    {
        /// <summary>
        /// Number of retries which have currently happened
        /// </summary>
        public int Retries { get; private set; }

        /// <summary>
        /// Bind this monitor to the comm. task
        /// </summary>
        /// <param name="task">task to bind to</param>
        public void BindTo(TaskBase task)
        {
            // A null task is ignored; binding the same task twice subscribes twice, so each of its
            // retries then counts as two.
            if (task != null)
                task.OnMessageRetry += IncrementRetryCount;
        }

        /// <summary>
        /// The handler is shared by all bound tasks; the event arguments are not examined.
        /// </summary>
        private void IncrementRetryCount(object sender, MessageRetryEventArgs e)
        {
            Retries++;
        }

        /// <summary>
        /// Unbind from the comm. task
        /// </summary>
        /// <param name="task">comm. task to unbind from</param>
        public void UnbindFrom(TaskBase task)
        {
            // Removes one subscription; the count gathered so far is kept, as nothing resets
            // Retries.
            if (task != null)
                task.OnMessageRetry -= IncrementRetryCount;
        }

        /// <summary>
        /// A string representation of this object
        /// </summary>
        /// <returns>string representation of this object</returns>
        public override string ToString()
        {
            // Uses the current culture, e.g. "Message Retries: 3".
            return string.Format(CultureInfo.CurrentCulture,
                                 "Message Retries: {0}", Retries);
        }
    }
}
