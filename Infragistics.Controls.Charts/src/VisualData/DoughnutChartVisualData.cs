/*
 * Sits at the top of the doughnut visual-data tree: series hold rings, rings hold arcs, and arcs
 * hold slices. ScaleByViewport walks all four levels and converts each slice against this chart's
 * Viewport. Serialize writes the chart's size, hole radius and viewport, then hands each series to
 * its own Serialize, which recurses down the same tree.
 */
using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.VisualData;
using System.Text;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class DoughnutChartVisualData
	{
		public Infragistics.Controls.Charts.VisualData.RingSeriesVisualDataList Series
		{
			get;
			set;
		}

		public Infragistics.RectData Viewport
		{
			get;
			set;
		}

		public double Height
		{
			get;
			set;
		}

		public double Width
		{
			get;
			set;
		}

		public double HoleRadius
		{
			get;
			set;
		}

		public double DipScalingRatio
		{
			get;
			set;
		}

		public DoughnutChartVisualData()
		{
			// Defaults to 1, so dipScalingRatio, which Serialize writes unconditionally, has a
			// value when no ratio is assigned.
			this.DipScalingRatio = 1;
		}

		public virtual void ScaleByViewport()
		{
			if (this.Series != null)
			{
				// Only slices are rescaled, each against the same viewport; arcs' leader lines are
				// left as they are.
				foreach (RingSeriesVisualData serie in this.Series)
				{
					foreach (RingVisualData ring in serie.Rings)
					{
						foreach (ArcVisualData arc in ring.Arcs)
						{
							foreach (SliceVisualData slice in arc.Slices)
							{
								slice.ScaleByViewport(this.Viewport);
							}
						}
					}
				}
			}
		}

		public string Serialize()
		{
			StringBuilder strBld = new StringBuilder();

			bool firstProperty = true;

			strBld.AppendLine("{");
			
			// Sizes that are NaN are left out of the output rather than written as NaN.
			if (!Double.IsNaN(this.Width))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("width: ");
				strBld.AppendLine(this.Width.ToString());
			}

			if (!Double.IsNaN(this.Height))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("height: ");
				strBld.AppendLine(this.Height.ToString());
			}

			if (!Double.IsNaN(this.HoleRadius))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}
				strBld.Append("holeRadius: ");
				strBld.AppendLine(this.HoleRadius.ToString());
			}

			if (this.Viewport != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.AppendLine("viewport: {");
				strBld.Append("left: " + this.Viewport.Left.ToString() + ", top: " + this.Viewport.Top.ToString() + ", width: " + this.Viewport.Width.ToString() + ", height: " + this.Viewport.Height.ToString());
				strBld.AppendLine("}");
			}

			if (this.Series != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.AppendLine("series: [");
				for (int i = 0; i < this.Series.Count; i++)
				{
					if (i != 0)
					{
						strBld.Append(", ");
					}
					strBld.Append(this.Series[i].Serialize());
				}

				strBld.AppendLine("]");
			}

			// dipScalingRatio is always written last and takes a leading comma only when some
			// earlier property was written.
			if (!firstProperty)
			{
				strBld.Append(", ");
			}

			strBld.Append("dipScalingRatio: " + this.DipScalingRatio.ToString());

			strBld.AppendLine("}");


			return strBld.ToString();
		}
	}
}
