/*
 * Wraps an angle axis model in a view that keeps a typed reference to it. Once the template
 * arrives, the view asks the model to draw the axis. Label formatting and bindings come from the
 * numeric base view.
 */
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="NumericAngleAxis"/> as a visual element only.
    /// </summary>
    internal class NumericAngleAxisView : NumericAxisBaseView
    {
        /// <summary>
        /// Gets or sets model that is represented by this view.
        /// </summary>
        protected NumericAngleAxis NumericAngleModel
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the NumericAngleAxisView class.
        /// </summary>
        /// <param name="model">Model to be represented by this view.</param>
        public NumericAngleAxisView(NumericAngleAxis model)
            : base(model)
        {
            this.NumericAngleModel = model;
        }

        /// <summary>
        /// Called when the control template is provided by parent.
        /// (Implementation and style application on visual elements)
        /// </summary>
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // The base step runs first, so the template's elements exist before the model is asked
            // to render the axis.
            this.Model.RenderAxis(false);
        }
    }
}
