namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    /// <summary>
    /// The direction codes a PRN file is written with: the PRN codes of the direction of travel
    /// (0 to 3 by quadrant), the TMG direction codes, or the codes the user set for each direction.
    /// </summary>
    public enum PRNDirectionCode
    {
        PRNDefault,
        TMG,
        UserDefined
    }
}
