/*
 * Extends the numeric axis view with a step that keeps a straight axis's scaler tied to the axis
 * range.
 */
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides base implementation for StraightNumericAxis (both NumericX and NumericY), to be represented 
    /// as a visual element only.
    /// </summary>
    internal class StraightNumericAxisBaseView : NumericAxisBaseView
    {
        /// <summary>
        /// Initializes a new instance of the StraightNumericAxisBaseView class.
        /// </summary>
        /// <param name="model">Model to be represented by this view.</param>
        public StraightNumericAxisBaseView(StraightNumericAxisBase model)
            : base(model)
        {
            this.StraightModel = model;
        }

        /// <summary>
        /// Gets or sets model that is represented by this view.
        /// </summary>
        protected StraightNumericAxisBase StraightModel
        {
            get;
            set;
        }
        
        /// <summary>
        /// Binds the scaler's ActualMinimumValue and ActualMaximumValue to the same-named
        /// properties of the axis. After this call the scaler maps values against the current range
        /// with no further copying. Calling it again replaces the earlier bindings.
        /// </summary>
        internal void BindScalerProperties()
        {
            BindingOperations.SetBinding(
                this.StraightModel.ActualScaler,
                NumericScaler.ActualMinimumValueProperty,
                new Binding("ActualMinimumValue") { Source = this.Model, });

            BindingOperations.SetBinding(
                this.StraightModel.ActualScaler,
                NumericScaler.ActualMaximumValueProperty,
                new Binding("ActualMaximumValue") { Source = this.Model, });
        }
    }
}
