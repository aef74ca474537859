/*
 * Builds and registers the type description for FinancialChart: a static dictionary from property
 * name to a type string, plus a constructor for FinancialChartDescription. Register first calls
 * EnsureMetadata. That method fills the dictionary the first time it is null, chaining
 * XYChartDescriptionMetadata.FillMetadata, then this class's own entries, then
 * RegisterOtherMetadata. For each context that does not yet report this dictionary, it marks it
 * and registers the custom-indicator argument description. Register then adds the constructor and
 * the dictionary under the FinancialChart name on every call.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
using c=Infragistics.Controls;
using cc=Infragistics.Controls.Charts;
namespace Infragistics.Controls.Description
{
	public class FinancialChartDescriptionMetadata
	{
		/// <summary>
		/// Shared by all contexts. The same instance is passed to HasMetadata, MarkSeen and
		/// Register.
		/// </summary>
		private static Dictionary<string,string> _metadata;
		/// <summary>
		/// Runs last in FillMetadata, so its entries replace any earlier entry with the same key,
		/// including base-class ones. It also adds the _qualifiedName entry naming the chart class.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string,string> metadata)
		{
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamFinancialChart";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Built only while null. Later calls reuse the filled dictionary, so FillMetadata does
			// not run again for later contexts.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early for a context that already reports this dictionary, so the dependent
			// registration below is skipped for that context.
			if (context.HasMetadata(_metadata))
				return;
			// The mark is set before the argument-type registration below, so it is already in
			// place while that registration runs.
			context.MarkSeen(_metadata);

			// Registers the custom-indicator argument description through its own Register method,
			// using the same context.
			FinancialChartCustomIndicatorArgsDescriptionMetadata.Register(context);

		}
		/// <summary>
		/// Base entries go in first, so any key repeated here overwrites the inherited one; the
		/// dictionary indexer replaces an existing value rather than throwing. The method is
		/// internal and takes the dictionary to fill, the same way it chains the base class's
		/// FillMetadata.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			XYChartDescriptionMetadata.FillMetadata(metadata);
			metadata["LeftMargin"] = "Number:double";
			metadata["IsHorizontalZoomEnabled"] = "Boolean";
			metadata["ToolbarHeight"] = "Number:double";
			metadata["YAxisIsLogarithmic"] = "Boolean";
			metadata["YAxisLogarithmBase"] = "Number:int";
			metadata["YAxisInterval"] = "Number:double";
			metadata["YAxisMinimumValue"] = "Number:double";
			metadata["YAxisMaximumValue"] = "Number:double";
			metadata["YAxisMinorInterval"] = "Number:double";
			// The companion @names key lists the allowed names for the string property, separated
			// by semicolons; here there are four.
			metadata["VolumeType"] = "ExportedType:string:FinancialChartVolumeType";
			metadata["VolumeType@names"] = "None;Column;Line;Area";
			metadata["XAxisMode"] = "ExportedType:string:FinancialChartXAxisMode";
			metadata["XAxisMode@names"] = "Ordinal;Time";
			metadata["XAxisZoomMaximumCategoryRange"] = "Number:double";
			metadata["XAxisZoomToCategoryStart"] = "Number:double";
			metadata["XAxisZoomMaximumItemSpan"] = "Number:double";
			metadata["XAxisZoomToCategoryRange"] = "Number:double";
			metadata["XAxisZoomToItemSpan"] = "Number:double";
			metadata["YAxisMode"] = "ExportedType:string:FinancialChartYAxisMode";
			metadata["YAxisMode@names"] = "Numeric;PercentChange";
			metadata["IsToolbarVisible"] = "Boolean";
			metadata["ChartType"] = "ExportedType:string:FinancialChartType";
			metadata["ChartType@names"] = "Auto;Bar;Candle;Column;Line";
			metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["YAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
			// Array properties use Collection entries, and their @names key lists the names an
			// element may take, one per semicolon-separated item.
			metadata["IndicatorTypes"] = "Collection:string:FinancialIndicatorTypeCollection:FinancialIndicatorType";
			metadata["IndicatorTypes@names"] = "AbsoluteVolumeOscillator;AccumulationDistribution;AverageDirectionalIndex;AverageTrueRange;BollingerBandWidth;ChaikinOscillator;ChaikinVolatility;CommodityChannelIndex;DetrendedPriceOscillator;EaseOfMovement;FastStochasticOscillator;ForceIndex;FullStochasticOscillator;MarketFacilitationIndex;MassIndex;MedianPrice;MoneyFlowIndex;MovingAverageConvergenceDivergence;NegativeVolumeIndex;OnBalanceVolume;PercentagePriceOscillator;PercentageVolumeOscillator;PositiveVolumeIndex;PriceVolumeTrend;RateOfChangeAndMomentum;RelativeStrengthIndex;SlowStochasticOscillator;StandardDeviation;StochRSI;TRIX;TypicalPrice;UltimateOscillator;WeightedClose;WilliamsPercentR";
			metadata["OverlayTypes"] = "Collection:string:FinancialOverlayTypeCollection:FinancialOverlayType";
			metadata["OverlayTypes@names"] = "BollingerBands;PriceChannel";
			metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
			metadata["Resolution"] = "Number:double";
			metadata["XAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["YAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["ZoomSliderType"] = "ExportedType:string:FinancialChartZoomSliderType";
			metadata["ZoomSliderType@names"] = "None;Auto;Bar;Candle;Column;Line;Area";
			metadata["NegativeBrushes"] = "BrushCollection:string";
			metadata["NegativeOutlines"] = "BrushCollection:string";
			metadata["OverlayBrushes"] = "BrushCollection:string";
			metadata["OverlayOutlines"] = "BrushCollection:string";
			metadata["VolumeOutlines"] = "BrushCollection:string";
			metadata["VolumeBrushes"] = "BrushCollection:string";
			metadata["IndicatorNegativeBrushes"] = "BrushCollection:string";
			metadata["IndicatorBrushes"] = "BrushCollection:string";
			metadata["VolumeThickness"] = "Number:double";
			metadata["OverlayThickness"] = "Number:double";
			metadata["OverlayMultiplier"] = "Number:double";
			metadata["IndicatorThickness"] = "Number:double";
			metadata["IndicatorDisplayTypes"] = "Collection:string:IndicatorDisplayTypeCollection:IndicatorDisplayType";
			metadata["IndicatorDisplayTypes@names"] = "Line;Area;Column";
			metadata["IndicatorPeriod"] = "Number:int";
			metadata["IndicatorMultiplier"] = "Number:double";
			metadata["IndicatorSmoothingPeriod"] = "Number:int";
			metadata["IndicatorShortPeriod"] = "Number:int";
			metadata["IndicatorLongPeriod"] = "Number:int";
			metadata["IndicatorSignalPeriod"] = "Number:int";
			metadata["RangeSelectorOptions"] = "Collection:string:FinancialChartRangeSelectorOptionCollection:FinancialChartRangeSelectorOption";
			metadata["RangeSelectorOptions@names"] = "OneMonth;ThreeMonths;SixMonths;YearToDate;OneYear;All";
			metadata["CustomIndicatorNames"] = "Collection:String:CustomIndicatorNameCollection:String";
			metadata["IsVerticalZoomEnabled"] = "Boolean";
			metadata["ZoomSliderXAxisMajorStroke"] = "Brush";
			metadata["ZoomSliderXAxisMajorStrokeThickness"] = "Number:double";
			metadata["IsLegendVisible"] = "Boolean";
			metadata["XAxisMinimumValue"] = "Date";
			metadata["XAxisMaximumValue"] = "Date";
			metadata["XAxisBreaks"] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
			// The key keeps the Ref suffix of the property name, while the event name after the
			// double colon does not.
			metadata["ApplyCustomIndicatorsRef"] = "EventRef::applyCustomIndicators";

			RegisterOtherMetadata(metadata);

		}
		/// <summary>
		/// Later calls still register the constructor and dictionary again, because only the
		/// dependent registration inside EnsureMetadata is skipped.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The lambda builds a new FinancialChartDescription with default values on each call.
			// The name here matches FinancialChartDescription.Type.
			context.RegisterDescriptionConstructor("FinancialChart", () => { return new FinancialChartDescription(); });
			context.Register("FinancialChart", _metadata);

		}
	}
}
