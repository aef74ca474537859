/*
 * Wraps a horizontal numeric axis model in a view that keeps a typed reference to it. Once the
 * template is supplied, the view has the model draw the axis. Scaler binding and label logic come
 * from the base views.
 */
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a <see cref="NumericXAxis"/> as a visual element only.
    /// </summary>
    internal class NumericXAxisView : StraightNumericAxisBaseView
    {
        /// <summary>
        /// Gets or sets model that is represented by this view.
        /// </summary>
        protected NumericXAxis XModel
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the NumericXAxisView class.
        /// </summary>
        /// <param name="model">Model to be represented by this view.</param>
        public NumericXAxisView(NumericXAxis model)
            : base(model)
        {
            this.XModel = model;
        }

        /// <summary>
        /// Called when the control template is provided by parent.
        /// (Implementation and style application on visual elements)
        /// </summary>
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Rendering waits until the base step has applied the template, so the drawing has
            // elements to target.
            this.Model.RenderAxis(false);
        }
    }
}
