/*
 * Presents a vertical numeric axis model and has it draw itself once the view's template is
 * provided.
 */
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="NumericYAxis"/> as a visual element only.
    /// </summary>
    internal class NumericYAxisView : StraightNumericAxisBaseView
    {
        /// <summary>
        /// Keeps the typed model next to the base reference, so Y-specific members can be reached
        /// without casts.
        /// </summary>
        public NumericYAxisView(NumericYAxis model)
			: base(model)
		{
            this.YModel = model;
        }

        /// <summary>
        /// Gets or sets model that is represented by this view.
        /// </summary>
        protected NumericYAxis YModel
        {
            get;
            set;
        }
        
        /// <summary>
        /// Called when the control template is provided by parent.
        /// (Implementation and style application on visual elements)
        /// </summary>
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Called after the base template step, so the elements are present when the axis
            // renders.
            this.Model.RenderAxis(false);
        }
    }
}
