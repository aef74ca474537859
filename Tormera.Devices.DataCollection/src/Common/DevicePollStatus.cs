using System.ComponentModel;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Result of DevicePoller's CommandArray execution
    /// </summary>
    [TypeConverter(typeof(DevicePollStatusConverter))]
    public enum DevicePollStatus
    {
        /// <summary>
        /// Execution of commands aborted
        /// </summary>
        Aborted,

        /// <summary>
        /// CommandArray executed succesfully
        /// </summary>
        Succeeded,

        /// <summary>
        /// CommandArray errr
        /// </summary>
        Failed,
    }
}
