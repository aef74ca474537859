using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Localization;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions;

/// <summary>
/// A custom data provider for weekly binned speed data.
/// </summary>
public partial class DeviceWeeklyBinnedSpeedDataProvider : IDeviceBinnedDataProvider
{
    public const int TotalCountColumn = 7;
    public const int DailyAverageColumn = 8;
    public const int WeekdayAverageColumn = 9;
    public const int WeekendAverageColumn = 10;

    private readonly IDeviceBinnedDataProvider _innerProvider;
    private DayOfWeek _firstDayOfWeek = DayOfWeek.Sunday;
    private static readonly EnumLocalizer<DayOfWeek> DayOfWeekLocalizer = new EnumLocalizer<DayOfWeek>(Properties.Resources.ResourceManager, true);

    public DeviceWeeklyBinnedSpeedDataProvider(CombinedBinnedDataFiles dataCombiner)
    {
        _innerProvider = new DeviceBinnedDataProvider(dataCombiner) {Column = BinnedStudyHeadingType.Speed};
    }

    public object GetData()
    {
        return GetData<ReportableBinnedData>();
    }
    
    /// <summary>
    /// Calculates the average of non-null values.
    /// </summary>
    private int? CalculateAverage(IEnumerable<int?> values)
    {
        int count = 0;
        int? sum = null;
        
        foreach (var value in values)
        {
            if (value.HasValue)
            {
                count++;
                if (!sum.HasValue)
                {
                    sum = value;
                }
                else
                {
                    sum = sum + value;
                }
            }
        }
        
        if (count > 1)
        {
            sum = sum.Value / count;
        }
        
        return sum;
    }
    
    /// <summary>
    /// Converts DayOfWeek to a column number based on FirstDayOfWeek setting.
    /// Returns 0-6 representing the day's position in the week.
    /// Example: If FirstDayOfWeek=Sunday: Sunday=0, Monday=1, ... Saturday=6
    /// </summary>
    private int GetDayColumnFromDayOfWeek(DayOfWeek sourceRowDayOfWeek)
    {
        // Calculate offset from FirstDayOfWeek
        // E.g., if FirstDayOfWeek=Monday and row is Sunday: (0+(7-1))%7 = 6
        return ((int)sourceRowDayOfWeek + (7 - (int)_firstDayOfWeek)) % 7;
    }

    private ReportableBinnedDataRow BuildNewRow(ReportableBinnedDataRow sourceRow, int sourceColumn)
    {
        // Get the start of the week for the source row's date
        var weekStart = sourceRow.Started.StartOfWeek(_firstDayOfWeek);
        
        var newRow = new ReportableBinnedDataRow();
        // Keep the time portion within the same week
        newRow.Started = weekStart.Add(sourceRow.StartTime);
        newRow.Finished = weekStart.Add(sourceRow.FinishedTime);
        newRow.RowSort = sourceColumn;
        newRow.ColumnValues = new int?[11];
        
        return newRow;
    }

    private string GetMappingKey(ReportableBinnedDataRow sourceRow, int sourceColumn)
    {
        return $"{sourceRow.Started.Year}_{sourceRow.WeekOfYear}_{sourceRow.Started:HH:mm:ss}_{sourceColumn:D2}_{sourceRow.RowSort}_{sourceRow.SectionSort}";
    }
    
    public IBinnedDataContext GetCurrentDataContext()
    {
        return _innerProvider.GetCurrentDataContext();
    }

    public void AddFile(AdrBinnedDataFile adrBinnedDataFile)
    {
        _innerProvider.AddFile(adrBinnedDataFile);
    }

    public void AddFile(string fileName)
    {
        _innerProvider.AddFile(fileName);
    }

    public void Clear()
    {
        _innerProvider.Clear();
    }

    public DateTime Earliest => _innerProvider.Earliest;

    public DateTime MostRecent => _innerProvider.MostRecent;

    public int? StudyIndex { get => _innerProvider.StudyIndex; set => _innerProvider.StudyIndex = value; }

    public IEnumerable<AdrBinnedDataFile> Files => _innerProvider.Files;

    public List<Infragistics.DateRange> SelectedRanges { get => _innerProvider.SelectedRanges; set => _innerProvider.SelectedRanges = value; }
}
