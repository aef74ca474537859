/*
 * Adapts DeviceBinnedDataProvider to lay binned data out by two headings: the hook given as
 * PrepareStudySetUsing makes the chosen study's first heading the column, its second heading the
 * row, and clears section. All interface members forward to the wrapped provider, including
 * StudyIndex, so the index set through this class is the one the hook reads.
 */
using System;
using System.Collections.Generic;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Infragistics;

namespace Tormera.Devices.DataCollectionGui.Reporting;

internal class TwoHeadingDeviceBinnedDataProvider: IDeviceBinnedDataProvider
{
    private readonly DeviceBinnedDataProvider _inner;

    public TwoHeadingDeviceBinnedDataProvider(CombinedBinnedDataFiles dataCombiner)
    {
        _inner = new DeviceBinnedDataProvider(dataCombiner)
                 {
                     PrepareStudySetUsing = ConfigureToFirstTwoHeadings
                 };
    }

    /// <summary>
    /// Uses StudyIndex only when it is set and smaller than the file's study count, otherwise study
    /// 0; for example StudyIndex 2 on a file with two studies uses study 0. The chosen study needs
    /// at least two headings.
    /// </summary>
    private void ConfigureToFirstTwoHeadings(AdrBinnedDataFile file)
    {
        // Choose study based on StudyIndex
        int studyIdx = 0;
        if (StudyIndex.HasValue && file.Studies.Count > StudyIndex.Value)
        {
            studyIdx = StudyIndex.Value;
        }
        var study = file.Studies[studyIdx];
        _inner.Column = study.Headings[0].Type;
        _inner.Row = study.Headings[1].Type;
        _inner.Section = BinnedStudyHeadingType.Not_Set;
    }

    public object GetData()
    {
        return _inner.GetData();
    }

    public IList<TDataType> GetData<TDataType>() where TDataType : IReportableBinnedData
    {
        return _inner.GetData<TDataType>();
    }

    public IBinnedDataContext GetCurrentDataContext()
    {
        return _inner.GetCurrentDataContext();
    }

    public void AddFile(AdrBinnedDataFile adrBinnedDataFile)
    {
        _inner.AddFile(adrBinnedDataFile);
    }

    public void AddFile(string fileName)
    {
        _inner.AddFile(fileName);
    }

    public void Clear()
    {
        _inner.Clear();
    }

    public DateTime Earliest => _inner.Earliest;

    public DateTime MostRecent => _inner.MostRecent;

    public int? StudyIndex
    {
        get => _inner.StudyIndex;
        set => _inner.StudyIndex = value;
    }

    public IEnumerable<AdrBinnedDataFile> Files => _inner.Files;
    public List<DateRange> SelectedRanges { get => _inner.SelectedRanges; set => _inner.SelectedRanges = value; }
}
