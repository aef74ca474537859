/*
 * Describes a concrete financial price series (candlestick or OHLC display) and registers both its
 * schema and a factory for it. FinancialPriceSeriesDescription adds trend-line settings, a
 * negative-outline brush, and legend label and unit text for each of the open, high, low and close
 * members. As elsewhere, each setter stores its value and then passes its property name to
 * MarkDirty. FinancialPriceSeriesDescriptionMetadata fills one static dictionary, chaining to the
 * financial-series entries first. Its Register call records a constructor and that dictionary
 * under "FinancialPriceSeries", the string Type returns.
 */
using System;
using System.Collections.Generic;



using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public class FinancialPriceSeriesDescription : FinancialSeriesDescription
{	
		
		/// <summary>
		/// Strings and the dash array start null and the numbers start at 0 until their setters
		/// run.
		/// </summary>
		private string _trendLineType;


				private string _trendLineBrush;


				private string _actualTrendLineBrush;


				private double _trendLineThickness;


				private double[] _trendLineDashArray;


				private int _trendLinePeriod;


				private string _displayType;


				private string _negativeOutline;


				private string _lowMemberAsLegendLabel;


				private string _highMemberAsLegendLabel;


				private string _closeMemberAsLegendLabel;


				private string _openMemberAsLegendLabel;


				private string _lowMemberAsLegendUnit;


				private string _highMemberAsLegendUnit;


				private string _closeMemberAsLegendUnit;


				private string _openMemberAsLegendUnit;


		/// <summary>
		/// Overrides the base "FinancialSeries" value. The registration in Register below uses this
		/// same key.
		/// </summary>
		public override string Type
		{
			get
			{
				return "FinancialPriceSeries";
			}
		}
	
		
		public FinancialPriceSeriesDescription()
		{
		}

		/// <summary>
		/// Holds the trend-line kind as a string. The metadata lists the accepted names under
		/// "TrendLineType@names", but the setter itself stores any string without checking it.
		/// </summary>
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
				// The array reference is kept as given. Editing its elements afterwards bypasses
				// the setter, so MarkDirty is not called.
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

		/// <summary>
		/// Declared "ExportedType:string:PriceDisplayType" in the metadata, with two names:
		/// Candlestick and OHLC.
		/// </summary>
		[ClientName("displayType")]
		public string DisplayType
		{
			get
			{
			    return this._displayType;
			}
			set
			{
				this._displayType = value;
				this.MarkDirty("DisplayType");
			}
		}

		[ClientName("negativeOutline")]
		public string NegativeOutline
		{
			get
			{
			    return this._negativeOutline;
			}
			set
			{
				this._negativeOutline = value;
				this.MarkDirty("NegativeOutline");
			}
		}

		/// <summary>
		/// The eight legend label and unit properties below all follow the same
		/// store-then-MarkDirty pattern. Each is declared as "String" in the metadata.
		/// </summary>
		[ClientName("lowMemberAsLegendLabel")]
		public string LowMemberAsLegendLabel
		{
			get
			{
			    return this._lowMemberAsLegendLabel;
			}
			set
			{
				this._lowMemberAsLegendLabel = value;
				this.MarkDirty("LowMemberAsLegendLabel");
			}
		}

		[ClientName("highMemberAsLegendLabel")]
		public string HighMemberAsLegendLabel
		{
			get
			{
			    return this._highMemberAsLegendLabel;
			}
			set
			{
				this._highMemberAsLegendLabel = value;
				this.MarkDirty("HighMemberAsLegendLabel");
			}
		}

		[ClientName("closeMemberAsLegendLabel")]
		public string CloseMemberAsLegendLabel
		{
			get
			{
			    return this._closeMemberAsLegendLabel;
			}
			set
			{
				this._closeMemberAsLegendLabel = value;
				this.MarkDirty("CloseMemberAsLegendLabel");
			}
		}

		[ClientName("openMemberAsLegendLabel")]
		public string OpenMemberAsLegendLabel
		{
			get
			{
			    return this._openMemberAsLegendLabel;
			}
			set
			{
				this._openMemberAsLegendLabel = value;
				this.MarkDirty("OpenMemberAsLegendLabel");
			}
		}

		[ClientName("lowMemberAsLegendUnit")]
		public string LowMemberAsLegendUnit
		{
			get
			{
			    return this._lowMemberAsLegendUnit;
			}
			set
			{
				this._lowMemberAsLegendUnit = value;
				this.MarkDirty("LowMemberAsLegendUnit");
			}
		}

		[ClientName("highMemberAsLegendUnit")]
		public string HighMemberAsLegendUnit
		{
			get
			{
			    return this._highMemberAsLegendUnit;
			}
			set
			{
				this._highMemberAsLegendUnit = value;
				this.MarkDirty("HighMemberAsLegendUnit");
			}
		}

		[ClientName("closeMemberAsLegendUnit")]
		public string CloseMemberAsLegendUnit
		{
			get
			{
			    return this._closeMemberAsLegendUnit;
			}
			set
			{
				this._closeMemberAsLegendUnit = value;
				this.MarkDirty("CloseMemberAsLegendUnit");
			}
		}

		[ClientName("openMemberAsLegendUnit")]
		public string OpenMemberAsLegendUnit
		{
			get
			{
			    return this._openMemberAsLegendUnit;
			}
			set
			{
				this._openMemberAsLegendUnit = value;
				this.MarkDirty("OpenMemberAsLegendUnit");
			}
		}
}

