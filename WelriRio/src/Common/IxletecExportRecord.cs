/*
 * Summarized count record for one site, array and start time, which IxletecWriter turns into a
 * line. The constructor copies the bin values, pads them with nulls up to a minimum count and
 * hands them to the base class as count data. EndTime is not set here and keeps its default until
 * assigned. TotalVolume adds the bins.
 */
namespace Tormera.WelriRio.Common
{
	using Tmg.Common;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Linq;
	using Communications;

	internal class IxletecExportRecord : SummarizedRecordBase, IIxletecExportRecord
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="IxletecExportRecord"/> class.
		/// </summary>
		/// <param name="site">The site for the record.</param>
		/// <param name="startDateTime">The timestamp for the record.</param>
		/// <param name="array">The array for the record.</param>
		/// <param name="values">The volume counts for the record.</param>
		/// <param name="intervalInMinutes">How many minutes the interval should be.</param>
		/// <param name="minimumNumberOfBins">This can be used to pad the end of the values with NULLs.</param>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Directly from base behavior that has been in service.")]
		public IxletecExportRecord(ISite site, DateTime startDateTime, int array, IEnumerable<int?> values, int intervalInMinutes = 60,
			int minimumNumberOfBins = 0)
			: base(site, startDateTime, array, intervalInMinutes)
		{
			// Copying leaves the caller's sequence untouched; three values with
			// minimumNumberOfBins 5 become those three values followed by two nulls, and a longer
			// list is never trimmed.
			var counts = new List<int?>(values);

			// We need a specific amount of data. This allows us to pad 
			// the record with NULLs
			while (counts.Count < minimumNumberOfBins)
				counts.Add(null);

			InitializeCountData(counts);
			// Started keeps the constructor's start time and feeds both Key and the writer's date,
			// hour and time fields.
			Started = startDateTime;
		}

		/// <summary>
		/// Gets the key for this record.  By default is the site ID, start date/time and array. 
		/// Can be overridden.
		/// </summary>
		/// <value>The key.</value>
		public override string Key
		{
			get
			{
				// Minutes are part of the key, so records starting within the same hour stay
				// distinct; site Id S1, a start at 08:00 and array 2 give S1_, then the yyyyMMdd
				// date, then 0800_2.
				return string.Format(
					CultureInfo.InvariantCulture,
					"{0}_{1:yyyyMMddHHmm}_{2}",
					Site.Id,
					Started,
					ArrayKey);
			}
		}

		/// <summary>
		/// Gets or sets the end time.
		/// </summary>
		/// <value>The end time.</value>
		public DateTime EndTime { get; set; }

		/// <summary>
		/// Gets the time this record was started.
		/// </summary>
		/// <value>
		/// The date/time that this record was started.
		/// </value>
		public DateTime Started { get; private set; }

		/// <summary>
		/// Gets the total volume.
		/// </summary>
		/// <value>The total volume.</value>
		public int? TotalVolume => CountData.Sum();
	}
}
