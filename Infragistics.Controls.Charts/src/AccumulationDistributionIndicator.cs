using System;
using Infragistics.Controls.Charts.CalculationStrategies;

#if !SILVERLIGHT
using INotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using PropertyChangingEventArgs = System.ComponentModel.PropertyChangingEventArgs;
#else
using System.Windows.Browser;
#endif

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an Accumulation Distribution Indicator.
	/// </summary>
    public sealed class AccumulationDistributionIndicator : StrategyBasedIndicator
    {
		/// <summary>
		/// Creates a Clone instance of this series and returns it.
		/// </summary>
		/// <returns></returns>
		protected override Series CreateCloneInstance()
		{
			return new AccumulationDistributionIndicator();
		}

		/// <summary>
		/// Gets the calculation strategy for the accumulation distribution indicator.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get { return new AccumulationDistributionIndicatorStrategy(); }
		}

		/// <summary>
		/// Gets the style key type for this series.
		/// </summary>
		protected override System.Type StyleKeyType
		{
			get
			{
				return typeof(AccumulationDistributionIndicator);
			}
		}
    }
}
