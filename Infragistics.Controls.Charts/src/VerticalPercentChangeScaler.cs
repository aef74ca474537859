using System;
using System.Runtime.CompilerServices;
using System.Windows;
#if !SILVERLIGHT
using Style = System.Windows.Style;
using INotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using PropertyChangingEventArgs = System.ComponentModel.PropertyChangingEventArgs;
#else
using System.Windows.Browser;
using System.Windows.Controls;
#endif

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a scaler class that the VerticalPercentChange Axis uses.
	/// </summary>
	public class VerticalPercentChangeScaler : NumericScaler
	{
		#region Properties
		private PercentChangeYAxis Axis { get; set; }

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VerticalPercentChangeScaler"/> class.
		/// </summary>
		/// <param name="axis">The axis.</param>
		public VerticalPercentChangeScaler(PercentChangeYAxis axis)
			: base()
		{
			this.Axis = axis;
		}
		#endregion

		#region Overrides
		#region CalculateRange

		/// <summary>
		/// Calculates the range.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <param name="minimumValue">The minimum value.</param>
		/// <param name="maximumValue">The maximum value.</param>
		/// <param name="actualMinimumValue">The actual minimum value.</param>
		/// <param name="actualMaximumValue">The actual maximum value.</param>
		public override void CalculateRange(NumericAxisBase target, double minimumValue, double maximumValue, out double actualMinimumValue, out double actualMaximumValue)
		{
			AutoRangeCalculator.CalculateRange(
				this.Axis,
				minimumValue, maximumValue,
				false,
				-1,
				out actualMinimumValue,
				out actualMaximumValue);
		}
		#endregion

		#region GetScaledValue
		/// <summary>
		/// Gets the scaled value.
		/// </summary>
		/// <param name="unscaledValue">The unscaled value.</param>
		/// <returns></returns>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double yUnit = GetScaledPercentageValueHelper(unscaledValue, UnitRect, p.EffectiveViewportRect, p.ReferenceValue, p.IsInverted);

				// adjust for 0 in exist mode.
				yUnit = (yUnit - p.ViewportRect.Top) / p.ViewportRect.Height;
				yUnit = p.ViewportRect.Top + p.ViewportRect.Height * (yUnit - p.WindowRect.Top) / p.WindowRect.Height;

				return yUnit;
			}

			return GetScaledPercentageValueHelper(unscaledValue, p.WindowRect, p.ViewportRect, p.ReferenceValue, p.IsInverted);
		}

		private double GetScaledPercentageValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect, double referenceValue, bool isInverted)
		{
			double yValue;
			if (double.IsNaN(referenceValue))
			{
				yValue = unscaledValue;
			}
			else {
				yValue = (unscaledValue - referenceValue) / Math.Abs(referenceValue) * 100;
			}
				//translates data value to pixel value
			double yUnit = (yValue - this.CachedActualMinimumValue) / this.ActualRange;
			if (!isInverted)
			{ // Y axis is inverted by default
				yUnit = 1d - yUnit;
			}
			yUnit = viewportRect.Top + viewportRect.Height * (yUnit - windowRect.Top) / windowRect.Height;

			return yUnit;
		}

		#endregion

		#region GetUnscaledValue
		/// <summary>
		/// Gets the unscaled value.
		/// </summary>
		/// <param name="scaledValue">The scaled value.</param>
		/// <returns></returns>
		public override double GetUnscaledValue(
			[TreatAsPX] double scaledValue, ScalerParams p)
		{
			double referenceValue = p.ReferenceValue;
			double yUnit = p.WindowRect.Top + p.WindowRect.Height * (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height;
			if (!p.IsInverted)
			{ // Y axis is inverted by default
				yUnit = 1d - yUnit;
			}
			//translates axis value to data value
			double yValue = this.CachedActualMinimumValue + yUnit * this.ActualRange;

			double unscaledValue;
			if (double.IsNaN(referenceValue))
			{
				// for the rare case of reference value falling
				// outside the initial range or when range calculation fails
				// return value based on actual values
				unscaledValue = yValue;
			}
			else {
				unscaledValue = yValue * Math.Abs(referenceValue) / 100 + referenceValue;
			}

			return unscaledValue;
		}

		#endregion
		#endregion
	}
}
