/*
 * Chooses, for each label handed to Place, the candidate position whose bounds stay inside the
 * optional Bounds and overlap the least total area with labels already placed, then records those
 * bounds so later labels avoid them. Opacity comes from the fraction of the chosen bounds that is
 * covered, shaped by Overlap and Fade. Placed rectangles build up for the life of the instance, so
 * call order sets priority and earlier labels win the free spots.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Threading;

namespace Infragistics
{
	public class SmartPlacer
	{
		public SmartPlacer()
		{
			this.Overlap = 0.3;
			this.Fade = 2.0;
		}
		/// <summary>
		/// The rectangle in which smart placeables should be positioned in.
		/// </summary>
		public Rect? Bounds { get; set; }
		/// <summary>
		/// The percent (0..1) with which elements can overlap.
		/// An overlap of 0 would mean that no labels can overlap,
		/// and 1 means that all labels will be smart placed and can overlap fully.
		/// </summary>
		public double Overlap { get; set; }
		/// <summary>
		/// The power to fade by.
		/// </summary>
		public double Fade { get; set; }

		/// <summary>
		/// Bounds of every label kept so far; never cleared, and labels that end up hidden are
		/// never added.
		/// </summary>
		private List<Rect> placed = new List<Rect>();

		/// <summary>
		/// Tries to find the best position for the item.
		/// The best position fully fits the element in the bounds and has least intersection.
		/// The worst position would for the element to overlap the items entirely.
		/// </summary>
		public void Place(ISmartPlaceable smartPlaceable)
		{
			// `smartPlaceable` may be null
			if (smartPlaceable == null)
			{
				return;
			}

			var bestArea = Double.MaxValue;
			var bestBounds = Rect.Empty;
			var bestPos = SmartPosition.CenterBottom;
			var set = false;
			// Candidates are tried in the order the placeable yields them. The first one with zero
			// overlap is taken at once; otherwise a tie keeps the earlier candidate because the
			// test below is strictly less-than.
			foreach (var pos in smartPlaceable.GetSmartPositions())
			{
				var bounds = smartPlaceable.GetSmartBounds(pos);

				if (Bounds != null && !Bounds.Value.Contains(bounds))
				{
					continue;
				}

				var overlap = 0.0;

				foreach (var p in this.placed)
				{
					// Overlap is summed over each placed rectangle separately, so areas where
					// placed rectangles overlap each other count more than once and the total can
					// exceed the label's own area.
					overlap += RectUtil.IntersectionArea(bounds, p);
				}

				if (overlap == 0.0)
				{
					bestArea = overlap;
					bestPos = pos;
					bestBounds = bounds;
					set = true;
					break;
				}
				else if (overlap < bestArea)
				{
					bestArea = overlap;
					bestBounds = bounds;
					bestPos = pos;
					set = true;
				}

			}

			var percentOverlap = 0.0;

			if (set)
			{
				// Example: an overlapped area of 20 on a box of area 100 gives 0.2. With Overlap
				// 0.3 the label stays, and with Fade 2 its opacity is (1-0.2)^2 = 0.64.
				percentOverlap = bestArea / RectUtil.GetArea(bestBounds);
			}

			// Hidden when no candidate fits inside Bounds or too much is covered; in that case
			// SmartPosition is left unchanged and nothing is recorded.
			if (!set || percentOverlap > Overlap)
			{
				smartPlaceable.Opacity = 0.0;
				return;
			}
			// otherwise if bestArea>0, set based on ((1-percentOverlap)^opacityFade)
			// e.g. percentOverlap==.1 and opacityFade==2 -> opacity==.81
			// for overlap==0, opacity always == 1.
			else if (bestArea > 0)
			{
				smartPlaceable.Opacity = Math.Pow(1.0 - MathUtil.Clamp(0.0, percentOverlap, 1.0), this.Fade);
			}
			else
			{
				smartPlaceable.Opacity = 1.0;
			}

			smartPlaceable.SmartPosition = bestPos;
			this.placed.Add(bestBounds);
		}
	}
}
