namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// A value for the set attribute AM_OCCURRED
    /// </summary>
    public enum SetObjectResult
    {
        /// <summary>
        /// Setting the next value has not yet been attempted.  It will be when the setup object is saved.
        /// </summary>
        NotAttempted = 0x00,
        
        /// <summary>
        /// The setting will not be attempted.  This occurs when an earlier setting with the
        /// same index failed, the setting was only to be attempted if an earlier setting
        /// succeeded, and the earlier setting was not prepared to perform the requested setting
        /// </summary>
        NotSupported = 0x01,

        /// <summary>
        /// The setting succeeded with no data returned in AM_SETUP_OBJECT_DATA.
        /// </summary>
        Succeeded = 0x02, 

        /// <summary>
        /// The setting failed, and the reason the command failed (if retrievable and 
        /// if there is space to return the reason) has been returned in AM_RESULT_DATA.
        /// </summary>
        Failed = 0x03,

        /// <summary>
        /// The setting succeeded, and data was returned in AM_SETUP_OBJECT_DATA.
        /// </summary>
        SucceededWithData = 0x04
    }
}
