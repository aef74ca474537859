/*
 * Produces numeric axis label text. It uses the label callback, plain number text or abbreviation,
 * depending on whether a Label is set and whether AbbreviateLargeNumbers is on.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class NumericAxisRenderer : AxisRendererBase
	{
		/// <summary>
		/// The abbreviator is created on first use and kept for the renderer's lifetime.
		/// _noAbbreviator records that the factory returned null, so the factory is not asked
		/// again.
		/// </summary>
		private INumberAbbreviator _abbreviator;
		private bool _noAbbreviator;
		public NumericAxisRenderer(AxisLabelManager labelManager)
			: base(labelManager)
		{
		}

		protected internal override object GetLabel(AxisRenderingParametersBase renderingParams, [SwiftMutableParameter] double unscaledValue, int index, double interval)
		{
			object label;
			if (renderingParams.Label != null)
			{
				// The cast is reached only after IsNumeric returns true, which
				// NumericAxisRenderingParameters reports.
				if (renderingParams.IsNumeric() && ((NumericAxisRenderingParameters)renderingParams).AbbreviateLargeNumbers)
				{
					return Abbreviate(unscaledValue, GetLabelForItem);
				}
				else
				{
					label = GetLabelForItem(unscaledValue, false);
				}
			}
			else
			{
				if (renderingParams.IsNumeric() && ((NumericAxisRenderingParameters)renderingParams).AbbreviateLargeNumbers)
				{
					return Abbreviate(unscaledValue, null);
				}
				else
				{
					label = MathUtil.NumberToMinDecimalsString(unscaledValue);
				}
			}

			return label;
		}

		private string Abbreviate(double value, GetLabelForItemHandler handler)
		{
			// Both fallbacks use value.ToString() and do no decimal trimming.
			if (this._noAbbreviator) { return value.ToString(); }
			if (this._abbreviator == null)
			{
				this._abbreviator = Controls.Charts.NumberAbbreviatorFactory.GetAbbreviator(this.LabelManager.Axis.SRP);
				if (this._abbreviator == null)
					{ this._noAbbreviator = true; return value.ToString(); }
			}
			return this._abbreviator.Abbreviate(value, handler);
		}
	}
}
