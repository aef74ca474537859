/*
 * Maps a heading's HeadingType to the display converter and to the editing view model it needs, as
 * extension methods on heading settings. Both methods can return null, so callers must check the
 * result before use.
 */
using Tormera.Common;
using Tormera.Common.Converters;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
	public static class HeadingSettingsExtensions
	{
		/// <summary>
		/// Returns null for any heading type without a case below, including None.
		/// </summary>
		public static IValueConverter GetUnitConverter(this IHeadingSettings headingSettings)
		{
			IValueConverter result = null;

			switch (headingSettings.HeadingType)
			{
				case BinnedStudyHeadingType.AverageSpeed:
					result = new SpeedConverter();
					break;

				case BinnedStudyHeadingType.Distance:
					result = new LengthConverter();
					break;

				case BinnedStudyHeadingType.TotalDuration:
				case BinnedStudyHeadingType.ThresholdDuration:
					// Both duration headings share one converter setup whose default parameter is
					// seconds.
					result = new TimeConverter()
					{
						DefaultConverterParameter = Core.Converters.TimeConverterParameter.Second
					};
					break;

				case BinnedStudyHeadingType.PercentOverLimit:
					// PercentOverLimit and Count get identically configured converters. The format
					// string {0:f0} shows whole numbers with no decimal places.
					result = new NumericOffsetConverter()
					{
						DefaultConverterParameter = new NumericOffsetConverterParameter(1, @"{0:f0}")
					};
					break;

				case BinnedStudyHeadingType.Count:
					result = new NumericOffsetConverter()
					{
						DefaultConverterParameter = new NumericOffsetConverterParameter(1, @"{0:f0}")
					};
					break;
			}

			return result;
		}

		/// <summary>
		/// None yields null, AverageSpeed gets the ranged limit view model, and every other type
		/// falls to the simple one.
		/// </summary>
		public static NotifyPropertyChangedBase GetBestViewModel(this HeadingSettings headingSettings)
		{
			NotifyPropertyChangedBase result = null;

			switch (headingSettings.HeadingType)
			{
				case BinnedStudyHeadingType.None:
					// Don't pick a view for this case.
					break;

				case BinnedStudyHeadingType.AverageSpeed:
					result = new RangedHeadingLimitViewModel(headingSettings);
					break;

				default:
					result = new SimpleHeadingLimitViewModel(headingSettings);
					break;
			}

			return result;
		}
	}
}
