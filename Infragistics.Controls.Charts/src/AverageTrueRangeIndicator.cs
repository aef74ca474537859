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
	/// Represents an Average True Range Indicator.
	/// </summary>
    public sealed class AverageTrueRangeIndicator : StrategyBasedIndicator
    {
		/// <summary>
		/// Create the copy of the series.
		/// </summary>
		/// <returns></returns>
		protected override Series CreateCloneInstance()
		{
			return new AverageTrueRangeIndicator();
		}

		/// <summary>
		/// Gets the calculation strategy for the average true range indicator.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get { return new AverageTrueRangeIndicatorStrategy(); }
		}

		/// <summary>
		/// Gets the style key type for this series.
		/// </summary>
		protected override System.Type StyleKeyType
		{
			get {
				return typeof(AverageTrueRangeIndicator);
			}
		}

		#region Period Dependency Property

		/// <summary>
		/// Identifies the <see cref="Period"/> dependency property
		/// </summary>
		public static readonly DependencyProperty PeriodProperty =
			StrategyBasedIndicator.CreatePeriodProperty(14, typeof(AverageTrueRangeIndicator));
		/// <summary>
		/// Gets or sets the Period
		/// </summary>
		[WidgetDefaultNumber(14)]
		public int Period
		{
			get
			{
				return (int)this.GetValue(AverageTrueRangeIndicator.PeriodProperty);
			}
			set
			{
				this.SetValue(AverageTrueRangeIndicator.PeriodProperty, value);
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
