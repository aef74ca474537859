/*
 * The converters the binned-study heading limits are shown with, as Tormera.Devices.DataCollectionGui's heading-limit view models
 * take them (HeadingSettingsExtensions.GetUnitConverter): durations in seconds from milliseconds,
 * counts and shares moved by one.
 */
using System.Globalization;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Xunit;

namespace Tormera.Tests.Core
{
    public class HeadingLimitConverterTests
    {
        [Fact]
        public void DurationAndCountLimitsAreShownInTheirHeadingsUnitsAndTakenBack()
        {
            var invariant = CultureInfo.InvariantCulture;
            var duration = new HeadingSettings(BinnedStudyHeadingType.ThresholdDuration, 1500, 65534).GetUnitConverter();
            var count = new HeadingSettings(BinnedStudyHeadingType.Count, 0, 65534).GetUnitConverter();

            Assert.Equal("1.500", duration.Convert(1500, typeof(string), null, invariant));
            Assert.Equal(2250, duration.ConvertBack("2.25", typeof(int), null, invariant));
            Assert.Equal("1", count.Convert(0, typeof(string), null, invariant));
            Assert.Equal(9, count.ConvertBack(10m, typeof(int), null, invariant));
        }
    }
}
