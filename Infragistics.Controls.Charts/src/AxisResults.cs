/*
 * Holds the per-pass state an axis renderer reads and fills: where the axis is drawn, the visible
 * ranges, the resolved extent and interval, the geometry collections that lines are added to, and
 * the stroke settings for the axis, major lines and minor lines. Numeric and category parameter
 * types extend the base, and IsNumeric lets a renderer tell them apart before it casts.
 * PathRenderingInfo bundles stroke and fill settings and keeps the thickness non-negative.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The category renderer reads CurrentRangeInfo, ActualMinimumValue and Interval from here to
	/// work out its first and last tick indexes.
	/// </summary>
	internal class AxisRenderingParametersBase
	{
        public AxisRenderingParametersBase()
        {
            // RangeInfos starts as an empty list rather than null, so callers can add ranges
            // without a null check.
            this.RangeInfos = new List<RangeInfo>();
        }

        /// <summary>
        /// A heuristic calculated value that we use when determining interval.
        /// </summary>
        public double HeuristicResolution { get; internal set; }

        /// <summary>
		/// The actual rect we want to stick to fully contain the rendering of the linear axis in.
		/// </summary>
		public System.Windows.Rect ViewportRect { get; set; }
		/// <summary>
		/// This is the trimmed windowRect, basically the rect preserving the aspect for the axis we're rendering.
		/// </summary>
		public System.Windows.Rect WindowRect { get; set; }

		/// <summary>
		/// Where all content actually is. Should be slightly bigger than the ViewportRect to account for rounding errors
		/// </summary>
		public Rect EffectiveViewportRect { get; set; }
		/// <summary>
		/// This is the availablesize, which is the rect we will be rendering into.
		/// </summary>
		public System.Windows.Rect ContentViewport { get; set; }

        public List<RangeInfo> RangeInfos { get; set; }

		/// <summary>
		/// CurrentRangeInfo has no default value, and GetSnapperInfoInternal reads its members
		/// directly, so it must be set before that call.
		/// </summary>
		public RangeInfo CurrentRangeInfo { get; set; }

		public Infragistics.Controls.Charts.TickmarkValues TickmarkValues { get; set; }
		public GeometryCollection Strips { get; set; }
		public GeometryCollection Major { get; set; }
		public GeometryCollection Minor { get; set; }
		public GeometryCollection AxisGeometry { get; set; }
		public Double ActualMinimumValue { get; set; }
		public Double ActualMaximumValue { get; set; }
		public Double CrossingValue { get; set; }
		public Double RelativeCrossingValue { get; set; }
		/// <summary>
		/// A non-null Label makes NumericAxisRenderer pass values through GetLabelForItem. When it
		/// is null, the renderer uses plain number text, or abbreviation without a callback.
		/// </summary>
		public object Label {get; set;}
		/// <summary>
		/// This is the value across the axis that we should tick off and display at. It may or may not be the same as interval for the axis,
		/// like if we are doing MIN/MAX of the axis, the interval is 0, but we really want to display on the ends each at the MIN/MAX of the axis.
		/// </summary>
		public Double Interval {get; set;}
		public bool HasUserInterval { get; set; }
		public bool HasUserMax { get; set; }
		public bool ShouldRenderMinorLines { get; set; }

		/// <summary>
		///  Temporary Storage
		/// </summary>
		public PathRenderingInfo CurrentRenderingInfo { get; set; }
		public PathRenderingInfo AxisRenderingInfo { get; set; }
		public PathRenderingInfo MajorRenderingInfo { get; set; }
		public PathRenderingInfo MinorRenderingInfo { get; set; }
		public Double MinorInterval { get; set; }

		/// <summary>
		/// Returns false here and true in NumericAxisRenderingParameters; NumericAxisRenderer
		/// checks it before casting to read AbbreviateLargeNumbers.
		/// </summary>
		public virtual bool IsNumeric()
		{
			return false;
		}
    }

    public class PathRenderingInfo
    {
        private double _strokeThickness;

        public System.Windows.Media.Brush Stroke { get; set; }
        public System.Windows.Media.Brush Fill { get; set; }

        public double StrokeThickness
        {
            get { return _strokeThickness; }
            set
            {
                // A negative thickness is stored as its absolute value, so -2 is kept as 2.
                if (value < 0) { _strokeThickness = value * (-1); }
                else { _strokeThickness = value; }
            }
        }

        public System.Windows.Media.DoubleCollection DashArray { get; set; }
        public bool AlignToPixels { get; set; }
    }
}
