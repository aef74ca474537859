/*
 * Thrown when a requested channel name or ID is absent. CommManager raises it on failed lookups,
 * and DeviceConnectionHelper catches it to clear a device's channel assignment. Numeric IDs are
 * kept as text.
 */
namespace Tormera.Communications
{
    using System;
    using System.Dynamic;
    using System.Globalization;

    [Serializable]
    public class CommChannelNotFoundException : Exception
    {
        #region Member Variables

        private readonly string _ID;

        #endregion

        #region Construction

        public CommChannelNotFoundException(string requestedChannelID)
            : base(string.Format(CultureInfo.CurrentCulture, "The requested communication channel [{0}] does not exist.", requestedChannelID))
        {
            _ID = requestedChannelID;
        }

        #endregion

        #region Properties

        public string RequestedChannelID => _ID;

        #endregion
    }
}
