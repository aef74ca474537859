/*
 * Holds the polar line series model as a typed reference beside the base polar view.
 */
namespace Infragistics.Controls.Charts
{
	internal class PolarLineSeriesBaseView : PolarBaseView
	{
		private PolarLineSeriesBase PolarLineBaseModel { get; set; }

		public PolarLineSeriesBaseView(PolarLineSeriesBase model)
            : base(model)
        {
            this.PolarLineBaseModel = model;
        }
    }
}
