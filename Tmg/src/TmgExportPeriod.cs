namespace Tmg;

/// <summary>
/// Export periods
/// </summary>
/// <remarks>based on Tormera.Core.Models.ExportPeriod enum.  Utilities reports uses integers for periods which do not map to a real enum.</remarks>
public enum TmgExportPeriod
{
    /// <summary>
    /// Export by week
    /// </summary>
    Weekly,
    /// <summary>
    /// Export by month
    /// </summary>
    Monthly,
    /// <summary>
    /// Export by quarter
    /// </summary>
    Quarterly,
    /// <summary>
    /// Export by year
    /// </summary>
    Annually
}
