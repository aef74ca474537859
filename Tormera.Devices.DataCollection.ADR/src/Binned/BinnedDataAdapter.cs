using System;
using System.Data;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    /// <summary>
    /// Fills a data set with the contents of a binned data file, for writing as XML: table
    /// "Device" holds the file's device and time span (one row, DeviceIdx 1, the index the
    /// channel details of the device refer to), table "ArrayCount" the count of each array in each
    /// interval, and table "BinnedData" the count of each bin of each study in each interval, with
    /// the text of the bin's three headings.
    /// </summary>
    public class BinnedDataAdapter
    {
        private const int DeviceIndex = 1;

        private readonly AdrBinnedDataFile _file;

        public BinnedDataAdapter(AdrBinnedDataFile file)
        {
            _file = file;
        }

        public void Fill(DataSet dataSet)
        {
            var device = dataSet.Tables.Add("Device");
            device.Columns.Add("DeviceIdx", typeof(int));
            device.Columns.Add("SiteId", typeof(string));
            device.Columns.Add("StationId", typeof(string));
            device.Columns.Add("Started", typeof(DateTime));
            device.Columns.Add("Finished", typeof(DateTime));
            device.Columns.Add("MainInterval", typeof(int));
            device.Rows.Add(DeviceIndex, _file.SiteID, _file.StationID, _file.Started, _file.Finished, _file.MainInterval);

            var arrays = dataSet.Tables.Add("ArrayCount");
            arrays.Columns.Add("DeviceIdx", typeof(int));
            arrays.Columns.Add("IntervalStart", typeof(DateTime));
            arrays.Columns.Add("IntervalEnd", typeof(DateTime));
            arrays.Columns.Add("Array", typeof(int));
            arrays.Columns.Add("Count", typeof(int));

            var bins = dataSet.Tables.Add("BinnedData");
            bins.Columns.Add("DeviceIdx", typeof(int));
            bins.Columns.Add("Study", typeof(int));
            bins.Columns.Add("IntervalStart", typeof(DateTime));
            bins.Columns.Add("IntervalEnd", typeof(DateTime));
            bins.Columns.Add("Heading1", typeof(string));
            bins.Columns.Add("Heading2", typeof(string));
            bins.Columns.Add("Heading3", typeof(string));
            bins.Columns.Add("Count", typeof(int));

            foreach (var interval in _file.Data)
            {
                for (var array = 0; array < _file.NumberOfArrays; array++)
                {
                    arrays.Rows.Add(DeviceIndex, interval.FullStartTime, interval.FullEndTime, array + 1, interval.Values[array]);
                }

                var studyStart = _file.NumberOfArrays;
                for (var studyIndex = 0; studyIndex < _file.Studies.Count; studyIndex++)
                {
                    var study = _file.Studies[studyIndex];
                    var start = studyStart;
                    study.IterateThroughValues((h1, h2, h3) => bins.Rows.Add(
                        DeviceIndex, studyIndex + 1, interval.FullStartTime, interval.FullEndTime,
                        study.Headings[0].GetHeadingText(h1), study.Headings[1].GetHeadingText(h2), study.Headings[2].GetHeadingText(h3),
                        interval.Values[start + study.GetDataOffset(h1, h2, h3)]));
                    studyStart += study.ValuesThisStudy();
                }
            }
        }
    }
}
