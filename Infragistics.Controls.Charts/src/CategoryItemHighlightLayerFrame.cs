using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Collections;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using Infragistics.AutomationPeers;
using System.Windows.Markup;
using Infragistics;
using Infragistics.Shared;
using System.Xaml;
using Infragistics.Windows;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class ItemHighlightFrameRect
	{
		public long TimeStamp { get; set; }

		/// <summary>
		/// Gets or sets the top value of used rect.
		/// </summary>
		public Double Top { get; set; }

		/// <summary>
		/// Gets or sets the left value of the used rect.
		/// </summary>
		public Double Left { get; set; }

		/// <summary>
		/// Gets or sets the right value of the used rect.
		/// </summary>
		public Double Right { get; set; }

		/// <summary>
		/// Gets or sets the bottom value of the used rect.
		/// </summary>
		public Double Bottom { get; set; }

		/// <summary>
		/// Gets or sets the brush value of the used rect.
		/// </summary>
		public Brush Brush { get; set; }

		/// <summary>
		/// Gets or sets the outline brush of the used rect.
		/// </summary>
		public Brush Outline { get; set; }

		/// <summary>
		/// Marker template for the rect.
		/// </summary>
		public DataTemplate MarkerTemplate { get; set; }

		/// <summary>
		/// Data item for the rect.
		/// </summary>
		public object DataItem { get; set; }

		/// <summary>
		/// Stroke thickness for the rect.
		/// </summary>
		public double StrokeThickness { get; set; }

		/// <summary>
		/// Initializes a new ItemHighlightFrameRect
		/// </summary>
		public ItemHighlightFrameRect()
		{
			TimeStamp = 0;
			Top = Double.NaN;
			Left = Double.NaN;
			Right = Double.NaN;
			Left = Double.NaN;
			Bottom = Double.NaN;
			StrokeThickness = Double.NaN;
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class CategoryItemHighlightLayerFrame : Frame
	{
		public CategoryItemHighlightLayerFrame()
		{
			this.Rects = new Dictionary<long, ItemHighlightFrameRect>();

			this._interpolator = new DictInterpolator<long, ItemHighlightFrameRect, CategoryItemHighlightLayerFrame>(
				this.InterpolateRect,
				(ItemHighlightFrameRect r) => { return r.TimeStamp; },
				(ItemHighlightFrameRect r) => { return true; },
				() => { return new ItemHighlightFrameRect(); });
		}

		public Dictionary<long, ItemHighlightFrameRect> Rects { get; set; }

		private DictInterpolator<long, ItemHighlightFrameRect, CategoryItemHighlightLayerFrame> _interpolator;

        [System.Runtime.CompilerServices.Unowned]
		protected void InterpolateRect(
			ItemHighlightFrameRect interpolated,
			float p,
			ItemHighlightFrameRect min,
			ItemHighlightFrameRect max,
			CategoryItemHighlightLayerFrame minFrame,
			CategoryItemHighlightLayerFrame maxFrame)
		{
			if (max != null)
			{
				interpolated.TimeStamp = max.TimeStamp;
			}
			else if (min != null)
			{
				interpolated.TimeStamp = min.TimeStamp;
			}
			else
			{
				interpolated.TimeStamp = 0;
			}

			if (min == null || Double.IsNaN(min.Top))
			{
				interpolated.Top = max != null ? max.Top : Double.NaN;
			}
			else if (max == null || Double.IsNaN(max.Top))
			{
				interpolated.Top = Double.NaN;
			}
			else
			{
				interpolated.Top = min.Top + p * (max.Top - min.Top);
			}

			if (min == null || Double.IsNaN(min.Left))
			{
				interpolated.Left = max != null ? max.Left : Double.NaN;
			}
			else if (max == null || Double.IsNaN(max.Left))
			{
				interpolated.Left = Double.NaN;
			}
			else
			{
				interpolated.Left = min.Left + p * (max.Left - min.Left);
			}

			if (min == null || Double.IsNaN(min.Right))
			{
				interpolated.Right = max != null ? max.Right : Double.NaN;
			}
			else if (max == null || Double.IsNaN(max.Right))
			{
				interpolated.Right = Double.NaN;
			}
			else
			{
				interpolated.Right = min.Right + p * (max.Right - min.Right);
			}

			if (min == null || Double.IsNaN(min.Bottom))
			{
				interpolated.Bottom = max != null ? max.Bottom : Double.NaN;
			}
			else if (max == null || Double.IsNaN(max.Bottom))
			{
				interpolated.Bottom = Double.NaN;
			}
			else
			{
				interpolated.Bottom = min.Bottom + p * (max.Bottom - min.Bottom);
			}

			if (min == null || Double.IsNaN(min.StrokeThickness))
			{
				interpolated.StrokeThickness = max != null ? max.StrokeThickness : Double.NaN;
			}
			else if (max == null || Double.IsNaN(max.StrokeThickness))
			{
				interpolated.StrokeThickness = Double.NaN;
			}
			else
			{
				interpolated.StrokeThickness = min.StrokeThickness + p * (max.StrokeThickness - min.StrokeThickness);
			}

			if (min == null || min.Brush == null)
			{
				interpolated.Brush = max != null ? max.Brush : null;
			}
			else if (max == null || max.Brush == null)
			{
				interpolated.Brush = null;
			}
			else
			{
				interpolated.Brush = Infragistics.BrushUtil.GetInterpolation(min.Brush, p, max.Brush, Infragistics.InterpolationMode.RGB);
			}

			if (min == null || min.Outline == null)
			{
				interpolated.Outline = max != null ? max.Outline : null;
			}
			else if (max == null || max.Outline == null)
			{
				interpolated.Outline = null;
			}
			else
			{
				interpolated.Outline = Infragistics.BrushUtil.GetInterpolation(min.Outline, p, max.Outline, Infragistics.InterpolationMode.RGB);
			}

			if (min == null || min.MarkerTemplate == null)
			{
				interpolated.MarkerTemplate = max != null ? max.MarkerTemplate : null;
			}
			else if (max == null || max.MarkerTemplate == null)
			{
				interpolated.MarkerTemplate = null;
			}
			else
			{
				interpolated.MarkerTemplate = max.MarkerTemplate;
			}

			if (min == null || min.DataItem == null)
			{
				interpolated.DataItem = max != null ? max.DataItem : null;
			}
			else if (max == null || max.DataItem == null)
			{
				interpolated.DataItem = null;
			}
			else
			{
				interpolated.DataItem = max.DataItem;
			}
		}

		/// <summary>
		/// Interpolates a frame from its minimum and maximum using a ratio.
		/// </summary>
		/// <param name="p">The progress of interpolation.</param>
		/// <param name="min">The minimum frame.</param>
		/// <param name="max">The maximum frame.</param>
		public override void Interpolate(float p, Frame min, Frame max)
		{
			CategoryItemHighlightLayerFrame minLayer = (CategoryItemHighlightLayerFrame)min;
			CategoryItemHighlightLayerFrame maxLayer = (CategoryItemHighlightLayerFrame)max;

			this._interpolator.Interpolate(this.Rects, p, minLayer.Rects, maxLayer.Rects, minLayer, maxLayer);
		}
	}
}
