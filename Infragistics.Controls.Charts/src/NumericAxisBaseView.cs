/*
 * Holds the label and binding logic shared by the numeric axis views. For abbreviated labels, a
 * registered format handler on the model comes before the model's binding formatter; with neither,
 * no abbreviated text is produced. Plain value labels come from the model's renderer, using
 * rendering parameters built fresh from the current viewports. The binding helpers link the
 * tick-mark generator to the axis, so later changes reach it without being copied by hand.
 */
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides base implementation for NumericAxis (both NumericAngle and Radius), to be represented 
    /// as a visual element only.
    /// </summary>
    internal class NumericAxisBaseView : AxisView
    {
        /// <summary>
        /// Gets or sets model that is represented by this view.
        /// </summary>
        protected NumericAxisBase NumericModel
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the NumericAxisBaseView class.
        /// </summary>
        /// <param name="model">Model to be represented by this view</param>
        public NumericAxisBaseView(NumericAxisBase model)
            : base(model)
        {
            this.NumericModel = model;
        }

        /// <summary>
        /// Binds the LogarithmBase of the model's tick-mark values object to the axis's own
        /// LogarithmBase, so tick positions follow any later change of base.
        /// </summary>
        internal void BindLogarithmBaseToActualTickmarks()
        {
            BindingOperations.SetBinding(
                this.NumericModel.ActualTickmarkValues,
                LogarithmicTickmarkValues.LogarithmBaseProperty,
                new Binding("LogarithmBase") { Source = this.Model, });
        }

        protected override bool IsFormattingAbbreviatedLabel()
        {
            return NumericModel.IsFormattingAbbreviatedLargeNumber;
        }

        protected internal override bool HasAbbreviatedLabelFormatting()
        {
            if (NumericModel.HasFormatAbbreviatedLabel())
                return true;

            if (NumericModel.AbbreviatedLabelBindingFormatter != null)
                return true;

            return false;
        }

        /// <summary>
        /// Checks the two sources in the same order as HasAbbreviatedLabelFormatting, so the
        /// handler always wins when both exist.
        /// </summary>
        protected override string FormatAbbreviatedLabel(object dataItem)
        {
            if (NumericModel.HasFormatAbbreviatedLabel())
            {
                return NumericModel.RaiseFormatAbbreviatedLabel(dataItem);
            }
            else if(NumericModel.AbbreviatedLabelBindingFormatter != null)
            {
                return NumericModel.AbbreviatedLabelBindingFormatter.Format(dataItem);
            }
            return null;
        }

        /// <summary>
        /// Builds rendering parameters from the axis viewport, the viewer's window, the effective
        /// viewport and the content viewport on every call, then asks the renderer for the label of
        /// value.
        /// </summary>
        protected internal override string GetValueLabel(double value)
        {
            var viewport = this.NumericModel.GetCurrentEffectiveViewport();
            var renderer = this.NumericModel.Renderer;
            var p = renderer.CreateRenderingParams(this.NumericModel.ViewportRect, this.NumericModel.SeriesViewer.ActualWindowRect, viewport, this.NumericModel.GetContentViewport());
            var s = (string)renderer.GetLabel(p, value, -1, double.NaN);
            return s;
        }
    }
}
