/*
 * Holds one array's speed-bin counts for an hour slot, keyed so that different hours stay apart.
 * It also maps a first speed limit to a one-character bin code.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

using Tormera.Communications;
using Tormera.Core.Converters;
using Tmg.Common;

namespace Tmg.Speed
{
	internal class SpeedRecord : SummarizedRecordBase
	{
		public SpeedRecord(ISite site, DateTime date, int array, int numberOfSpeedBins, int intervalInMinutes = 60) : base(site, date, array, intervalInMinutes)
		{
			Hour = date.Hour;
			InitializeCountData(numberOfSpeedBins);
		}

		public SpeedRecord(ISite site, DateTime date, int array, int?[] values, string firstLimitCode, int intervalInMinutes) : base(site, date, array, values, intervalInMinutes)
		{
			Hour = date.Hour;
			FirstLimitCode = firstLimitCode;
		}

		public string FirstLimitCode { get; }

		public int Hour { get; }

		/// <summary>
		/// Inserts the two-digit hour and an underscore before the base key's last character, so
		/// base key "AB1" at hour 7 gives "AB07_1".
		/// </summary>
		public override string Key => string.Format(CultureInfo.InvariantCulture, "{0}{1:00}_{2}", base.Key.Substring(0, base.Key.Length - 1), Hour, base.Key.Substring(base.Key.Length - 1));

		/// <summary>
		/// Null bins are skipped in the sum.
		/// </summary>
		public int? TotalVolume => CountData.Sum();

		/// <summary>
		/// The limit is converted to whole mph: 20 gives an empty code, 15 gives "1", 10 gives "2",
		/// and anything else throws ArgumentException.
		/// </summary>
		public static string GetFirstBinSpeedCode(int firstLimit)
		{
			var converter = new SpeedConverter();
			switch ((int)converter.Convert(firstLimit, typeof(int), SpeedConverterParameter.MilesPerHour, CultureInfo.InvariantCulture))
			{
				case 20:
					return string.Empty;

				case 15:
					return "1";

				case 10:
					return "2";

				default:
					throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.FirstSpeedLimitNotAllowed_, (int)converter.Convert(firstLimit, typeof(int), SpeedConverterParameter.MilesPerHour, CultureInfo.InvariantCulture)), "firstLimit");
			}
		}
	}
}
