/*
 * Writes a binned traffic study as fixed-width PRN text through OutputHandler. Update reads the
 * site, station, class tree and count ratio from the data's parameters. It then derives the lane
 * count, layout and piezo flag from the sensor arrays and writes three header lines, one threshold
 * line per study heading and one line per data row, each padded to 88 characters. OutputHandler
 * and DirectionLookup must be set before Update, while PeakIntervals, Metric and LegacyPrnFormat
 * shape the output. The direction code on each row comes from a callback chosen while the headings
 * are walked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using log4net;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Core.Converters;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	public class PrnReportableBinnedDataAdapter : IPrnReportableBinnedDataAdapter
	{
		private readonly ILog _logger = LogManager.GetLogger(typeof(PrnReportableBinnedDataAdapter));
		/// <summary>
		/// This is added to the data row count to give the line total written in the first header.
		/// </summary>
		private const int LinesInHeader = 6;


		public void Update(IReportableBinnedData data)
		{
			ValidateParameter.IsNotNull(() => data);
			// Both are checked up front because every line goes through OutputHandler and the
			// headers already call DirectionLookup.
			ValidateParameter.IsNotNull(() => OutputHandler, "The OutputHandler must be set before performing this operation.");
			ValidateParameter.IsNotNull(() => DirectionLookup, "The DirectionLookup must be set before performing this operation.");

			// These three keys are read without TryGetValue, unlike CountRatio, so the data is
			// expected to carry them.
			SiteId = data.Parameters["SiteId"].Value;
			StationId = data.Parameters["StationId"].Value;
			ClassTreeName = data.Parameters["ClassTreeName"].Value;

			ReportParameter countRatioValue;
			// CountRatio is optional and defaults to 1.0. It is parsed with the invariant culture,
			// so 0.85 reads the same everywhere.
			float countRatio = data.Parameters.TryGetValue("CountRatio", out countRatioValue)
			                   	? float.Parse(countRatioValue.Value, CultureInfo.InvariantCulture)
			                   	: 1.0f;
			// The ratio is scaled to hundredths for the header, so 1.0 becomes 100 and 0.85
			// becomes 85. Ratios above 327.67 overflow Int16 and throw.
			short countRatioInt = Convert.ToInt16(countRatio*100);

			StartDateTime = data.Start;
			EndDateTime = data.End;
			// The interval is truncated to whole minutes, so a 15-minute interval gives 15.
			MainInterval = (int) data.MainInterval.TotalMinutes;

			// This must run before the headers, which use NumberOfLanes, LayoutCode and
			// UsesPiezoSensors.
			PopulateDataFromSensorArrayConfiguration(data);

			NumberOfLines = LinesInHeader + (data.DataRows == null ? 0 : data.DataRows.Count);

			// With LegacyPrnFormat the lane field is capped at 9 when there are more than 8 lanes.
			// The layout's last digit follows, then the piezo field, written as 0 when piezo
			// sensors are used and 1 otherwise.
			WritePrnLine(string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.DailyHeader1, StationId, SiteId,
			                           PrnTimeFormat.PRNTime(StartDateTime, false), PrnTimeFormat.PRNTime(EndDateTime, true),
			                           MainInterval, (int) LayoutCode, LegacyPrnFormat && NumberOfLanes > 8 ? 9 : NumberOfLanes,
			                           countRatioInt, NumberOfLines, (int) LayoutCode%10, UsesPiezoSensors ? 0 : 1, Metric ? 1 : 0));
			// Three peak slots are always written, zero-filled when PeakIntervals has fewer
			// entries, followed by eight direction characters.
			WritePrnLine(string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.DailyHeader2,
			                           GetPeakInfo(1), GetPeakInfo(2), GetPeakInfo(3), FirstEightDirections(), ClassTreeName));
			WritePrnLine(string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.DailyHeader3,
									   GetCityState(data).Truncate(20), GetCounty(data).Truncate(20), GetLocation(data).Truncate(40)));

			var headings = data.Study.Headings;
			int headingsCounter = 0;
			// This fallback asks for channel -1, which DeviceDirectionLookup never fills itself,
			// so every row gets a default-constructed code (X for DirectionCodeLookup) unless a
			// heading picks another source.
			Func<ReportableBinnedDataRow, string> directionCodeGenerator = DirectionCodeFromUnknown;

			foreach (var heading in headings)
			{
				headingsCounter++;

				// BinThresholdValue needs to start at 00000 not 10000

				int lastThreshold = 0;

				if (heading.Type == BinnedStudyHeadingType.Active)
				{
					// Headings are taken in order and a later active heading overrides an earlier
					// choice. An active third heading takes directions from the section index and
					// an active second from the row index. An active first heading fixes lane 1's
					// code only when all lanes share it.
					switch (headingsCounter)
					{
						case 3:
							directionCodeGenerator = DirectionCodeFromSectionSort;
							break;

						case 2:
							directionCodeGenerator = DirectionCodeFromRowSort;
							break;

						case 1:
							string directionCode = DirectionLookup.GetDirectionCode(1);
							bool allTheSame = true;

							// The loop starts at 2 because lane 1 gave the reference code, so with
							// a single lane allTheSame stays true.
							for (int i = 2; i <= NumberOfLanes; i++)
							{
								allTheSame &= string.Equals(DirectionLookup.GetDirectionCode(i), directionCode, StringComparison.OrdinalIgnoreCase);
							}

							if (allTheSame) directionCodeGenerator = DirectionCodeIfAllChannelsInSameDirection;
							break;
					}
				}


				if (heading.Type == BinnedStudyHeadingType.None)
				{
					// A None heading still writes a line, with type 0, count 0 and a single 0000
					// threshold.
					WritePrnLine(string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.DailyHeader4, 0, 0, " 0000"));
				}
				else
				{
					var length = heading.Limits.Length;
					var value = string.Empty;

					for (var i = 0; i < length; i++)
					{
						// Each limit is shifted up by one before conversion and printing. For a
						// heading with no converter, a limit of 9 prints as 0010.
						var temp = heading.Limits[i] + 1;

						// perform value conversions here if there's an entry in the dictionary of value converters
						Func<int, bool, int> converter;
						// Speed, Length, Headway and Gap thresholds go through a unit converter.
						// Other heading types print the shifted limit as it is.
						if (_valueConverters.TryGetValue(heading.Type, out converter))
						{
							temp = converter(temp, Metric);
						}

						// there's a legacy forcing of a maximum value of 9999
						if (temp > 9999) temp = lastThreshold + 1;
						// The line above replaces an over-range value with one more than the
						// previous raw shifted limit, so after a limit of 99 it prints 0101 and at
						// the first position it prints 0001. This clamp catches that fallback also
						// exceeding 9999.
						if (temp > 9999) temp = 9999;

						// Each threshold is appended as a space and four zero-padded digits, so
						// the string starts with a space.
						value = string.Format(CultureInfo.InvariantCulture, "{0} {1,4:0000}", value, temp);
						// The unconverted shifted limit is kept, so the over-range fallback works
						// from raw units rather than converted ones.
						lastThreshold = heading.Limits[i] + 1;
					}

					// The line carries the heading type's numeric value and the number of limits,
					// followed by the thresholds.
					WritePrnLine(string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.DailyHeader4, (int) heading.Type, length, value));
				}
			}

			// With no rows, only the header and heading lines are written, and the line count in
			// the header is LinesInHeader alone.
			if (data.DataRows == null) return;

			foreach (var row in data.DataRows)
			{
				var value = string.Empty;

				foreach (var columnValue in row.ColumnValues)
				{
					// Null column values are skipped, so a row with gaps prints fewer columns
					// rather than placeholders.
					if (columnValue != null)
					{
						value = string.Format(CultureInfo.InvariantCulture, "{0} {1:0000}", value, columnValue.Value);
					}
				}

				// Adding a second turns an end of 08:59:59 into 09:00, and 23:59:59 rolls to
				// midnight, which prints as 2400 instead of 0000.
				DateTime time = row.Finished.AddSeconds(1);
				string timeString = string.Format("{0:HHmm}", time);
				
				if (time.TimeOfDay == new TimeSpan(0, 0, 0))
				{
					timeString = "2400";
				}

				// The section and row indexes print one-based and two digits wide, and the
				// direction column holds whatever the chosen callback returns.
				WritePrnLine(string.Format("{0:00} {1:00} {2,1} {3}{4}", row.SectionSort + 1, row.RowSort + 1, directionCodeGenerator(row), timeString, value));
			}
		}

		private void PopulateDataFromSensorArrayConfiguration(IReportableBinnedData data)
		{
			// The count is reset so that a repeated Update does not add onto the previous lane
			// total.
			NumberOfLanes = 0;

			// With no array list the lane count stays 0, so all eight header directions ask for
			// channel 0 and the lane comparison loop does not run.
			if (data.SensorArray == null)
			{
				_logger.DebugFormat("SensorArray configuration is not populated for Site: {0}, Station: {1}", SiteId, StationId);
				
				LayoutCode = PRNLaneLayout.Unknown;
				UsesPiezoSensors = false;
			}
			else
			{
				foreach (ADRSensorArrayType array in data.SensorArray)
				{
					bool usesPiezo;
					PRNLaneLayout layoutCode = LaneLayout.Convert(array, out usesPiezo);

					// The first array sets the layout and the piezo flag. A later array with a
					// different layout makes the site Unknown, while the piezo flag keeps the
					// first array's value.
					if (NumberOfLanes == 0)
					{
						UsesPiezoSensors = usesPiezo;
						LayoutCode = layoutCode;
					}
					else if (LayoutCode != layoutCode)
					{
						LayoutCode = PRNLaneLayout.Unknown;
					}

					NumberOfLanes += 1;
				}

				ReportParameter channels;
				// ActiveChannelCount can only raise the lane count above the number of arrays,
				// never lower it. A non-numeric value makes int.Parse throw.
				if (data.Parameters.TryGetValue("ActiveChannelCount", out channels))
				{
					int activeChannelCount = int.Parse(channels.Value, CultureInfo.InvariantCulture);

					if (NumberOfLanes < activeChannelCount)
					{
						NumberOfLanes = activeChannelCount;
					}
				}
			}
		}

		private string GetLocation(IReportableData data) 
		{
			// The null-conditional access covers a missing Site as well as a missing DeviceDetail,
			// and both give an empty location.
			if (data.Site?.DeviceDetail != null)
			{
				return (data.Site.DeviceDetail.Description ?? string.Empty).Trim();
			}
			else return string.Empty;
		}

		private string GetCounty(IReportableData data) 
		{
			if (data.Site != null && data.Site.Location != null)
			{
				return (data.Site.Location.County ?? string.Empty).Trim();
			} 
			else return string.Empty;
		}

		private string GetCityState(IReportableData data)
		{
			string cityState = string.Empty;

			if (data.Site != null && data.Site.Location != null)
			{
				string city = (data.Site.Location.City ?? string.Empty).Trim();
				string state = (data.Site.Location.State ?? string.Empty).Trim();

				// City and state are joined with one space only when a city is present, so "Town"
				// and "ST" give "Town ST", while an empty city gives just "ST".
				if (!string.IsNullOrWhiteSpace(city))
				{
					cityState = string.Format(CultureInfo.InvariantCulture, "{0} ", city);
				}
						
				cityState = string.Format(CultureInfo.InvariantCulture, "{0}{1}", cityState, state);
			}
			return cityState;
		}

		#region PRN Creation objects
		public string StationId { get; private set; }
		public string SiteId { get; private set; }
		
		public DateTime StartDateTime { get; set; }
		public DateTime EndDateTime { get; set; }
		public int MainInterval { get; set; }
		public int NumberOfLanes { get; private set; }
		public PRNLaneLayout LayoutCode { get; set; }
		public int NumberOfLines { get; set; }
		public bool UsesPiezoSensors { get; set; }
		public IEnumerable<PeakIntervalEntry> PeakIntervals { get; set; }
		public string ClassTreeName { get; private set; }
		public bool LegacyPrnFormat { get; set; }

		public IDeviceDirectionLookup DirectionLookup { get; set; }

		#endregion PRN Creation objects


		#region private methods

		/// <summary>
		/// This always returns eight codes. Lanes beyond NumberOfLanes use channel 0, which
		/// DeviceDirectionLookup never fills itself, so they get the default code.
		/// </summary>
		private string FirstEightDirections()
		{
			var builder = new System.Text.StringBuilder(8);

			for (int j = 1; j <= 8; j++)
			{
				builder.Append(
					j <= NumberOfLanes
					? DirectionLookup.GetDirectionCode(j)
					: DirectionLookup.GetDirectionCode(0));
			}

			return builder.ToString();
		}


		/// <summary>
		/// The index is one-based. A null PeakIntervals makes Skip throw ArgumentNullException,
		/// which is caught so the slot prints zeros, as a missing entry does.
		/// </summary>
		private string GetPeakInfo(int index)
		{
			int hourBegin = 0, hourEnd = 0, interval = 0;

			try
			{
				var info = PeakIntervals.Skip(index-1).FirstOrDefault();
				
				if (info != null)
				{
					hourBegin = info.HourBegin;
					hourEnd = info.HourEnd;
					interval = info.Interval;
				}
			}
			catch (ArgumentNullException)
			{}

			return string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.PeakIntervalFormat, hourBegin, hourEnd, interval);
		}

		private void WritePrnLine(string line)
		{
			// PadRight only lengthens a line, so lines over 88 characters are written as they are.
			OutputHandler.WriteLine(line.PadRight(88));
		}

		#endregion private methods


		#region status / settings

		public IWriter OutputHandler { get; set; }
		public bool Metric { get; set; }
		public IParameterResolver ParameterResolver { get; set; }

		public TimeZoneInfo TimeZoneInfo { get; set; }

		#endregion status / settings

		#region Direction code callbacks

		private string DirectionCodeFromUnknown(ReportableBinnedDataRow row)
		{
			return DirectionLookup.GetDirectionCode(-1);
		}

		/// <summary>
		/// SectionSort is zero-based, so the first section maps to channel 1.
		/// </summary>
		private string DirectionCodeFromSectionSort(ReportableBinnedDataRow row)
		{
			return DirectionLookup.GetDirectionCode(row.SectionSort + 1);
		}

		private string DirectionCodeFromRowSort(ReportableBinnedDataRow row)
		{
			return DirectionLookup.GetDirectionCode(row.RowSort + 1);
		}

		/// <summary>
		/// Update chooses this only when every lane returned the same code as lane 1, so lane 1
		/// stands for all rows.
		/// </summary>
		private string DirectionCodeIfAllChannelsInSameDirection(ReportableBinnedDataRow arg)
		{
			return DirectionLookup.GetDirectionCode(1);
		}
		#endregion Direction code callbacks

		private string PRNTime(DateTime time, bool endOfDay)
		{
			if (endOfDay && time.TimeOfDay == new TimeSpan(0, 0, 0))
			{
				time = time.AddDays(-1);
				return string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.PRNEndDateTimeFormat, time);
			}

			return string.Format(CultureInfo.InvariantCulture, PRNDataAdapterText.PRNDateTimeFormat, time);
		}



		#region Value converters

		/// <summary>
		/// The dictionary is keyed by heading type, and Headway and Gap share one converter.
		/// Heading types without an entry print their thresholds unconverted.
		/// </summary>
		private static readonly Dictionary<BinnedStudyHeadingType, Func<int, bool, int>> _valueConverters = new Dictionary<BinnedStudyHeadingType, Func<int, bool, int>>
		                                                                                                    	{
																											    	{BinnedStudyHeadingType.Speed, SpeedConverter},
		                                                                                                    			{BinnedStudyHeadingType.Length, LengthConverter},
		                                                                                                    			{BinnedStudyHeadingType.Headway, GapHeadwayConverter},
		                                                                                                    			{BinnedStudyHeadingType.Gap, GapHeadwayConverter},
		                                                                                                    	};

		private static int GapHeadwayConverter(int rawValue, bool metric)
		{
			// Integer division truncates, so 125 becomes 12, while 65534 and above pass through
			// unchanged.
			if (rawValue < 65534) rawValue /= 10;
			return rawValue;
		}

		private static int LengthConverter(int rawValue, bool metric)
		{
			var converter = new LengthConverter();
			// The Metric flag chooses meters over feet, and the converter's result is cast to int.
			return (int) converter.Convert(rawValue, typeof (int), metric ? LengthConverterParameter.Meters : LengthConverterParameter.Feet, CultureInfo.InvariantCulture);
		}

		private static int SpeedConverter(int rawValue, bool metric)
		{
			var converter = new SpeedConverter();
			// The Metric flag chooses kilometers per hour over miles per hour, and the result is
			// cast to int.
			return (int) converter.Convert(
				rawValue, 
				typeof (int), 
				metric ? SpeedConverterParameter.KilometersPerHour : SpeedConverterParameter.MilesPerHour, 
				CultureInfo.InvariantCulture);
		}

		#endregion Value converters
	}
}
