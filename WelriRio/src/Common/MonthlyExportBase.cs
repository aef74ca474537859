/*
 * Turns a daily export into a monthly one that merges new records into an earlier file. ReadFrom
 * loads the earlier file's lines, Convert hands Site and Station to the inner daily export and
 * runs its conversion, and WriteTo renders the daily lines, drops earlier lines sharing a record
 * key with them, adds the new ones and writes all of them sorted.
 */
namespace Tormera.WelriRio.Common
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.IO;
	using System.Linq;
	using Communications;
	using Devices.DataCollection.ADR.Binned;
	using Tormera.Common.IO;
	using Tormera.Common;
	using Tmg;

	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
		Justification = "This is framework. It can't be reasonable anyway.")]
	internal class MonthlyExportBase<TDailyExport> : ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
		where TDailyExport : class, ITmgExport, IConversionProcess<AdrBinnedDataFile, bool>
	{
		/// <summary>
		/// The daily export object that gets the data we'll adjust.
		/// </summary>
		private readonly TDailyExport _innerDailyExport;

		/// <summary>The previous data.</summary>
		private List<string> _previousData;
		private readonly Func<string, string> _extractRecordKey;
		private readonly Func<string, string> _sortBy;

		public ITmgStationDetails Station { get; set; }
		public ISite Site { get; set; }
		public string ExportFilenameFormat { get; protected set; }
		public bool AppendsToExisting { get; private set; }

		protected MonthlyExportBase(TDailyExport innerDailyExport, Func<string, string> extractRecordKey,
			Func<string, string> sortBy = null)
		{
			_innerDailyExport = innerDailyExport;
			_extractRecordKey = extractRecordKey;
			// Without a separate sort function, lines are ordered by their record key.
			_sortBy = sortBy ?? extractRecordKey;
			AppendsToExisting = false;
		}

		public void ReadFrom(TextReader reader)
		{
			// A null reader yields an empty list; blank lines are dropped.
			_previousData = reader?.ReadToEnd().SplitOnNewlineRemovingEmptyEntries().ToList() ??
			                new List<string>();
		}

		public void WriteTo(IWriter writer)
		{
			var stringWriter = new WrappedStringWriter();
			_innerDailyExport.WriteTo(stringWriter);
			var monthlyEntries = stringWriter.Lines;

			_previousData ??= new List<string>();

			var keysToRemove = monthlyEntries.Select(_extractRecordKey).Distinct();

			// Earlier lines whose key matches any new line's key are removed, so a rerun replaces
			// records instead of duplicating them; earlier keys A and B with new key B leave A
			// plus the new B.
			_previousData = _previousData.Where(p =>
					!keysToRemove.Any(m => string.Equals(_extractRecordKey(p), m, StringComparison.Ordinal)))
				.ToList();
			_previousData.AddRange(monthlyEntries);

			foreach (var lineToWrite in _previousData.OrderBy(_sortBy))
			{
				writer.WriteLine(lineToWrite);
			}

			// After clearing, a second WriteTo without a new ReadFrom writes only the new daily
			// lines.
			_previousData.Clear();
		}

		public string LocalizedExportName => _innerDailyExport.LocalizedExportName;

		public bool Convert(AdrBinnedDataFile source)
		{
			// Site and Station are copied at conversion time, so they must be set on this object
			// before Convert is called.
			_innerDailyExport.Site = Site;
			_innerDailyExport.Station = Station;
			return _innerDailyExport.Convert(source);
		}
	}
}
