namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// What a report layout needs to know of the binned data it shows.
    /// </summary>
    public interface IBinnedDataContext
    {
        int ActiveColumnCount { get; }
    }
}
