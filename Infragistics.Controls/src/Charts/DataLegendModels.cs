/*
 * Keeps the values a legend shows for one series in two linked stores: a list that sets display
 * order and a dictionary keyed by value type for lookup. Every insert and removal updates both, so
 * lookups and ordered output agree. SetSeriesValue creates an info object on demand and changes
 * only its Value, while SetSeriesValueInfo replaces any entry for that type with the object given.
 * The Index of each info decides its position in the list. A summary column subclass gathers
 * values from many series, plus labels and units with duplicates dropped, in first-seen order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The main class used in passing contextual series data.
	/// </summary>
	/// <remarks>
	/// Contextual series data is used to generate information presented via the <b>DataLegend</b> control.
	/// </remarks>
	[Widget]
	public class DataLegendSeriesContext
	{
		/// <summary>
		/// Returns the <see cref="DataLegendSeriesValueInfo"/> associated with the specified type.
		/// </summary>
		/// <param name="type">The type of value to retrieve the information for.</param>
		/// <returns>The <see cref="DataLegendSeriesValueInfo"/> or null if the type wasn't found.</returns>
		public DataLegendSeriesValueInfo GetSeriesValueInfo(DataLegendSeriesValueType type)
		{
			// Checks the key before indexing, so a missing type returns null instead of throwing
			// KeyNotFoundException.
			if (this._seriesDetailsMap.ContainsKey(type))
				return this._seriesDetailsMap[type];

			return null;
		}

		/// <summary>
		/// Returns a value specified by the DataLegendSeriesValueType enumerator.
		/// </summary>
		/// <param name="type">The type of value to retrieve the information for.</param>
		/// <returns>The value or double.NaN if the value wasn't found.</returns>
		public double GetSeriesValue(DataLegendSeriesValueType type)
		{
			if (this._seriesDetailsMap.ContainsKey(type))
				return this._seriesDetailsMap[type].Value;

			// NaN marks a missing type, but a stored NaN value returns the same result, so callers
			// cannot tell the two apart from this method alone.
			return double.NaN;
		}

		/// <summary>
		/// Sets a value specified by the DataLegendSeriesValueType enumerator.
		/// </summary>
		/// <param name="type">The type of value to set.</param>
		/// <param name="value">The value.</param>
		public void SetSeriesValue(DataLegendSeriesValueType type, double value)
		{
            DataLegendSeriesValueInfo valueInfo = null;
			// Only a type not yet present gets a new info; an existing info keeps its labels,
			// affixes and format options, and only Value is overwritten below.
			if (!this._seriesDetailsMap.ContainsKey(type))
			{
				valueInfo = new DataLegendSeriesValueInfo();
                valueInfo.ValueType = type;

				// The info is stored by reference, so setting Value after insertion still updates
				// the stored entry.
				this.EnsureInserted(valueInfo);
			}
			else
			{
				valueInfo = this._seriesDetailsMap[type];
			}

			valueInfo.Value = value;
		}

		/// <summary>
		/// Sets an info object for the specified value type.
		/// </summary>
		/// <param name="type">The type of value to set.</param>
		/// <param name="valueInfo">The info object to set.</param>
		public void SetSeriesValueInfo(DataLegendSeriesValueType type, DataLegendSeriesValueInfo valueInfo)
		{
			DataLegendSeriesValueInfo vi = valueInfo;

			// The old entry is removed first because EnsureInserted only appends to the list;
			// without this, the list would keep both the old and new info for one type and
			// GetSeriesValues would report both.
			if (this._seriesDetailsMap.ContainsKey(type))
				this.EnsureRemoved(type);

			// The type argument overrides whatever ValueType the caller set, so the map key and
			// the stored ValueType always match.
			vi.ValueType = type;
			this.EnsureInserted(vi);
		}

		private void EnsureRemoved(DataLegendSeriesValueType valueType)
		{
			if (this._seriesDetailsMap.ContainsKey(valueType))
			{
				DataLegendSeriesValueInfo valueInfo = this._seriesDetailsMap[valueType];
                // List.Remove compares by reference here, because the info type does not override
                // Equals, so the exact object held in the map is the one removed.
                InternalSeriesDetails.Remove(valueInfo);
				this._seriesDetailsMap.Remove(valueType);
			}
		}
		private void EnsureInserted(DataLegendSeriesValueInfo info)
		{
			bool auto = false;
			// Only an Index of -1 counts as unassigned. The constructor leaves Index at 0, so
			// infos created by SetSeriesValue are placed by the sort below rather than given the
			// next index.
			if (info.Index == -1)
			{
				auto = true;
				info.Index = this.GetNextIndex();
			}

            // The indexer overwrites any existing entry for this type, but the list gets a second
            // item, so callers must remove an existing type first.
            this._seriesDetailsMap[info.ValueType] = info;
            InternalSeriesDetails.Add(info);

			if (!auto)
			{
                // The sort restores Index order after an append, for example indexes 0 and 2 with
                // a new info of Index 1 appended last become 0, 1, 2. List.Sort is not stable, so
                // infos with equal indexes may swap places.
                InternalSeriesDetails.Sort(delegate(DataLegendSeriesValueInfo o1, DataLegendSeriesValueInfo o2)
				{
					return o1.Index - o2.Index;
				});
			}
		}

		/// <summary>
		/// Returns one past the largest Index in the list, for example indexes 0, 3 and 1 give 4,
		/// and an empty list gives 0.
		/// </summary>
		private int GetNextIndex()
		{
			int max = -1;
            for (int i = 0; i < InternalSeriesDetails.Count; i++)
			{
                max = Math.Max(max, InternalSeriesDetails[i].Index);
			}

			return max + 1;
		}

		/// <summary>
		/// Mirrors InternalSeriesDetails by value type. It must be rebuilt or updated whenever the
		/// list changes.
		/// </summary>
		Dictionary<DataLegendSeriesValueType, DataLegendSeriesValueInfo> _seriesDetailsMap = new Dictionary<DataLegendSeriesValueType, DataLegendSeriesValueInfo>();

		private List< DataLegendSeriesValueInfo > _internalSeriesDetails = null;


		public DataLegendSeriesContext()
		{
			// Assigns through the property so that the map is cleared and rebuilt along with the
			// list.
			this.InternalSeriesDetails = new List<DataLegendSeriesValueInfo>();
		}

		/// <summary>
		/// Gets or sets the base series family that generated this context.
		/// </summary>
		public string SeriesFamily { get; internal set; }

		internal List< DataLegendSeriesValueInfo > InternalSeriesDetails
		{
			get
			{
				return _internalSeriesDetails;
			}
			// Renumbers every item to its list position, overwriting any explicit Index, and
			// rebuilds the map. If two items share a type, the later one wins in the map while the
			// list keeps both. A null list throws when Count is read.
			set 
			{ 
				_internalSeriesDetails = value;

				// clear out the map of series details
				_seriesDetailsMap.Clear();

				// and populate it again - something has changed
				for (int i = 0; i < this._internalSeriesDetails.Count; i++)
				{
					this._internalSeriesDetails[i].Index = i;
					this._seriesDetailsMap[this._internalSeriesDetails[i].ValueType] = this._internalSeriesDetails[i];
				}
			}
		}

		/// <summary>
		/// Returns a double array containing the current series values.
		/// </summary>
		/// <returns>The values passed in the series context converted to doubles.</returns>
		public double[] GetSeriesValues()
		{
			// Values come out in list order, which is Index order after each non-automatic insert.
			List< double > list = new List<double>();
            foreach (DataLegendSeriesValueInfo i in InternalSeriesDetails)
			{
				list.Add(i.Value);
			}

			return list.ToArray();
		}
	}

	/// <summary>
	/// Information object describing a single value presented by the DataLegend control.
	/// </summary>
	[Widget]
	[WidgetCreatableNonLeaf]
	public class DataLegendSeriesValueInfo
	{
		/// <summary>
		/// Constructor for the DataLegendSeriesValueInfo class.
		/// </summary>
		public DataLegendSeriesValueInfo()
		{
            // Every feature starts allowed and every affix starts empty, so a default info adds no
            // text around the value.
            this.AllowLabels = true;
            this.AllowUnits = true;
            this.IsExcludeByDefault = false;
            this.ValueNegativePrefix = "";
			this.ValueNegativeSuffix = "";
			this.ValuePositivePrefix = "";
			this.ValuePositiveSuffix = "";
			this.MemberSymbol = "";
			this.FormatMinFractions = -1;
			this.FormatMaxFractions = -1;
			this.FormatUsePositiveColor = false;
			this.FormatUseNegativeColor = false;
			this.FormatAllowCurrency = true;
			this.FormatAllowPercent = true;
			this.FormatAllowDecimal = true;
			this.FormatAllowInteger = true;
			this.FormatAllowAbbreviation = true;
			this.FormatWithSeriesColor = null;
		}

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// Gets or sets the prefix added to negative values.
        /// </summary>
        public string ValueNegativePrefix { get; set; }
        /// <summary>
        /// Gets or sets the suffix added to negative values.
        /// </summary>
        public string ValueNegativeSuffix { get; set; }
        /// <summary>
        /// Gets or sets the prefix added to positive values.
        /// </summary>
        public string ValuePositivePrefix { get; set; }
        /// <summary>
        /// Gets or sets the suffix added to positive values.
        /// </summary>
        public string ValuePositiveSuffix { get; set; }
        /// <summary>
        /// Gets or sets the series color used for formatting.
        /// </summary>
        public Brush FormatWithSeriesColor { get; set; }
        /// <summary>
        /// Gets or sets the minimum fractional digits.
        /// </summary>
        public int FormatMinFractions { get; set; }
        /// <summary>
        /// Gets or sets the maximum fractional digits.
        /// </summary>
        public int FormatMaxFractions { get; set; }
        /// <summary>
        /// Gets or sets whether to use positive coloring.
        /// </summary>
        public bool FormatUsePositiveColor { get; set; }
        /// <summary>
        /// Gets or sets whether to use negative coloring.
        /// </summary>
        public bool FormatUseNegativeColor { get; set; }
        /// <summary>
        /// Gets or sets whether to allow currency formatting.
        /// </summary>
        public bool FormatAllowCurrency { get; set; }
        /// <summary>
        /// Gets or sets whether to allow percent formatting.
        /// </summary>
        public bool FormatAllowPercent { get; set; }
        /// <summary>
        /// Gets or sets whether to allow decimal formatting.
        /// </summary>
        public bool FormatAllowDecimal { get; set; }
        /// <summary>
        /// Gets or sets whether to allow integer formatting.
        /// </summary>
        public bool FormatAllowInteger { get; set; }
        /// <summary>
        /// Gets or sets whether to allow abbreviation formatting.
        /// </summary>
        public bool FormatAllowAbbreviation { get; set; }
        /// <summary>
        /// Gets or sets the value's type.
        /// </summary>
        public DataLegendSeriesValueType ValueType { get; set; }
        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        public int Index { get; set; }
		/// <summary>
		/// Gets or sets the order index.
		/// </summary>
		public int OrderIndex { get; set; }
		/// <summary>
        /// Gets or sets whether to exclude by default.
        /// </summary>
        public bool IsExcludeByDefault { get; set; }
        /// <summary>
        /// Gets or sets whether to allow units.
        /// </summary>
        public bool AllowUnits { get; set; }
        /// <summary>
        /// Gets or sets whether to allow labels.
        /// </summary>
        public bool AllowLabels { get; set; }
        /// <summary>
        /// Gets or sets the member path.
        /// </summary>
        public string MemberPath { get; set; }
        /// <summary>
        /// Gets or sets the member label.
        /// </summary>
        public string MemberLabel { get; set; }
        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        public string MemberSymbol { get; set; }
        /// <summary>
        /// Gets or sets the member unit.
        /// </summary>
        public string MemberUnit { get; set; }

        /// <summary>
        /// Returns the string representation of this class.
        /// </summary>
        /// <returns>The formatted string.</returns>
        public override string ToString()
        {
            // MemberPath takes precedence over MemberLabel. For example, with MemberPath "Price"
            // and Value 5 the result is "Price: 5". Value.ToString formats using the current
            // culture.
            string s = "";
            if (!String.IsNullOrEmpty(this.MemberPath))
                s += this.MemberPath + ": ";
            else if (!String.IsNullOrEmpty(this.MemberLabel))
                s += this.MemberLabel + ": ";

            s += this.Value.ToString();
            return s;
        }
	}

    /// <summary>
    /// Uses the Summary value type and collects data across series instead of holding one series
    /// value.
    /// </summary>
    public class DataLegendSummaryColumn : DataLegendSeriesValueInfo
    {
        /// <summary>
        /// Values keep duplicates and arrival order, while labels and units are deduplicated.
        /// </summary>
        private List<double> _seriesValues = new List<double>();
		private List<string> _seriesLabels = new List<string>();
		private List<string> _seriesUnits = new List<string>();

		private HashSet<string> _labelSet = new HashSet<string>();
		private HashSet<string> _unitsSet = new HashSet<string>();

		public DataLegendSummaryColumn()
		{
			ValueType = DataLegendSeriesValueType.Summary;
		}

		/// <summary>
		/// Returns a new array on each call, so callers cannot change the collected values through
		/// it.
		/// </summary>
		public double[] SeriesValues { get { return _seriesValues.ToArray(); } }

		public void AddValue(double value)
		{
			_seriesValues.Add(value);
		}

		/// <summary>
		/// The HashSet gives a constant-time duplicate check, while the list keeps first-seen
		/// order. Adding "Sales", "Cost" and "Sales" yields "Sales", "Cost".
		/// </summary>
		public void AddLabel(string label)
		{
			if (!_labelSet.Contains(label))
			{
				_labelSet.Add(label);
				_seriesLabels.Add(label);
			}
		}

		/// <summary>
		/// Uses the same deduplication as AddLabel, with its own set, so one string can appear in
		/// both the labels and the units.
		/// </summary>
		public void AddUnits(string units)
		{
			if (!_unitsSet.Contains(units))
			{
				_unitsSet.Add(units);
				_seriesUnits.Add(units);
			}

		}

		/// <summary>
		/// Like SeriesValues, this returns a copy in first-seen order.
		/// </summary>
		public string[] SeriesLabels { get { return _seriesLabels.ToArray(); } }

		public string[] SeriesUnits { get { return _seriesUnits.ToArray(); } }
    }
}
