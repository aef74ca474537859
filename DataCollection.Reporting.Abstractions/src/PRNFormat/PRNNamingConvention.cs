namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    /// <summary>How PRN files made from reports are named.</summary>
    public enum PRNNamingConvention
    {
        StandardLong,
        Short,
        Long
    }
}
