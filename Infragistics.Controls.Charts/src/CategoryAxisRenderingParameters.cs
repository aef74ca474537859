/*
 * Adds the category count, mode, wrap-around, group count and inversion, which the category
 * renderer reads for labels and minor lines.
 */
namespace Infragistics.Controls.Charts
{
	internal class CategoryAxisRenderingParameters : AxisRenderingParametersBase
	{
		public int Count
		{
			get;
			set;
		}

		public CategoryMode CategoryMode
		{
			get;
			set;
		}

		public bool WrapAround
		{
			get;
			set;
		}

		public int Mode2GroupCount
		{
			get;
			set;
		}

		public bool IsInverted
		{
			get;
			set;
		}
	}
}
