/*
 * Declares a scanner over RootFolder that lists months and the files of CurrentMonth, and can
 * select the latest month or file whose AvailableData passes a predicate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public interface IDataScanner : INotifyPropertyChanged
{
    string RootFolder { get; set; }

    List<MonthDetails> AvailableMonths { get; }

    List<AdrDataFileCacheEntry> FilesInMonth { get; }

    MonthDetails CurrentMonth { get; set; }

    void Reset();

    bool SelectMostRecentFileInCurrentMonthMatching(Predicate<AvailableData> dataFilter, Action<AdrDataFileCacheEntry> action);

    void SelectMostRecentMonthMatching(Predicate<AvailableData> dataFilter);
}
