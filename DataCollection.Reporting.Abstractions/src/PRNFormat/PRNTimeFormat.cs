using System;
using System.Globalization;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	/// <summary>
	/// This class defines the date time format expected by the PRN scripts that convert the
	/// output of this library into estimator directly importable data files.
	/// </summary>
	public static class PrnTimeFormat
	{
		/// <summary>
		/// This method takes a normal .NET DateTime object and returns the string representation
		/// in a format as expected by the PRN scripts used to convert the output of IReportableData(Binned|Base) "ToPRN"
		/// methods into something that can be imported into the engineering estimator.
		/// </summary>
		/// <param name="time">The time.</param>
		/// <param name="endOfDay">if set to <c>true</c> [end of day].</param>
		/// <returns></returns>
		public static string PRNTime(DateTime time, bool endOfDay)
		{
			if (endOfDay)
			{
				time = time.AddMilliseconds(1);

				if (time.TimeOfDay == new TimeSpan(0, 0, 0) || time.TimeOfDay == new TimeSpan(0, 0, 1))
				{
					//There is a possibilty of time becoming out of the valid DateTime range on using AddDays function.
					try
					{
						time = time.AddDays(-1);
					}
					catch (ArgumentOutOfRangeException)
					{
					}

					return string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.PRNEndDateTimeFormat, time);
				}
			}

			return string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.PRNDateTimeFormat, time);
		}
	}
}
