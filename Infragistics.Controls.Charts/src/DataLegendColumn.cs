/*
 * Holds one legend column's per-series data: numeric values, formatted value texts, labels, units,
 * abbreviations and series info. Each of these lives in its own dictionary keyed by series index.
 * SeriesIndexes is a separate ordered list of indexes. The constructor starts every collection
 * empty and HasAbbreviation as false.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class DataLegendColumn
	{
		#region Constructor
		public DataLegendColumn()
		{
			this.SeriesIndexes = new List<int>();

			this.Values = new DataLegendIndexDictionary<double>();
			this.ValueTexts = new DataLegendIndexDictionary<string>();
			this.Units = new DataLegendIndexDictionary<string>();
			this.Labels = new DataLegendIndexDictionary<string>();
			this.Units = new DataLegendIndexDictionary<string>();
			this.Abbreviations = new DataLegendIndexDictionary<DataAbbreviation>();
			this.Series = new DataLegendIndexDictionary<DataLegendSeriesValueInfo>();
			this.HasAbbreviation = false;
		}
		#endregion

		#region Properties
		internal bool HasAbbreviation { get; set; }
		internal int Index { get; set; }
		internal DataLegendIndexDictionary<string> ValueTexts { get; set; }
		internal DataLegendIndexDictionary<double> Values { get; set; }
		internal DataLegendIndexDictionary<string> Labels { get; set; }
		internal DataLegendIndexDictionary<string> Units { get; set; }
		internal DataLegendIndexDictionary<DataAbbreviation> Abbreviations { get; set; }
		internal DataLegendIndexDictionary<DataLegendSeriesValueInfo> Series { get; set; }
		/// <summary>
		/// An ordered index list like this can be passed to DataLegendIndexDictionary.ToArray to
		/// read any of the dictionaries above as an array in that order.
		/// </summary>
		internal List<int> SeriesIndexes { get; set; }
		#endregion
	}
}
