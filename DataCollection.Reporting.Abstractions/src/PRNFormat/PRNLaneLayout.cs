namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    /// <summary>
    /// The sensor layout of a lane, as the first header line of a PRN file gives it (by its number).
    /// </summary>
    public enum PRNLaneLayout
    {
        Unknown,
        SingleAxle,
        TwoAxle,
        DirectionalCount,
        SinglePresence,
        TwoPresence,
        AxlePresenceAxle,
        PresenceAxlePresence
    }
}
