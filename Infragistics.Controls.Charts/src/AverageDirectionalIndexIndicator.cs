using System;
using System.Runtime.CompilerServices;
using System.Windows;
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
	/// Average Directional Index Indicator.
	/// </summary>
    public class AverageDirectionalIndexIndicator : StrategyBasedIndicator
    {
		/// <summary>
		/// Create the copy of the series.
		/// </summary>
		/// <returns></returns>
		protected override Series CreateCloneInstance()
		{
			return new AverageDirectionalIndexIndicator();
		}

		/// <summary>
		/// Returns the calculation strategy of the average directional index series.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get { return new AverageDirectionalIndexIndicatorStrategy(); }
		}

		/// <summary>
		/// Returns the style key type for this series.
		/// </summary>
		protected override System.Type StyleKeyType
		{
			get {
				return typeof(AverageDirectionalIndexIndicator);
			}
		}

		#region Period Dependency Property

		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property
		/// </summary>
		public static readonly DependencyProperty PeriodProperty =
			StrategyBasedIndicator.CreatePeriodProperty(14, typeof(AverageDirectionalIndexIndicator));
		/// <summary>
		/// Gets or sets the Period
		/// </summary>
		[WidgetDefaultNumber(14)]
		public int Period
		{
			get
			{
				return (int)this.GetValue(AverageDirectionalIndexIndicator.PeriodProperty);
			}
			set
			{
				this.SetValue(AverageDirectionalIndexIndicator.PeriodProperty, value);
			}
		}
		/// <summary>
		/// Returns this.Period. This method is overriden in inherited classes to include other properties.
		/// </summary>
		/// <returns></returns>
		protected override int PeriodOverride()
		{
			return Period;
		}

		/// <summary>
		/// Sets the period.
		/// </summary>
		/// <param name="period"></param>
		protected internal override void SetPeriodOverride(int period)
		{
			Period = period;
		}
		#endregion Period

    }
}
