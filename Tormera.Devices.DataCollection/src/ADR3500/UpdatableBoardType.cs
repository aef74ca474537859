namespace Tormera.Devices.DataCollection.ADR3500
{
    /// <summary>
    /// Type of board that is being updated
    /// </summary>
    public enum UpdatableBoardType
    {
        /// <summary>
        /// CPU Board Update
        /// </summary>
        CPU = 0xFF,

        /// <summary>
        /// ALP-18/LP Loop Board Update
        /// </summary>
        Alp18Lp = 0x13,

        /// <summary>
        /// APZ-18/LP and APZ-18/LP-24 Loop Board Update
        /// </summary>
        Apz18Lp = 0x14
    }
}
