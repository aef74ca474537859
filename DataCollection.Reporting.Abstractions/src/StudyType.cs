namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// The kind of data file a study was imported from.
    /// </summary>
    public enum StudyType
    {
        Binned,
        PVR
    }
}
