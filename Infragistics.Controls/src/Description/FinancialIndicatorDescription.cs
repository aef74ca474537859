/*
 * Describes a financial indicator series for the description layer and registers its property
 * schema. The abstract FinancialIndicatorDescription adds display, skip-count and trend-line
 * settings on top of FinancialSeriesDescription. Each setter stores its value and then passes its
 * property name to MarkDirty. FinancialIndicatorDescriptionMetadata builds one static
 * name-to-type-string dictionary, chaining to the financial-series entries first. Register then
 * files that dictionary under "FinancialIndicator" with a TypeDescriptionContext. No constructor
 * is registered, because the class is abstract.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class FinancialIndicatorDescription : FinancialSeriesDescription
{	
		
		/// <summary>
		/// Until a setter runs, the backing fields hold the language defaults: null for the strings
		/// and the dash array, 0 for the numbers.
		/// </summary>
		private string _displayType;


				private int _ignoreFirst;


				private string _trendLineType;


				private string _trendLineBrush;


				private string _actualTrendLineBrush;


				private double _trendLineThickness;


				private double[] _trendLineDashArray;


				private int _trendLinePeriod;


		/// <summary>
		/// The returned string is the same key that Register uses below. Keeping the two equal is
		/// what ties this description to its registered metadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "FinancialIndicator";
			}
		}
	
		
		public FinancialIndicatorDescription()
		{
		}

		[ClientName("displayType")]
		public string DisplayType
		{
			get
			{
			    return this._displayType;
			}
			set
			{
				// The field is written before MarkDirty is called, so the new value is already in
				// place when MarkDirty runs.
				this._displayType = value;
				this.MarkDirty("DisplayType");
			}
		}

		[ClientName("ignoreFirst")]
		public int IgnoreFirst
		{
			get
			{
			    return this._ignoreFirst;
			}
			set
			{
				this._ignoreFirst = value;
				this.MarkDirty("IgnoreFirst");
			}
		}

		[ClientName("trendLineType")]
		public string TrendLineType
		{
			get
			{
			    return this._trendLineType;
			}
			set
			{
				this._trendLineType = value;
				this.MarkDirty("TrendLineType");
			}
		}

		[ClientName("trendLineBrush")]
		public string TrendLineBrush
		{
			get
			{
			    return this._trendLineBrush;
			}
			set
			{
				this._trendLineBrush = value;
				this.MarkDirty("TrendLineBrush");
			}
		}

		[ClientName("actualTrendLineBrush")]
		public string ActualTrendLineBrush
		{
			get
			{
			    return this._actualTrendLineBrush;
			}
			set
			{
				this._actualTrendLineBrush = value;
				this.MarkDirty("ActualTrendLineBrush");
			}
		}

		[ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get
			{
			    return this._trendLineThickness;
			}
			set
			{
				this._trendLineThickness = value;
				this.MarkDirty("TrendLineThickness");
			}
		}

		[ClientName("trendLineDashArray")]
		public double[] TrendLineDashArray
		{
			get
			{
			    return this._trendLineDashArray;
			}
			set
			{
				// The array is stored by reference. Changing its elements later does not pass
				// through this setter, so MarkDirty is not called for that change.
				this._trendLineDashArray = value;
				this.MarkDirty("TrendLineDashArray");
			}
		}

		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get
			{
			    return this._trendLinePeriod;
			}
			set
			{
				this._trendLinePeriod = value;
				this.MarkDirty("TrendLinePeriod");
			}
		}
}

public class FinancialIndicatorDescriptionMetadata
{
	/// <summary>
	/// Built once and shared by every context. It stays null until the first EnsureMetadata call
	/// fills it.
	/// </summary>
	private static Dictionary<string, string> _metadata = null;
	
	/// <summary>
	/// Fills the shared dictionary on first use. It then asks the context whether it already holds
	/// this dictionary, and marks it seen only when HasMetadata returns false.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (FinancialIndicatorDescriptionMetadata._metadata == null)
		{
			FinancialIndicatorDescriptionMetadata._metadata = new Dictionary<string, string>();
			FinancialIndicatorDescriptionMetadata.FillMetadata(FinancialIndicatorDescriptionMetadata._metadata);
		}
		if(context.HasMetadata(FinancialIndicatorDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FinancialIndicatorDescriptionMetadata._metadata);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		// The base entries go in first. Because the dictionary indexer overwrites, any key
		// assigned below replaces a same-named key added by the base.
		FinancialSeriesDescriptionMetadata.FillMetadata(metadata);
		
		metadata["DisplayType"] = "ExportedType:string:IndicatorDisplayType";
		// A key ending in "@names" holds a semicolon-separated list that belongs to the plain key.
		// Here it splits into three names: Line, Area and Column.
		metadata["DisplayType@names"] = "Line;Area;Column";
		metadata["IgnoreFirst"] = "Number:int";
		metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
		metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
		metadata["TrendLineBrush"] = "Brush";
		metadata["ActualTrendLineBrush"] = "Brush";
		metadata["TrendLineThickness"] = "Number:double";
		metadata["TrendLineDashArray"] = "DoubleCollection:double";
		metadata["TrendLinePeriod"] = "Number:int";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FinancialIndicatorDescriptionMetadata.EnsureMetadata(context);
		// Only metadata is registered here. RegisterDescriptionConstructor is not called, because
		// an abstract class cannot be instantiated.
		context.Register("FinancialIndicator", FinancialIndicatorDescriptionMetadata._metadata);
	}
}
}
