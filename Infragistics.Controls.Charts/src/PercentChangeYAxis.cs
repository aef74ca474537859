namespace Infragistics.Controls.Charts
{
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Represents an axis for displaying percent change values.
	/// </summary>
	[TSWidgetIncludeDepends("System.Collections.Generic.IList`1")]
	public class PercentChangeYAxis : NumericYAxis
	{
		#region CreateScaler

		/// <summary>
		/// Factory method for creating Scalers.
		/// </summary>
		/// <returns></returns>
		protected internal override NumericScaler CreateScalerOverride()
		{
			return new VerticalPercentChangeScaler(this);
		}
		#endregion

		#region GetActualRange

		/// <summary>
		/// Override gets the actual range aware of Inverse state.
		/// </summary>
		/// <returns></returns>
		protected internal override AxisRange GetAxisRange()
		{
			var renders = DirectSeries();
			double min = Double.MaxValue;
			double max = Double.MinValue;
			foreach (var s in renders)
			{
				var range = s.GetRange(this);
				if (range != null)
				{
					var referenceValue = s.GetReferenceValue();
					if (!double.IsNaN(referenceValue) && referenceValue != 0)
					{
						var maxDiff = range.Maximum - referenceValue;
						var minDiff = referenceValue - range.Minimum;
						var maxPercent = Math.Abs(maxDiff / referenceValue * 100);
						var minPercent = Math.Abs(minDiff / referenceValue * 100);

						min = Math.Min(min, -minPercent);
						max = Math.Max(max, maxPercent);
					}
				}
			}

			return new AxisRange(min, max);
		}
		#endregion


		/// <summary>
		/// Instantiates an instance of a PercentChangeAxisRenderer
		/// </summary>
		/// <param name="labelManager"></param>
		/// <returns></returns>
		internal override NumericAxisRenderer InstantiateRenderer(AxisLabelManager labelManager)
		{
			return new PercentChangeAxisRenderer(labelManager);
		}

		/// <summary>
		/// Clamps the supplied value to be within the min and max values of the PercentChangeYAxis
		/// </summary>
		/// <param name="value"></param>
		/// <param name="p"></param>
		/// <returns></returns>
		internal override double ClampValue(Double value, ScalerParams p)
		{
			var percentVal = (value - p.ReferenceValue) / p.ReferenceValue * 100;
			if (percentVal < this.ActualMinimumValue)
			{
				return this.ActualMinimumValue / 100 * p.ReferenceValue + p.ReferenceValue;
			}
			else if (percentVal > this.ActualMaximumValue)
			{
				return this.ActualMaximumValue / 100 * p.ReferenceValue + p.ReferenceValue;
			}

			return value;
		}

	}
}
