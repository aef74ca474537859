/*
 * Scatter point view whose AttachUI, after the base canvas setup, renders the series at once,
 * except when the view is a thumbnail view.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class ScatterSeriesView : ScatterBaseView
	{
		protected ScatterSeries ScatterSeriesModel
		{ get; set; }
		public ScatterSeriesView(ScatterSeries model)
			: base(model)
		{
			this.ScatterSeriesModel = model;
		}
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			if (!this.IsThumbnailView)
			{
				this.Model.RenderSeries(false);
			}
		}
	}
}
