/*
 * Measures and exports the tooltip of the PointerTooltip model that the constructor stores and
 * every method reads. GetDesiredContentSize measures the model's content control and reports zero
 * for any missing, NaN or infinite dimension. ExportVisualData passes the pointer shape, the
 * outline shape and a box-sized rectangle to the model's visual data manager, and returns null
 * when either shape is absent.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines a View class for PointerTooltip
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class PointerTooltipView
	{
		#region Constructor
		/// <summary>
		/// Creates an instance of PointerTooltipView.
		/// </summary>
		public PointerTooltipView(PointerTooltip model)
		{
			this.Model = model;
		}

		#endregion Constructor

		#region Properties
		private PointerTooltip Model { get; set; }

		#endregion Properties

		#region Methods

		internal void DismissContainer()
		{
		}

		/// <summary>
		/// Returns a value indicating whether the content size changed.
		/// </summary>
		/// <param name="Content">The content to check the content against.</param>
		/// <returns> Always returns false.</returns>
		public bool ContentSizeChanged(object Content)
		{
			return false;
		}

		/// <summary>
		/// Returns the desired content size.
		/// </summary>
		/// <param name="availableSize">Size of the available.</param>
		/// <returns></returns>
		public Size GetDesiredContentSize(Size availableSize)
		{
			ContentControl tooltipContent = this.Model.ContentControl;

			double contentDesiredSizeW = 0;
			double contentDesiredSizeH = 0;
			// With no content control, the result stays 0 by 0.
			if (tooltipContent != null)
			{
				// Measure runs before DesiredSize is read, since DesiredSize only reflects the
				// last measure pass.
				tooltipContent.Measure(availableSize);

				// A NaN or infinite width becomes 0 so the returned Size stays finite; a width of
				// 120 passes through unchanged.
				contentDesiredSizeW = (!double.IsNaN(tooltipContent.DesiredSize.Width) 
					&& !double.IsInfinity(tooltipContent.DesiredSize.Width)) 
					? tooltipContent.DesiredSize.Width : 0;

				contentDesiredSizeH = (!double.IsNaN(tooltipContent.DesiredSize.Height) 
					&& !double.IsInfinity(tooltipContent.DesiredSize.Height)) 
					? tooltipContent.DesiredSize.Height : 0;
			}

			return new Size(contentDesiredSizeW, contentDesiredSizeH); 
		}

		/// <summary>
		/// Exports the View PointerTooltip shape for visual export.
		/// Main method called by visual exporting engine to access the visual shapes and export them.
		/// This method creates a record that stores the individual shapes and information about them.
		/// to be exported by serializing the stored record.
		/// </summary>
		/// <returns>A record with information about all shapes from current PointerTooltip.</returns>
		public object ExportVisualData()
		{			
			if (this.Model.PointerShape != null 
				&& this.Model.PointerOutlineShape != null)
			{
				// The bounds start at the origin and span the model's full box size, so an 80 by
				// 30 box gives Rect(0, 0, 80, 30).
				return this.Model.SeriesVisualDataManager.ExportPointerTooltipData(
					this.Model.PointerShape, this.Model.PointerOutlineShape, 
					new System.Windows.Shapes.Rectangle(), 
					new Rect(0, 0, 
					this.Model.ActualBoxFullWidth, this.Model.ActualBoxFullHeight));
			}
			else
				return null;
		}
		#endregion Methods
	}
}
