namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Where a heading of binned data stands in a report: across the columns, down the rows or as
    /// sections; the value is the heading index <see cref="StandardReportParameter.HeadingLabel(int, int)"/> takes.
    /// </summary>
    public enum HeadingOrientation
    {
        Column = 0,
        Row = 1,
        Section = 2
    }
}
