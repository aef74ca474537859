using System.Collections.Generic;
using System.Globalization;

namespace DataCollection.Reporting.Abstractions;

/// <summary>
/// The week rows of the weekly binned speed data: the inner provider's interval rows, bin by bin, spread over the
/// days of the week that the current culture starts on (as <see cref="ReportableBinnedDataRow.WeekOfYear"/> counts weeks).
/// </summary>
public partial class DeviceWeeklyBinnedSpeedDataProvider
{
    public IList<TDataType> GetData<TDataType>() where TDataType : IReportableBinnedData
    {
        _firstDayOfWeek = DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;
        return new WeeklyBinnedDataSummary(BuildNewRow, GetMappingKey, GetDayColumnFromDayOfWeek, CalculateAverage, DayOfWeekLocalizer)
            .Summarize<TDataType>(_innerProvider.GetData<ReportableBinnedData>());
    }
}
