/*
 * Exception for a request naming a channel that is already in use. The requested ID is kept for
 * callers and formatted into the message using the current culture.
 */
namespace Tormera.Communications
{
    using System;
    using System.Dynamic;
    using System.Globalization;

    [Serializable]
    public class CommChannelInUseException : Exception
    {
        #region Member Variables

        private readonly string _ID;

        #endregion

        #region Construction

        public CommChannelInUseException(string requestedChannelID)
            : base(string.Format(CultureInfo.CurrentCulture, "The requested communication channel [{0}] is currently in use.", requestedChannelID))
        {
            _ID = requestedChannelID;
        }

        #endregion

        #region Properties

        public string RequestedChannelID => _ID;

        #endregion
    }
}
