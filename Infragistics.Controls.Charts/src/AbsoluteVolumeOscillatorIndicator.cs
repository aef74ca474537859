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
	/// Absolute volume oscillator indicator.
	/// </summary>
    public class AbsoluteVolumeOscillatorIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
		/// <summary>
		/// Create the copy of the series.
		/// </summary>
		/// <returns></returns>
		protected override Series CreateCloneInstance()
		{
			return new AbsoluteVolumeOscillatorIndicator();
		}

		/// <summary>
		/// Returns the calculation strategy of the absolute volume oscillator series.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get { return new AbsoluteVolumeOscillatorIndicatorStrategy(); }
		}

		/// <summary>
		/// Returns the style key type for this series.
		/// </summary>
		protected override System.Type StyleKeyType
		{
			get {
				return typeof(AbsoluteVolumeOscillatorIndicator);
			}
		}

		#region ShortPeriod Dependency Property

		/// <summary>
		/// Identifies the <see cref="ShortPeriod"/> dependency property
		/// </summary>
		public static readonly DependencyProperty ShortPeriodProperty =
			StrategyBasedIndicator.CreateShortPeriodProperty(10, typeof(AbsoluteVolumeOscillatorIndicator));
		/// <summary>
		/// Gets or sets the ShortPeriod
		/// </summary>
		[WidgetDefaultNumber(10)]
		public int ShortPeriod
		{
			get
			{
				return (int)this.GetValue(AbsoluteVolumeOscillatorIndicator.ShortPeriodProperty);
			}
			set
			{
				this.SetValue(AbsoluteVolumeOscillatorIndicator.ShortPeriodProperty, value);
			}
		}
		/// <summary>
		/// Gets the short period like GetShortPeriod(). This method is overriden in inherited classes to include other properties.
		/// </summary>
		/// <returns>The short period.</returns>
		protected override int ShortPeriodOverride()
		{
			return ShortPeriod;
		}
		#endregion ShortPeriod

		#region LongPeriod Dependency Property

		/// <summary>
		/// Identifies the <see cref="LongPeriod"/> dependency property
		/// </summary>
		public static readonly DependencyProperty LongPeriodProperty =
			StrategyBasedIndicator.CreateLongPeriodProperty(30, typeof(AbsoluteVolumeOscillatorIndicator));
		/// <summary>
		/// Gets or sets the LongPeriod
		/// </summary>
		[WidgetDefaultNumber(30)]
		public int LongPeriod
		{
			get
			{
				return (int)this.GetValue(AbsoluteVolumeOscillatorIndicator.LongPeriodProperty);
			}
			set
			{
				this.SetValue(AbsoluteVolumeOscillatorIndicator.LongPeriodProperty, value);
			}
		}
		/// <summary>
		/// Gets the long period like GetLongPeriod(). This method is overriden in inherited classes to include other properties.
		/// </summary>
		/// <returns></returns>
		protected override int LongPeriodOverride()
		{
			return LongPeriod;
		}
		#endregion LongPeriod
    }
}
