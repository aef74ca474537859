namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Renderer for PercentChangeYAxis.
	/// </summary>
	internal class PercentChangeAxisRenderer : NumericAxisRenderer
	{

		public PercentChangeAxisRenderer(AxisLabelManager labelManager) : base(labelManager) { }

		#region GetLabel

		/// <summary>
		/// Returns the label for a value on this axis.
		/// </summary>
		/// <param name="renderingParams">The parameters specific for the rendering state.</param>
		/// <param name="unscaledValue">The current unscaled data value.</param>
		/// <param name="index">The index of the current tick. Used if LabelExtent is 0.</param>
		/// <param name="interval">The interval between major ticks.</param>
		/// <returns>
		/// The formatted label for a value on this axis.
		/// </returns>
		protected internal override object GetLabel(AxisRenderingParametersBase renderingParams, double unscaledValue, int index, double interval)
		{
			object label = base.GetLabel(renderingParams, unscaledValue, index, interval);

			if (renderingParams.Label == null) // only add percent if base GetLabel returned the default label formatting
			{
				label = label.ToString() + "%";
			}

			return label;
		}
		#endregion

	}
}
