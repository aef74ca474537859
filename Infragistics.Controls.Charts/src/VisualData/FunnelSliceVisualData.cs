/*
 * Describes one funnel slice: its geometry, labels, appearance and selection state.
 * ScaleByViewport rewrites the appearance, label bounds, label positions and outline points as
 * fractions of a viewport. Serialize writes the labels, appearances, points, label placement and
 * selection as brace-delimited text. Top, Bottom, the corner points and the widths are neither
 * scaled nor serialized.
 */
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscate]
	public class FunnelSliceVisualData
	{
		/// <summary>
		/// These defaults let ScaleByViewport and Serialize use these members right away;
		/// OuterLabelAppearance stays null and is left out of the output until assigned.
		/// </summary>
		public FunnelSliceVisualData()
		{
			Appearance = new Infragistics.PrimitiveAppearanceData();
			SlicePoints = new Infragistics.PointData[0];
			InnerLabelAppearance = new Infragistics.LabelAppearanceData();
			OuterLabelBounds = RectData.FromRect(Rect.Empty);
			InnerLabelBounds = RectData.FromRect(Rect.Empty);
		}

		public bool IsSelected
		{
			get;
			set;
		}

		public int Index
		{
			get;
			set;
		}

		public double Top
		{
			get;
			set;
		}

		public double Bottom
		{
			get;
			set;
		}

		public Infragistics.PointData SliceCenterPoint
		{
			get;
			set;
		}

		public Infragistics.PointData UpperRight
		{
			get;
			set;
		}

		public Infragistics.PointData LowerRight
		{
			get;
			set;
		}

		public Infragistics.PointData UpperLeft
		{
			get;
			set;
		}

		public Infragistics.PointData LowerLeft
		{
			get;
			set;
		}

		public double Height
		{
			get;
			set;
		}

		public double UpperWidth
		{
			get;
			set;
		}

		public double LowerWidth
		{
			get;
			set;
		}

		public string InnerLabel
		{
			get;
			set;
		}

		public string OuterLabel
		{
			get;
			set;
		}

		public Infragistics.BrushAppearanceData SliceBorderBrush
		{
			get;
			set;
		}

		public double SliceBorderThickness
		{
			get;
			set;
		}

		public Infragistics.PrimitiveAppearanceData Appearance
		{
			get;
			set;
		}

		public Infragistics.LabelAppearanceData InnerLabelAppearance
		{
			get;
			set;
		}

		public Infragistics.LabelAppearanceData OuterLabelAppearance
		{
			get;
			set;
		}

		public Infragistics.PointData[] SlicePoints
		{
			get;
			set;
		}

		public Infragistics.PointData InnerLabelPosition
		{
			get;
			set;
		}

		public Infragistics.PointData OuterLabelPosition
		{
			get;
			set;
		}

		public Infragistics.RectData OuterLabelBounds
		{
			get;
			set;
		}

		public Infragistics.RectData InnerLabelBounds
		{
			get;
			set;
		}

		public bool IsVisibile
		{
			get;
			set;
		}

		public void ScaleByViewport(RectData viewport)
		{
			if (this.Appearance != null)
			{
				this.Appearance.ScaleByViewport(viewport);
			}

			if (this.OuterLabelBounds != null)
			{
				// Bounds are converted edge by edge and width and height are rebuilt from the
				// edges. With viewport left 0 and width 400, a box at left 100 with width 40 gives
				// left 0.25, right 0.35 and width 0.10.
				double left = (this.OuterLabelBounds.Left - viewport.Left) / viewport.Width;
				double right = (this.OuterLabelBounds.Left + this.OuterLabelBounds.Width - viewport.Left) / viewport.Width;
				double top = (this.OuterLabelBounds.Top - viewport.Top) / viewport.Height;
				double bottom = (this.OuterLabelBounds.Top + this.OuterLabelBounds.Height - viewport.Top) / viewport.Height;

				this.OuterLabelBounds = new RectData(left, top, right - left, bottom - top);
			}

			if (this.OuterLabelPosition != null)
			{
				double x = (this.OuterLabelPosition.X - viewport.Left) / viewport.Width;
				double y = (this.OuterLabelPosition.Y - viewport.Top) / viewport.Height;

				this.OuterLabelPosition = new PointData(x, y);
			}

			if (this.InnerLabelBounds != null)
			{
				double left = (this.InnerLabelBounds.Left - viewport.Left) / viewport.Width;
				double right = (this.InnerLabelBounds.Left + this.InnerLabelBounds.Width - viewport.Left) / viewport.Width;
				double top = (this.InnerLabelBounds.Top - viewport.Top) / viewport.Height;
				double bottom = (this.InnerLabelBounds.Top + this.InnerLabelBounds.Height - viewport.Top) / viewport.Height;

				this.InnerLabelBounds = new RectData(left, top, right - left, bottom - top);
			}

			if (this.InnerLabelPosition != null)
			{
				double x = (this.InnerLabelPosition.X - viewport.Left) / viewport.Width;
				double y = (this.InnerLabelPosition.Y - viewport.Top) / viewport.Height;

				this.InnerLabelPosition = new PointData(x, y);
			}

			// A new array is built instead of overwriting elements, so an array handed in earlier
			// through SlicePoints keeps its original points.
			PointData[] slicePoints = new PointData[this.SlicePoints.Length];
			int i = 0;
			foreach (var slicePoint in this.SlicePoints)
			{
				// Each point maps as (coordinate - viewport origin) / viewport extent, so the
				// viewport's top-left corner becomes (0, 0) and its bottom-right corner becomes
				// (1, 1).
				double x = (slicePoint.X - viewport.Left) / viewport.Width;
				double y = (slicePoint.Y - viewport.Top) / viewport.Height;

				slicePoints[i] = new PointData(x, y);
				i++;
			}
			this.SlicePoints = slicePoints;
		}

		public string Serialize()
		{
			var sb = new StringBuilder();
			sb.AppendLine("{");
			// Index is always written. Every optional entry after it ends with a comma, which
			// stays valid because isSelected is always written last without one.
			sb.AppendLine("index: " + (this.Index).ToString() + ", ");
			if (this.InnerLabel != null)
			{
				// Backslashes are doubled before quotes are escaped; in the other order, the
				// backslash added in front of each quote would itself be doubled. A quote comes
				// out as a backslash followed by the quote, and a lone backslash as two
				// backslashes.
				sb.AppendLine("innerLabel: \"" + this.InnerLabel.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\", ");
			}
			if (this.OuterLabel != null)
			{
				sb.AppendLine("outerLabel: \"" + this.OuterLabel.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\", ");
			}
			if (this.Appearance != null)
			{
				sb.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
			}
			if (this.InnerLabelAppearance != null)
			{
				sb.AppendLine("innerLabelAppearance: " + this.InnerLabelAppearance.Serialize() + ", ");
			}
			if (this.OuterLabelAppearance != null)
			{
				sb.AppendLine("outerLabelAppearance: " + this.OuterLabelAppearance.Serialize() + ", ");
			}
			if (this.SlicePoints != null)
			{
				sb.AppendLine("slicePoints: [");
				for (int i = 0; i < this.SlicePoints.Length; i++)
				{
					// Points are written one per line; the separating comma lands at the start of
					// the following line.
					sb.AppendLine("{ x: " + this.SlicePoints[i].X.ToString() + ", y: " + this.SlicePoints[i].Y.ToString() + " }");
					if (i < this.SlicePoints.Length - 1)
					{
						sb.Append(",");
					}
				}
				sb.AppendLine("], ");
			}
			// Bounds and positions are written as they currently stand, so calling ScaleByViewport
			// first yields viewport fractions.
			if (this.InnerLabelBounds != null)
			{
				sb.AppendLine("innerLabelBounds: { left: " + this.InnerLabelBounds.Left.ToString() + ", top: " + this.InnerLabelBounds.Top.ToString() + ", width: " + this.InnerLabelBounds.Width.ToString() + ", height: " + this.InnerLabelBounds.Height.ToString() + "}, ");
			}
			if (this.OuterLabelBounds != null)
			{
				sb.AppendLine("outerLabelBounds: { left: " + this.OuterLabelBounds.Left.ToString() + ", top: " + this.OuterLabelBounds.Top.ToString() + ", width: " + this.OuterLabelBounds.Width.ToString() + ", height: " + this.OuterLabelBounds.Height.ToString() + "}, ");
			}
			if (this.InnerLabelPosition != null)
			{
				sb.AppendLine("innerLabelPosition: { x: " + this.InnerLabelPosition.X.ToString() + ", y: " + this.InnerLabelPosition.Y.ToString() + "}, ");
			}
			if (this.OuterLabelPosition != null)
			{
				sb.AppendLine("outerLabelPosition: { x: " + this.OuterLabelPosition.X.ToString() + ", y: " + this.OuterLabelPosition.Y.ToString() + "}, ");
			}

			sb.AppendLine("isSelected: " + (this.IsSelected ? "true" : "false"));
			sb.AppendLine("}");

			return sb.ToString();
		}
	}
}
