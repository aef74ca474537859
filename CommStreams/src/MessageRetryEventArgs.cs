/*
 * Event data for a message retry that carries only the retry number; the parameterless constructor
 * reports retry 0.
 */
using System;

namespace Tormera.Communications
{
    /// <summary>
    /// Provides event args for the channel event that is fired when the IChannelClient
    /// retries to send a message over the channel.
    /// </summary>
    public class MessageRetryEventArgs : EventArgs
    {
        private readonly int _retry;

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageRetryEventArgs"/> class.
        /// </summary>
        public MessageRetryEventArgs()
        {
            _retry = 0;
        }

        /// <summary>
        /// The value is stored as given with no range check, so zero or negative numbers pass
        /// through.
        /// </summary>
        public MessageRetryEventArgs(int theRetry)
        {
            _retry = theRetry;
        }

        /// <summary>
        /// Gets the retry number that is being retried.
        /// </summary>
        public int RetryNumber
        {
            get
            {
                return _retry;
            }
        }
    }
}
