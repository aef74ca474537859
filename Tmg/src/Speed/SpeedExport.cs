/*
 * Converts an ADR binned speed study into speed records for this export, but only when the study's
 * speed bins match the expected layout. Convert validates the bin limits and sets the writer's
 * first-bin code from the first limit. It then merges rows sharing a day, start time and array
 * into one record and queues every record on the writer, which WriteTo later writes. Files that
 * fail validation are logged and skipped with a false result.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using log4net;
using Tormera.Communications;
using Tormera.Core;
using Tormera.Core.Converters;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;

namespace Tmg.Speed
{
	internal class SpeedExport : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
	{
		private readonly IDataPersistence _dataPersistence;
		private readonly SpeedRecordWriter _writer;

		public SpeedExport(IDataPersistence dataPersistence)
		{
			_dataPersistence = dataPersistence;
			_writer = new SpeedRecordWriter(_dataPersistence);
		}

		public ITmgStationDetails Station { get; set; }

		public ISite Site { get; set; }

		public string ExportFilenameFormat => "{0}{1}{2:MM}{2:yyyy}.spd";

		public bool AppendsToExisting => true;

		public void ReadFrom(TextReader reader)
		{
			throw new NotSupportedException();
		}

		public void WriteTo(Tormera.Common.IO.IWriter writer)
		{
			_writer.Write(writer);
		}

		public string LocalizedExportName => Properties.Resources.SpeedExport_LocalizedExportName;

		public bool Convert(AdrBinnedDataFile source)
		{
			var speedStudyIndex = source.Studies.FirstStudyWithDataFor(BinnedStudyHeadingType.VehicleSpeed, BinnedStudyHeadingType.DateTime, BinnedStudyHeadingType.Channel);
			// No study holds speed, date/time and channel data together, so there is nothing to
			// export.
			if (speedStudyIndex < 0)
			{
				return false;
			}

			// Convert speed values to mph for the speed code check
			var headingInfo = source.Studies[speedStudyIndex].GetHeadingInfoFor(BinnedStudyHeadingType.VehicleSpeed);
			var speedConverter = new SpeedConverter();
			var bins = headingInfo.ToString(speedConverter, SpeedConverterParameter.MilesPerHour, CultureInfo.InvariantCulture);
			// The limits, rendered as mph text, must contain this run of five-mph steps.
			var validTmgBins = bins.Contains("20, 25, 30, 35, 40, 45, 50, 55, 60, 65, 70, 75, 80, 85");
			


			validTmgBins &= AllLimitIncrementsAreValid(speedConverter, headingInfo);
			// The setter accepts only three raw first-limit values and throws ArgumentException
			// for others; that marks the file incompatible instead of escaping Convert.
			try
			{
				_writer.MaximumSpeedForFirstEntry = headingInfo.Limits[0];
			}
			catch (ArgumentException)
			{
				validTmgBins = false;
			}

			if (!validTmgBins)
			{
				_logger.WarnFormat("The heading limits in {0} are not compatible with the TMG Speed export. This file will be excluded from processing.", source.OriginalFileName);
				return false;
			}

			var intervalInMinutes = Common.IntervalSelector.GetBestIntervalWhenSourceIntervalIs(source.MainInterval);
			var binnedData = source.GetDataAs(BinnedStudyHeadingType.VehicleSpeed, BinnedStudyHeadingType.DateTime, BinnedStudyHeadingType.Channel, intervalInMinutes);

			var records = new System.Collections.Generic.Dictionary<string, SpeedRecord>();

			foreach (var dataRow in binnedData.DataRows)
			{
				var currentRow = dataRow;
				var array = dataRow.RowSort;
				var recordStarted = dataRow.Started;
				// Rows with the same start day, hour, minute and array share a key and so land in
				// one record.
				var key = string.Format(CultureInfo.InvariantCulture, "{0}_{1:02}:{2:02}_{3:02}", dataRow.StartDay, recordStarted.Hour, recordStarted.Minute, array);

				// records gains entries only through this call, which sizes a new record to the
				// first matching row's bin count. Later rows copy in only non-null values, so a
				// null never erases an earlier count.
				var existingRecord = records.GetValueOrDefault(key, () => new SpeedRecord(Site, recordStarted, array, currentRow.ColumnValues.Length, intervalInMinutes), true);
				for (int index = 0; index < dataRow.ColumnValues.Length; index++)
				{
					if (dataRow.ColumnValues[index].HasValue)
					{
						existingRecord[index] = dataRow.ColumnValues[index];
					}
				}
			}

			foreach (var summarizedRecord in records.Values)
			{
				_writer.Add(summarizedRecord);
			}

			return true;
		}

		/// <summary>
		/// Converts each limit to whole mph and requires every limit from the second to the
		/// next-to-last to be exactly five above the one before. With 20, 25, 35 the check fails at
		/// 35. The last limit is never compared. All stops at the first failure and updates
		/// previousLimit in order as it goes.
		/// </summary>
		private static bool AllLimitIncrementsAreValid(SpeedConverter speedConverter, BinHeadingInfo heading)
		{
			var previousLimit = (int)speedConverter.Convert(heading.Limits[0], typeof(int), SpeedConverterParameter.MilesPerHour, CultureInfo.InvariantCulture);
			var nextLimitsAreValid = heading.Limits.Skip(1).Take(heading.Limits.Length - 2).All(
					p =>
					{
						var currentLimit = (int)speedConverter.Convert(p, typeof(int), SpeedConverterParameter.MilesPerHour, CultureInfo.InvariantCulture);
						var incrementIsValid = currentLimit - previousLimit == 5;
						previousLimit = currentLimit;

						return incrementIsValid;
					});
			return nextLimitsAreValid;
		}

		#region Private

		private readonly ILog _logger = LogManager.GetLogger(typeof(SpeedExport));

		#endregion
	}
}
