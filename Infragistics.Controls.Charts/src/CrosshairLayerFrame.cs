using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides internal data for animating CrosshairLayer.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CrosshairLayerFrame : AxisAnnotationFrame
    {
        /// <summary>
        /// Initializes a new instance of CrosshairLayerFrame.
        /// </summary>
        public CrosshairLayerFrame()
        {
            LineHeights = new List<double>();
            LineWidths = new List<double>();
            HorizontalLineBrushes = new List<Brush>();
            VerticalLineBrushes = new List<Brush>();
        }

        /// <summary>
        /// Line heights.
        /// </summary>
        public List<double> LineHeights { get; set; }

        /// <summary>
        /// Line widths.
        /// </summary>
        public List<double> LineWidths { get; set; }

        /// <summary>
        /// Horizontal line brushes.
        /// </summary>
        public List<Brush> HorizontalLineBrushes { get; set; }

        /// <summary>
        /// Vertical line brushes.
        /// </summary>
        public List<Brush> VerticalLineBrushes { get; set; }

        /// <summary>
        /// Interpolates a frame from its minimum and maximum using a ratio.
        /// </summary>
        /// <param name="p">The progress of interpolation.</param>
        /// <param name="min">The minimum frame.</param>
        /// <param name="max">The maximum frame.</param>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            base.Interpolate(p, min, max);
            CrosshairLayerFrame minFrame = (CrosshairLayerFrame)min;
            CrosshairLayerFrame maxFrame = (CrosshairLayerFrame)max;
            Frame.Interpolate(this.LineHeights, p, minFrame.LineHeights, maxFrame.LineHeights);
            Frame.Interpolate(this.LineWidths, p, minFrame.LineWidths, maxFrame.LineWidths);
            FrameExtended.Interpolate(this.HorizontalLineBrushes, p, minFrame.HorizontalLineBrushes, maxFrame.HorizontalLineBrushes, Infragistics.InterpolationMode.RGB);
            FrameExtended.Interpolate(this.VerticalLineBrushes, p, minFrame.VerticalLineBrushes, maxFrame.VerticalLineBrushes, Infragistics.InterpolationMode.RGB);
        }
    }
}
