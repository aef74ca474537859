namespace Tmg.Common
{
    /// <summary>
    /// Reasons why the data of an export may be restricted
    /// </summary>
    public enum TmgRestrictionType
    {
        /// <summary>
        /// No Restriction
        /// </summary>
        NoRestriction = 0,

        /// <summary>
        /// Construction affected flow pattern is not impacted
        /// </summary>
        ConstructionAffectedFlowPatternNotImpacted = 1,

        /// <summary>
        /// Traffic Counting Device Problem
        /// </summary>
        TrafficCountingDeviceProblem = 2,

        /// <summary>
        /// Weather affected Flow Pattern not impacted
        /// </summary>
        WeatherAffectedFlowPatternNotImpacted = 3,

        /// <summary>
        /// Construction Affected Flow Pattern Impacted
        /// </summary>
        ConstructionAffectedFlowPatternImpacted = 4,

        /// <summary>
        /// Weather Affected Flow Pattern is Impacted
        /// </summary>
        WeatherAffectedFlowPatternImpacted = 5,

        /// <summary>
        /// Regular Event or Trend
        /// </summary>
        RegularEventOrTrend = 6,

        /// <summary>
        /// Special Event - Single day
        /// </summary>
        SpecialEventSingleDay = 7,

        /// <summary>
        /// Special Event - Multiple day
        /// </summary>
        SpecialEventMultipleDay = 8
    }

    /// <summary>
    /// Represents an incoming TmgExport from ViewModel that should implement IBinnedData as well
    /// </summary>
    internal interface ITmgExportFromBinned : ITmgExport
    {
        /// <summary>
        /// Converts the data supplied into a TMG Export
        /// </summary>
        /// <param name="data">Data to export</param>
        /// <param name="interval">Interval that the data is in</param>
        /// <returns>data validity</returns>
        bool ConvertFromReportableBinnedData(DataCollection.Reporting.Abstractions.ReportableBinnedData data, int interval);
    }
}
