/*
 * The reporting abstractions' data and output: binned data made for a site, the peak hour factor of
 * a day's intervals and the processing output cleared before a new run.
 */
using System;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Commands;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.Reporting;
using Xunit;

namespace Tormera.Tests.Reports
{
    /// <summary>
    /// Holds no state; each test builds its own data, calculator or output.
    /// </summary>
    public class ReportableDataTests
    {
        /// <summary>
        /// A processing result that only records whether it was disposed, so the Clear test can
        /// check each result it handed over.
        /// </summary>
        private sealed class Result : IProcessingResult
        {
            public bool Disposed { get; private set; }
            public string Text => "Result";
            public string Tooltip => "Result";
            public object ViewContent => null;
            public ICommand<IProcessingResult> RequestCloseProcessingResult { get; set; }
            public void Dispose() => Disposed = true;
        }

        [Fact]
        public void BinnedDataMadeForASiteHoldsTheSitesParameters()
        {
            var site = new Site { DeviceDetail = new DeviceDetail { Name = "Site 1", SiteId = "0000000SITE1", StationNumber = "000000000001" } };

            var data = new ReportableBinnedData(site);

            // The parameter keyed "SiteId" carries the DeviceDetail's SiteId text unchanged.
            Assert.Equal("0000000SITE1", data.Parameters["SiteId"].Value);
        }

        [Fact]
        public void ThePeakHourFactorDividesByTheLargestIntervalOfThePeakHour()
        {
            // 15-minute intervals from 07:00: the peak hour 07:00-08:00 of 100 an interval, then
            // nothing until a busier single interval of 150 at 09:00.
            var counts = new[] { 100, 100, 100, 100, 0, 0, 0, 0, 150 };
            var data = new ReportableBinnedData { MainInterval = TimeSpan.FromMinutes(15) };
            var calculator = new PeakHourFactorCalculator();
            // Reset receives the data whose 15-minute MainInterval gives four intervals to the
            // hour, and the rows are fed only after it.
            calculator.Reset(data);

            foreach (var (count, i) in counts.Select((c, i) => (c, i)))
            {
                // Row i starts 15*i minutes after 07:00 and holds a single column, so index 8 is
                // 09:00 with 150; that lone interval sums to only 150 over its hour, so
                // 07:00-08:00 with 400 stays the peak hour.
                calculator.UpdateCurrentRow(new ReportableBinnedDataRow { Started = new DateTime(2024, 3, 15, 7, 0, 0).AddMinutes(15 * i), ColumnValues = new int?[] { count } });
            }

            // 400 / (4 * 100).
            Assert.Equal($"{1f:F3}", calculator.GetResultString());
        }

        [Fact]
        public void ClearingTheOutputDisposesTheResultsItHeld()
        {
            var output = new MultipleStudyProcessorOutputViewModel();
            var results = new[] { new Result(), new Result() };
            foreach (var result in results) output.Add(result);

            // Clear must dispose every held result as well as empty the list and drop the focused
            // result.
            output.Clear();

            Assert.Empty(output.ProcessingResults);
            Assert.Null(output.FocusedResult);
            // Disposed is set only by Dispose, so true on both results shows Clear disposed each
            // one.
            Assert.All(results, r => Assert.True(r.Disposed));
        }
    }
}
