using System;

namespace Tormera.Communications
{
    /// <summary>
    /// Exception indicating an <c>CommunicationsException</c> exception ocurred
    /// </summary>
    [Serializable]
    public class CommunicationsException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationsException"/> class.
        /// </summary>
        public CommunicationsException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationsException"/> class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public CommunicationsException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationsException"/> class.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">Exception that caused the exception.</param>
        public CommunicationsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
