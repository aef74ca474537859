/*
 * Wraps a radius axis model in a view that keeps a typed reference to it. Once the template is
 * applied, the view asks the model to draw the axis. Shared numeric label and binding behaviour is
 * inherited.
 */
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="NumericRadiusAxis"/> as a visual element only.
    /// </summary>
    internal class NumericRadiusAxisView : NumericAxisBaseView
    {
        /// <summary>
        /// Gets or sets model that is represented by this view.
        /// </summary>
        protected NumericRadiusAxis NumericRadiusModel
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the NumericRadiusAxisView class.
        /// </summary>
        /// <param name="model">Model to be represented by this view.</param>
        public NumericRadiusAxisView(NumericRadiusAxis model)
            : base(model)
        {
            this.NumericRadiusModel = model;
        }

        /// <summary>
        /// Called when the control template is provided by parent.
        /// (Implementation and style application on visual elements)
        /// </summary>
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Runs after the base template step, so the axis is drawn only once its visual
            // elements are in place.
            this.Model.RenderAxis(false);
        }
    }
}
