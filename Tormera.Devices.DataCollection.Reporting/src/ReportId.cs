/*
 * Lists the reports that can be produced, one member each. The numbers come from declaration
 * order, counting up from zero.
 */
using System;

namespace Tormera.Devices.DataCollection.Reporting;

public enum ReportId
{
    //this enum value order is important - existing values should not be changed or reordered
    VolumeSummaryUsingCalendarDay, //0
    VolumeSummary24HourChunks, //1
    SpeedSummaryUsingCalendarDay, //2
    SpeedSummary24HourChunks, //3
    ClassSummaryUsingCalendarDay, //4
    ClassSummary24HourChunks, //5
    ClassBySpeedUsingCalendarDay, //6
    ClassBySpeed24HourChunks, //7
    MonthlyClassSummary, //8
    IndividualVehicleByChannel, //9
    IndividualVehicleAllChannelsCombined, //10
    WideFormatIndividualVehicle, //11
    CalibrationFactor, //12
    GrossWeightByChannel, //13
    GrossWeightSummary, //14
    /// <summary>
    /// The numbering continues without explicit values, so this member is 15. New reports must be
    /// added at the end, or every later number shifts.
    /// </summary>
    HeadwaySummaryUsingCalendarDay,
    HeadwaySummary24HourChunks,
    GapSummaryUsingCalendarDay,
    GapSummary24HourChunks,
    LengthSummaryUsingCalendarDay,
    LengthSummary24HourChunks,
    /// <summary>
    /// It is marked obsolete rather than removed, so it keeps its slot and the members after it
    /// keep their numbers.
    /// </summary>
    [Obsolete("This report uses the older DataPoint information and will be removed soon.")]
    WeeklyVolumeSummary,
    MonthlyClass,
    WeeklySpeedSummary,
    WeeklyClassSummary,
    MonthlySpeed,
    MonthlyVolumeA,
    MonthlyVolumeB,
    WeeklyVolumeSummaryV2,
    DailyAsRecorded,
    AdaptiveVehicleReport
}
