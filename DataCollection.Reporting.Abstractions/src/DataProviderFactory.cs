namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Makes the binned data provider for one study of a set of files, given the study's index and the files' main interval.
    /// </summary>
    public delegate IDeviceBinnedDataProvider DataProviderFactory(int studyIndex, int preferredInterval);
}
