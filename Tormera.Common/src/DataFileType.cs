namespace Tormera.Common
{
    /// <summary>
    /// Kind of data a recorder file holds, as the high nibble of the file information block of
    /// its header gives it. The same codes stand under the names the investigator uses.
    /// </summary>
    public enum DataFileType
    {
        Unknown = -1,
        Pvr = 0,
        BinnedFormat1 = 1,
        Event = 2,
        Log = 3,
        Setup = 4,
        Firmware = 5,
        ClassTable = 6,
        ClassTree = 7,
        Command = 8,
        Signature = 9,

        PvrData = Pvr,
        BinnedData = BinnedFormat1,
        Binned = BinnedFormat1
    }
}
