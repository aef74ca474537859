using System;
using System.Collections.Generic;
using Infragistics;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Gathers binned data files and gives their data as reportable data, one block per study.
    /// </summary>
    public interface IDeviceBinnedDataProvider
    {
        object GetData();

        IList<TDataType> GetData<TDataType>() where TDataType : IReportableBinnedData;

        IBinnedDataContext GetCurrentDataContext();

        void AddFile(AdrBinnedDataFile adrBinnedDataFile);

        void AddFile(string fileName);

        void Clear();

        DateTime Earliest { get; }

        DateTime MostRecent { get; }

        int? StudyIndex { get; set; }

        IEnumerable<AdrBinnedDataFile> Files { get; }

        List<DateRange> SelectedRanges { get; set; }
    }
}
