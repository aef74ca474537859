/*
 * Holds one animation frame of the category highlight layer: a dictionary of highlight rectangles
 * keyed by TimeStamp, which the layer sets to the target axis's hash code, so there is one entry
 * per axis. The layer's PrepareFrame fills Rects and its RenderFrame draws each entry into a
 * pooled Rectangle. Interpolate blends a starting and an ending frame into this one through a
 * DictInterpolator, which pairs rectangles by key and calls InterpolateRect for each pair. NaN
 * numbers and null brushes mean "no value"; the layer's RenderRect collapses any rectangle with a
 * NaN coordinate or thickness.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// @exclude
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategoryHighlightFrameRect
	{
		#region TimeStamp
		/// <summary>
		/// @exclude
		/// </summary>
		public long TimeStamp
		{
			get;
			set;
		}
		#endregion

		#region Top
		/// <summary>
		/// @exclude
		/// </summary>
		public double Top
		{
			get;
			set;
		}
		#endregion

		#region Left
		/// <summary>
		/// @exclude
		/// </summary>
		public double Left
		{
			get;
			set;
		}
		#endregion

		#region Right
		/// <summary>
		/// @exclude
		/// </summary>
		public double Right
		{
			get;
			set;
		}
		#endregion

		#region Bottom
		/// <summary>
		/// @exclude
		/// </summary>
		public double Bottom
		{
			get;
			set;
		}
		#endregion

		#region Brush
		/// <summary>
		/// @exclude
		/// </summary>
		public Brush Brush
		{
			get;
			set;
		}
		#endregion

		#region Outline
		/// <summary>
		/// @exclude
		/// </summary>
		public Brush Outline
		{
			get;
			set;
		}
		#endregion

		#region StrokeThickness
		/// <summary>
		/// @exclude
		/// </summary>
		public double StrokeThickness
		{
			get;
			set;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// @exclude
		/// </summary>
		public CategoryHighlightFrameRect()
		{
			// A new rectangle starts with TimeStamp 0 and NaN coordinates and thickness, the unset
			// state. InterpolateRect treats NaN as absent, and RenderRect hides such a rectangle
			// instead of drawing it.
			this.TimeStamp = 0;
			this.Top = double.NaN;
			this.Left = double.NaN;
			this.Right = double.NaN;
			this.Left = double.NaN;
			this.Bottom = double.NaN;
			this.StrokeThickness = double.NaN;
		}
		#endregion
	}

	/// <summary>
	/// @exclude
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategoryHighlightLayerFrame : Frame
	{
		#region Constructor

		public CategoryHighlightLayerFrame()
		{
			this.Rects = new Dictionary<long, CategoryHighlightFrameRect>();
			// The arguments are the per-entry blend callback, the key selector (TimeStamp), a
			// filter that accepts every rectangle, and a factory for fresh NaN-initialised
			// rectangles.
			_interpolator = new DictInterpolator<long, CategoryHighlightFrameRect, CategoryHighlightLayerFrame>(
				this.InterpolateRect
				, r => r.TimeStamp
				, (r) => true
				, () => new CategoryHighlightFrameRect()
			);
		}
		#endregion

		#region Properties

		#region Public Properties

		#region Rects
		/// <summary>
		/// A collection of rectangles with coordinates.
		/// </summary>
		public Dictionary<long, CategoryHighlightFrameRect> Rects { get; set; }
		#endregion // Rects

		#endregion // Public Properties

		#endregion // Properties

		#region Methods
		#region Protected Methods

		#region InterpolateRect
		[UnownedAttribute]
		protected void InterpolateRect(CategoryHighlightFrameRect interpolated, float p, CategoryHighlightFrameRect min, CategoryHighlightFrameRect max, CategoryHighlightLayerFrame minFrame, CategoryHighlightLayerFrame maxFrame)
		{
			// The key comes from max first, so the blended entry keeps the ending frame's
			// identity; 0 is used only when both sides are missing.
			if (max != null)
				interpolated.TimeStamp = max.TimeStamp;
			else if (min != null)
				interpolated.TimeStamp = min.TimeStamp;
			else
				interpolated.TimeStamp = 0;

			// If min is absent or NaN, the value jumps to max's value. If max is absent or NaN,
			// the result is NaN, so the rectangle is hidden. Otherwise it is blended linearly:
			// min.Top 10, max.Top 30 and p 0.25 give 10 + 0.25 × 20 = 15. The next four blocks
			// apply the same rule.
			if (min == null || double.IsNaN(min.Top))
				interpolated.Top = max != null ? max.Top : double.NaN;
			else if (max == null || double.IsNaN(max.Top))
				interpolated.Top = double.NaN;
			else
				interpolated.Top = min.Top + p * (max.Top - min.Top);

			if (min == null || double.IsNaN(min.Left))
				interpolated.Left = max != null ? max.Left : double.NaN;
			else if (max == null || double.IsNaN(max.Left))
				interpolated.Left = double.NaN;
			else
				interpolated.Left = min.Left + p * (max.Left - min.Left);

			if (min == null || double.IsNaN(min.Right))
				interpolated.Right = max != null ? max.Right : double.NaN;
			else if (max == null || double.IsNaN(max.Right))
				interpolated.Right = double.NaN;
			else
				interpolated.Right = min.Right + p * (max.Right - min.Right);

			if (min == null || double.IsNaN(min.Bottom))
				interpolated.Bottom = max != null ? max.Bottom : double.NaN;
			else if (max == null || double.IsNaN(max.Bottom))
				interpolated.Bottom = double.NaN;
			else
				interpolated.Bottom = min.Bottom + p * (max.Bottom - min.Bottom);

			if (min == null || double.IsNaN(min.StrokeThickness))
				interpolated.StrokeThickness = max != null ? max.StrokeThickness : double.NaN;
			else if (max == null || double.IsNaN(max.StrokeThickness))
				interpolated.StrokeThickness = double.NaN;
			else
				interpolated.StrokeThickness = min.StrokeThickness + p * (max.StrokeThickness - min.StrokeThickness);
			// Brushes follow the same rule with null in place of NaN. Two present brushes are
			// blended in RGB by BrushUtil at progress p.
			if (min == null || min.Brush == null)
				interpolated.Brush = max != null ? max.Brush : null;
			else if (max == null || max.Brush == null)
				interpolated.Brush = null;
			else
				interpolated.Brush = Infragistics.BrushUtil.GetInterpolation(min.Brush, p, max.Brush, InterpolationMode.RGB);
			if (min == null || min.Outline == null)
				interpolated.Outline = max != null ? max.Outline : null;
			else if (max == null || max.Outline == null)
				interpolated.Outline = null;
			else
				interpolated.Outline = Infragistics.BrushUtil.GetInterpolation(min.Outline, p, max.Outline, InterpolationMode.RGB);
		}
		#endregion // InterpolateRect

		#region Interpolate
		/// <summary>
		/// Calculates visual coordinates based on passed parameters
		/// </summary>
		/// <param name="p">Animation progress</param>
		/// <param name="min">Starting frame</param>
		/// <param name="max">Ending frame</param>
		public override void Interpolate(float p, Frame min, Frame max)
		{
			// Both casts require the frames to be CategoryHighlightLayerFrame instances; any other
			// Frame type throws InvalidCastException here.
			CategoryHighlightLayerFrame currentMin = (CategoryHighlightLayerFrame)min;
			CategoryHighlightLayerFrame currentMax = (CategoryHighlightLayerFrame)max;

			// This frame's Rects is passed as the output, with both source dictionaries and
			// frames. The interpolator uses the delegates from the constructor to match entries by
			// key and create new ones.
			this._interpolator.Interpolate(this.Rects, p, currentMin.Rects, currentMax.Rects, currentMin, currentMax);

		}
		#endregion // Interpolate

		#endregion // Protected Methods
		#endregion // Methods

		#region Members
		#region Private/Internal Members
		/// <summary>
		/// Created once in the constructor and bound to this frame's InterpolateRect, so every
		/// Interpolate call reuses it.
		/// </summary>
		private DictInterpolator<long, CategoryHighlightFrameRect, CategoryHighlightLayerFrame> _interpolator;
		#endregion // Private/Internal Members
		#endregion // Members
	}
}