public class FinancialPriceSeriesDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (FinancialPriceSeriesDescriptionMetadata._metadata == null)
		{
			// The dictionary is created and filled only while the static field is null, so later
			// calls reuse the same instance.
			FinancialPriceSeriesDescriptionMetadata._metadata = new Dictionary<string, string>();
			FinancialPriceSeriesDescriptionMetadata.FillMetadata(FinancialPriceSeriesDescriptionMetadata._metadata);
		}
		// A context that already holds this dictionary returns early. A new one is marked seen.
		if(context.HasMetadata(FinancialPriceSeriesDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FinancialPriceSeriesDescriptionMetadata._metadata);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		// The financial-series entries are added first, so any key set below overrides a
		// same-named base key.
		FinancialSeriesDescriptionMetadata.FillMetadata(metadata);
		
		metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
		// The names are separated by semicolons. This list has fourteen, starting with None.
		metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
		metadata["TrendLineBrush"] = "Brush";
		metadata["ActualTrendLineBrush"] = "Brush";
		metadata["TrendLineThickness"] = "Number:double";
		metadata["TrendLineDashArray"] = "DoubleCollection:double";
		metadata["TrendLinePeriod"] = "Number:int";
		// The price series uses PriceDisplayType here, unlike the indicator file, which uses
		// IndicatorDisplayType for the same DisplayType key.
		metadata["DisplayType"] = "ExportedType:string:PriceDisplayType";
		metadata["DisplayType@names"] = "Candlestick;OHLC";
		metadata["NegativeOutline"] = "Brush";
		metadata["LowMemberAsLegendLabel"] = "String";
		metadata["HighMemberAsLegendLabel"] = "String";
		metadata["CloseMemberAsLegendLabel"] = "String";
		metadata["OpenMemberAsLegendLabel"] = "String";
		metadata["LowMemberAsLegendUnit"] = "String";
		metadata["HighMemberAsLegendUnit"] = "String";
		metadata["CloseMemberAsLegendUnit"] = "String";
		metadata["OpenMemberAsLegendUnit"] = "String";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FinancialPriceSeriesDescriptionMetadata.EnsureMetadata(context);
		// The constructor is registered before the metadata, and both use the key
		// "FinancialPriceSeries".
		context.RegisterDescriptionConstructor("FinancialPriceSeries", () => {return new FinancialPriceSeriesDescription(); });
		
		context.Register("FinancialPriceSeries", FinancialPriceSeriesDescriptionMetadata._metadata);
	}
}
}
