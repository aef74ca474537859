namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// The group a multiple-study processor is listed under.
    /// </summary>
    public enum MultipleStudyProcessingGroupType
    {
        None,
        Level0,
        General,
        Export,
        CustomerSpecific
    }
}
