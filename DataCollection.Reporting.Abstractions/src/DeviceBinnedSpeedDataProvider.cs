/*
 * Adapts the general binned provider for speed reports. It fixes the inner provider's Column to
 * TransverseAndVerticalAndMic and its Row to PeakParticleVelocity, forwards files, settings and
 * context to it, and wraps each returned block in a speed-data object. Speed statistics are
 * computed only while Row is PeakParticleVelocity, and each GetData call builds fresh wrappers
 * from the inner provider's cached blocks.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics;

namespace DataCollection.Reporting.Abstractions
{
    using Tormera.Devices.DataCollection.ADR;
    using Tormera.Devices.DataCollection.ADR.Binned;

    /// <summary>
    /// IDeviceBinnedDataProvider implementation used to provide speed reports the data they need.
    /// </summary>
    public class DeviceBinnedSpeedDataProvider : IDeviceBinnedDataProvider
    {
        private readonly DeviceBinnedDataProvider _innerProvider;


        public DeviceBinnedSpeedDataProvider(CombinedBinnedDataFiles dataCombiner)
        {
            // Column is set before Row in the initializer, because the inner Row setter rejects a
            // value while Column is null.
            _innerProvider = new DeviceBinnedDataProvider(dataCombiner)
            {
                Column = BinnedStudyHeadingType.TransverseAndVerticalAndMic,
                Row = BinnedStudyHeadingType.PeakParticleVelocity
            };
        }

        public object GetData()
        {
            return _innerProvider.GetData<ReportableBinnedData>().Select(s =>
            {
                var speedData = new ReportableBinnedSpeedData(s);

                // Computes the average, the 15th, 50th and 85th percentiles, the channel metrics
                // and the over-limit index; any other Row yields wrappers without these values.
                if (Row == BinnedStudyHeadingType.PeakParticleVelocity)
                {
                	speedData.CalculateAverage();
                	speedData.CalculatePercentile(15);
                	speedData.CalculatePercentile(50);
                	speedData.CalculatePercentile(85);
	                speedData.CalculateChannelMetrics();
                	speedData.DetermineOverSpeedLimitIndex();
                }

                return speedData;
            }).ToList();
        }

        public IList<TDataType> GetData<TDataType>()
            where TDataType : IReportableBinnedData
        {
            // The cast throws if a speed block is not a TDataType.
            return (GetData() as List<ReportableBinnedSpeedData>)?.Cast<TDataType>().ToList();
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

        public System.DateTime Earliest
        {
            get { return _innerProvider.Earliest; }
        }

        public System.DateTime MostRecent
        {
            get { return _innerProvider.MostRecent; }
        }

        public int? StudyIndex
        {
            get { return _innerProvider.StudyIndex; }
            set { _innerProvider.StudyIndex = value; }
        }

        public IEnumerable<AdrBinnedDataFile> Files
        {
            get { return _innerProvider.Files; }
        }

        public List<DateRange> SelectedRanges
        {
            get { return _innerProvider.SelectedRanges; }
            set { _innerProvider.SelectedRanges = value; }
        }

        public BinnedStudyHeadingType Row
        {
            // A null inner Row reads as None.
            get { return _innerProvider.Row ?? BinnedStudyHeadingType.None; }
            // Setting None stores a non-null value, which the inner setter accepts because Column
            // is fixed by the constructor.
            set { _innerProvider.Row = value; }
        }

        public BinnedStudyHeadingType Section
        {
            // A null inner Section reads as None; setting it requires the inner Row to be
            // non-null.
            get { return _innerProvider.Section ?? BinnedStudyHeadingType.None; }
            set { _innerProvider.Section = value; }
        }

        public object ProcessorOptions
        {
            get { return _innerProvider.ProcessorOptions; }
            set { _innerProvider.ProcessorOptions = value; }
        }
    }
}
