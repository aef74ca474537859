/*
 * Holds the per-line values of a value overlay for animation and blends two such frames. The four
 * lists line up by line and are created empty in the constructor, so interpolation always has
 * lists to fill. Interpolate first lets the base annotation frame blend its own values, then
 * blends line sizes numerically and line brushes by RGB color. The three Default classes give
 * empty answers to their interfaces: no markers, empty rectangles and no error bars.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A class which holds animatable values specific to ValueLayers.
	/// </summary>
	/// <remarks> 
	/// For general information see <see cref="Frame" />
	/// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ValueLayerFrame : AxisAnnotationFrame
    {
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueLayerFrame" /> class.
        /// </summary>
        public ValueLayerFrame()
        {
			this.LineHeights = new List<double>();
			this.LineWidths = new List<double>();
			this.HorizontalLineBrushes = new List<Brush>();
			this.VerticalLineBrushes = new List<Brush>();
        }
	#endregion
	#region Overrides

        /// <summary>
        /// p is the blend position between min and max. The base call blends the shared annotation
        /// values, and the line lists of min and max are then blended into this frame's lists.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            base.Interpolate(p, min, max);


            ValueLayerFrame minFrame = (ValueLayerFrame)min;
            ValueLayerFrame maxFrame = (ValueLayerFrame)max;

            Frame.Interpolate(this.LineHeights, p, minFrame.LineHeights, maxFrame.LineHeights);
            Frame.Interpolate(this.LineWidths, p, minFrame.LineWidths, maxFrame.LineWidths);
            // Brushes are blended with RGB color interpolation, while the heights and widths above
            // use plain numeric interpolation.
            FrameExtended.Interpolate(this.HorizontalLineBrushes, p, minFrame.HorizontalLineBrushes, maxFrame.HorizontalLineBrushes, Infragistics.InterpolationMode.RGB);
            FrameExtended.Interpolate(this.VerticalLineBrushes, p, minFrame.VerticalLineBrushes, maxFrame.VerticalLineBrushes, Infragistics.InterpolationMode.RGB);
        }
	#endregion

	#region Line lists
		/// <summary>
		/// Collection of line heights.
		/// </summary>
		public List<double> LineHeights { get; set; }
		/// <summary>
		/// Collection of line widths.
		/// </summary>
		public List<double> LineWidths { get; set; }
		/// <summary>
		/// Collection of brushes for the horizontal lines.
		/// </summary>
		public List<Brush> HorizontalLineBrushes { get; set; }
		/// <summary>
		/// Collection of brushes for the vertical lines.
		/// </summary>
		public List<Brush> VerticalLineBrushes { get; set; }
	#endregion
    }

    internal class DefaultSupportsMarkers : ISupportsMarkers
    {
        #region ISupportsMarkers Members

        /// <summary>
        /// Markers are never shown, so the count and template updates below do nothing.
        /// </summary>
        public bool ShouldDisplayMarkers
        {
            get { return false; }
        }

        public void UpdateMarkerCount(int markerCount)
        {
            return;   
        }

        public void UpdateMarkerTemplate(int markerCount, int itemIndex, int markerBucket)
        {
            return;   
        }

        #endregion
    }

    internal class DefaultProvidesViewport : IProvidesViewport
    {
        public void GetViewInfo(out Rect viewportRect, out Rect windowRect)
        {
            // Both out rectangles are always set to Rect.Empty, and the other two viewport methods
            // below also return Rect.Empty.
            viewportRect = Rect.Empty;
            windowRect = Rect.Empty;
        }

        public Rect GetEffectiveViewport()
        {
            return Rect.Empty;
        }

        public Rect GetMainContentViewport()
        {
            return Rect.Empty;
        }
    }

    internal class DefaultSupportsErrorBars : ISupportsErrorBars
    {
        #region ISupportsErrorBars Members

        /// <summary>
        /// These explicit implementations can be reached only through the ISupportsErrorBars
        /// interface. They report no error bars and supply no settings or axes.
        /// </summary>
        bool ISupportsErrorBars.ShouldDisplayErrorBars()
        {
            return false;
        }

        bool ISupportsErrorBars.ShouldSyncErrorBarsWithMarkers()
        {
            return false;
        }

        ErrorBarSettingsBase ISupportsErrorBars.ErrorBarSettings
        {
            get { return null; }
        }

        Axis ISupportsErrorBars.XAxis
        {
            get { return null; }
        }

        Axis ISupportsErrorBars.YAxis
        {
            get { return null; }
        }

        #endregion
    }
}
