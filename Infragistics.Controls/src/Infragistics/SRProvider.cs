using System.Windows;
using System.Windows.Data;


using System;
using System.Resources;



namespace Infragistics
{
	/// <summary>
	/// This class is for internal use only, do not use it.
	/// </summary>
	public class SRProvider : DependencyObject
	{
		/// <summary>
		/// Creates a new instance of the SRProvider class.
		/// </summary>
		public SRProvider()
		{
			this.ToString();
		}

		/// <summary>
		/// Sets the ID of the bundle or assembly containing the resource. For non-styling
		/// scenarios this is usually the same as the assembly name, but for styles and
		/// templates stored in theme bundles this will be different.
		/// </summary>
		/// <param name="bundleId"></param>
		public void SetBundleId(string bundleId)
		{
		}

		#region SRProvider Properties
		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string OPD_DefaultInteraction
		{
			get
			{
				return SR.GetString("OPD_DefaultInteraction");
			}
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string OPD_ScaleToFit
		{
			get { return SR.GetString("OPD_ScaleToFit"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string OPD_ZoomTo100
		{
			get { return SR.GetString("OPD_ZoomTo100"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string OPD_ScaleToFit_SeriesViewer
		{
			get { return SR.GetString("OPD_ScaleToFit_SeriesViewer"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string PieChart_Others
		{
			get { return SR.GetString("PieChart_Others"); }
		
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string FinancialSeries_Open
		{
			get { return SR.GetString("FinancialSeries_Open"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string FinancialSeries_Close
		{
			get { return SR.GetString("FinancialSeries_Close"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string FinancialSeries_Low
		{
			get { return SR.GetString("FinancialSeries_Low"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string FinancialSeries_High
		{
			get { return SR.GetString("FinancialSeries_High"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string FinancialSeries_Volume
		{
			get { return SR.GetString("FinancialSeries_Volume"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string BubbleSeries_Radius
		{
			get { return SR.GetString("BubbleSeries_Radius"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string DataProviderNotInitialized
		{
			get { return SR.GetString("DataProviderNotInitialized"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string Object_Sealed
		{
			get { return SR.GetString("Object_Sealed"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string RangeModificationsNotSupported
		{
			get { return SR.GetString("RangeModificationsNotSupported"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string Default_Series_Title
		{
			get { return SR.GetString("Default_Series_Title"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string DataChart_InteractivityNotLoaded
		{
			get { return SR.GetString("DataChart_InteractivityNotLoaded"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string DataChart_TrendLinesNotLoaded
		{
			get { return SR.GetString("DataChart_TrendLinesNotLoaded"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string DataChart_NumberAbbreviatorNotLoaded
		{
			get { return SR.GetString("DataChart_NumberAbbreviatorNotLoaded"); }
			
		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string DataChart_VisualDataNotLoaded
		{
			get { return SR.GetString("DataChart_VisualDataNotLoaded"); }
			
		}


		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string Trial_Version
		{
			get { return SR.GetString("TRIAL_VERSION"); }

		}

		/// <summary>
		/// SR implementation of one of SRProvider property
		/// </summary>
		public string ScatterSeries_Value
		{
			get { return SR.GetString("ScatterSeries_Value"); }

		}

		#endregion //SRProvider Properties

		#region Methods

		/// <summary>
		/// SR implementation of GetString.  It takes the resource name as the
		/// parameter and returns the localized string.
		/// </summary>
		/// <param name="resourceName"></param>
		/// <returns></returns>
		public string GetString(string resourceName)
		{
			return SR.GetString(resourceName);
		}

		#endregion //Methods

		#region FinancialChart Culture-Sensitive Strings
			//Range Selector Calendar Buttons
			//1m
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_OneMonth { 
				get { return SR.GetString("FinancialChart_RangeSelector_OneMonth"); } 
			}
			
			//3m
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_ThreeMonths { 
				get { return SR.GetString("FinancialChart_RangeSelector_ThreeMonths"); } 
			}
			
			//6m
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_SixMonths { 
				get { return SR.GetString("FinancialChart_RangeSelector_SixMonths"); } 
			}
			
			//YTD
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_YearToDate { 
				get { return SR.GetString("FinancialChart_RangeSelector_YearToDate"); } 
			}
			
			//1y
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_OneYear { 
				get { return SR.GetString("FinancialChart_RangeSelector_OneYear"); } 
			}
			
			//All
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_All { 
				get { return SR.GetString("FinancialChart_RangeSelector_All"); } 
			}
			//From
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_From { 
				get { return SR.GetString("FinancialChart_RangeSelector_From"); } 
			}
			
			//To
			/// <summary>
			/// SR implementation of one of SRProvider property
			/// </summary>
			public string FinancialChart_RangeSelector_To { 
				get { return SR.GetString("FinancialChart_RangeSelector_To"); } 
			}
			
			#region FinancialChart Indicator Menu
				//Header
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorMenu_Header { 
					get { return SR.GetString("FinancialChart_IndicatorMenu_Header"); } 
				}
				
				//Header Categories
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorMenu_OverlaysCategoryHeader {
					get { return SR.GetString("FinancialChart_IndicatorMenu_OverlaysCategoryHeader"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorMenu_TrendlinesCategoryHeader {
					get { return SR.GetString("FinancialChart_IndicatorMenu_TrendlinesCategoryHeader"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorMenu_VolumeCategoryHeader {
					get { return SR.GetString("FinancialChart_IndicatorMenu_VolumeCategoryHeader"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorMenu_IndicatorsCategoryHeader {
					get { return SR.GetString("FinancialChart_IndicatorMenu_IndicatorsCategoryHeader"); } 
				}
				//End Header Categories
				
				//Overlays
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Overlay_BollingerBands { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Overlay_BollingerBands"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Overlay_PriceChannel { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Overlay_PriceChannel"); } 
				}

				//Indicators
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_AbsoluteVolumeOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AbsoluteVolumeOscillator"); } 
				}

				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_AccumulationDistribution { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AccumulationDistribution"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_AverageDirectionalIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AverageDirectionalIndex"); } 
				}
	
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_AverageTrueRange { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_AverageTrueRange"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_BollingerBandWidth { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_BollingerBandWidth"); } 
				}
		
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_ChaikinOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_ChaikinOscillator"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_ChaikinVolatility { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_ChaikinVolatility"); } 
				}
		
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_CommodityChannelIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_CommodityChannelIndex"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_DetrendedPriceOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_DetrendedPriceOscillator"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_EaseOfMovement { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_EaseOfMovement"); } 
				}
		
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_FastStochasticOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_FastStochasticOscillator"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_ForceIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_ForceIndex"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_FullStochasticOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_FullStochasticOscillator"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_MarketFacilitationIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MarketFacilitationIndex"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_MassIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MassIndex"); } 
				}
	
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_MedianPrice { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MedianPrice"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_MoneyFlowIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MoneyFlowIndex"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_MovingAverageConvergenceDivergence { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_MovingAverageConvergenceDivergence"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_NegativeVolumeIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_NegativeVolumeIndex"); } 
				}
	
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_OnBalanceVolume { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_OnBalanceVolume"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_PercentagePriceOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PercentagePriceOscillator"); } 
				}
	
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_PercentageVolumeOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PercentageVolumeOscillator"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_PositiveVolumeIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PositiveVolumeIndex"); } 
				}
	
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_PriceVolumeTrend { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_PriceVolumeTrend"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_RateOfChangeAndMomentum { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_RateOfChangeAndMomentum"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_RelativeStrengthIndex { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_RelativeStrengthIndex"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_SlowStochasticOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_SlowStochasticOscillator"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_StandardDeviation { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_StandardDeviation"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_StochRSI { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_StochRSI"); } 
				}

				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_TRIX { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_TRIX"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_TypicalPrice { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_TypicalPrice"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_UltimateOscillator { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_UltimateOscillator"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_WeightedClose { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_WeightedClose"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Indicator_WilliamsPercentR { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Indicator_WilliamsPercentR"); } 
				}
		
				//TrendLines
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_CubicFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_CubicFit"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_CumulativeAverage { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_CumulativeAverage"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_ExponentialAverage { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_ExponentialAverage"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_ExponentialFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_ExponentialFit"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_LinearFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_LinearFit"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_LogarithmicFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_LogarithmicFit"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_ModifiedAverage {
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_ModifiedAverage"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_PowerLawFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_PowerLawFit"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_QuadraticFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_QuadraticFit"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_QuarticFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_QuarticFit"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_QuinticFit { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_QuinticFit"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_SimpleAverage {
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_SimpleAverage"); } 
				}
			
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_TrendLine_WeightedAverage { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_TrendLine_WeightedAverage"); } 
				}
	
				//Volume
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Volume_Area { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Volume_Area"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Volume_Column { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Volume_Column"); } 
				}
				
				/// <summary>
				/// SR implementation of one of SRProvider property
				/// </summary>
				public string FinancialChart_IndicatorsMenu_Volume_Line { 
					get { return SR.GetString("FinancialChart_IndicatorsMenu_Volume_Line"); } 
				}
				
				//End Volume
			#endregion //FinancialChart Indicator Menu
		#endregion //FinancialChart Culture-Sensitive Strings
		
	}

	
}

namespace Infragistics
{
	/// <summary>
	/// This class implements IValueConverter in order to provide automation of 'StringFormat' for Silverlight TextBlocks.
	/// It converts a given object and a parameter object to a string using the first object as a string format parameter specifier.
	/// The parameter should be a valid .Net format specifier as described here: http://msdn.microsoft.com/en-us/library/26etazsy.aspx
	/// </summary>
	public class StringFormatConverter : IValueConverter
	{
		#region Public methods
		/// <summary>
		/// Converts a given object and a parameter object to a string using the first object as a string format parameter specifier. 
		/// If the value is null, returns String.Empty.
		/// </summary>
		/// <param name="value">The object that supplies the value of the binding property to be converted.</param>
		/// <param name="targetType">The type of the value returned by this method.</param>
		/// <param name="parameter">A converted to string object, which is used as a format parameter.</param>
		/// <param name="culture">The culture to use as a part of the conversion.</param>
		/// <returns>
		/// A formatted string.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Just return empty string if the value is null.
			if (value == null)
			{
				return string.Empty;
			}

			// If the parameter is a string and has braces around it then use it directly
			// as the format string.
			string param = parameter as string;
			string format;
			if (param == null)
			{
				format = "{0}";
			}
			else if (System.Text.RegularExpressions.Regex.IsMatch(param, @"\{.+\}"))
			{
				format = param;
			}
			else
			{
				format = "{0:" + param + "}";
			}

			string result = String.Format(System.Globalization.CultureInfo.CurrentCulture, format, value);

			return result;
		}

		/// <summary>
		/// Returns the given value unchanged.
		/// </summary>
		/// <param name="value">The object that is to be converted back.</param>
		/// <param name="targetType">The type which should be used to reconstruct the object.</param>
		/// <param name="parameter">The converter parameter.</param>
		/// <param name="culture">The culture to use as a part of the conversion.</param>
		/// <returns>The given value.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return value;
		}
		#endregion // Public methods
	}
}
