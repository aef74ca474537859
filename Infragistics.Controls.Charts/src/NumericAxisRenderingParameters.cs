/*
 * Marks the parameters as numeric so renderers may read AbbreviateLargeNumbers.
 */
namespace Infragistics.Controls.Charts
{
	internal class NumericAxisRenderingParameters : AxisRenderingParametersBase
	{
		public override bool IsNumeric()
		{
			return true;
		}

		internal bool AbbreviateLargeNumbers { get; set; }
	}
}
