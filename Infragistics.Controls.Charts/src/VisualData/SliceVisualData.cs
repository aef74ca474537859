/*
 * Describes one doughnut slice: its pie geometry, label, background path, origins, angles, and
 * exploded and selected flags. ScaleByViewport rewrites the two origins as fractions of a
 * viewport. Serialize writes the nested objects through their own Serialize methods, followed by
 * the flags, origins, index, radius, visibility and angles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.VisualData;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class SliceVisualData
	{
		public Infragistics.Controls.Charts.VisualData.PieSliceVisualData PieSlice
		{
			get;
			set;
		}

		public Infragistics.BrushAppearanceData Outline
		{
			get;
			set;
		}

		public Infragistics.Controls.Charts.VisualData.DoughnutChartLabelVisualData LabelVisualData
		{
			get;
			set;
		}

		public Infragistics.PrimitiveVisualData BackgroundPath
		{
			get;
			set;
		}

		public Infragistics.PointData Origin
		{
			get;
			set;
		}

		public Infragistics.PointData ExplodedOrigin
		{
			get;
			set;
		}

		public bool IsExploded
		{
			get;
			set;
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

		public double Radius
		{
			get;
			set;
		}

		public double StartAngle
		{
			get;
			set;
		}

		public double EndAngle
		{
			get;
			set;
		}

		public bool Visibility
		{
			get;
			set;
		}

		public void ScaleByViewport(Infragistics.RectData viewport)
		{
			// Each origin maps as (coordinate - viewport origin) / viewport extent. With viewport
			// left 50, top 0, width 100 and height 200, an origin at (100, 50) becomes (0.5,
			// 0.25). The label and other members are left as they are.
			this.Origin = new Infragistics.PointData((this.Origin.X - viewport.Left) / viewport.Width, (this.Origin.Y - viewport.Top) / viewport.Height);
			this.ExplodedOrigin = new Infragistics.PointData((this.ExplodedOrigin.X - viewport.Left) / viewport.Width, (this.ExplodedOrigin.Y - viewport.Top) / viewport.Height);
		}

		public string Serialize()
		{
			StringBuilder strBld = new StringBuilder();

			bool firstProperty = true;

			strBld.AppendLine("{");

			if(this.PieSlice != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("pieSlice: ");
				strBld.AppendLine(this.PieSlice.Serialize());
			}

			if (this.LabelVisualData != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("labelVisualData: ");
				strBld.AppendLine(this.LabelVisualData.Serialize());
			}

			if(this.BackgroundPath != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("backgroundPath: ");
				strBld.AppendLine(this.BackgroundPath.Serialize());
			}

			// From here on isExploded is always written, so firstProperty is false for every later
			// property.
			if (firstProperty)
			{
				firstProperty = false;
			}
			else
			{
				strBld.Append(", ");
			}
			strBld.Append("isExploded: ");
			// bool.ToString gives True or False, so the text is lowercased to match the literals
			// used elsewhere.
			strBld.AppendLine(this.IsExploded.ToString().ToLowerInvariant());

			if (firstProperty)
			{
				firstProperty = false;
			}
			else
			{
				strBld.Append(", ");
			}
			strBld.Append("isSelected: ");
			strBld.AppendLine(this.IsSelected.ToString().ToLowerInvariant());
			
			// An origin is written only when both coordinates are numbers; if either is NaN, the
			// whole origin is left out.
			if (!Double.IsNaN(this.ExplodedOrigin.X) && !Double.IsNaN(this.ExplodedOrigin.Y))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("explodedOrigin: ");
				strBld.AppendLine("{ x: " + this.ExplodedOrigin.X.ToString() + ", y: " + this.ExplodedOrigin.Y.ToString() + "}");
			}

			if (!Double.IsNaN(this.Origin.X) && !Double.IsNaN(this.Origin.Y))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("origin: ");
				strBld.AppendLine("{ x: " + this.Origin.X.ToString() + ", y: " + this.Origin.Y.ToString() + "}");
			}

			// Index is an int, and an int cast to double is never NaN, so this entry is always
			// written.
			if (!Double.IsNaN((double)this.Index))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("index: ");
				strBld.AppendLine(this.Index.ToString());
			}

			if (!Double.IsNaN(this.Radius))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("radius: ");
				strBld.AppendLine(this.Radius.ToString());
			}

			// isExploded has always been written by this point, so the leading comma always
			// follows an earlier property.
			strBld.Append(", visibility: ");
			strBld.AppendLine(this.Visibility ? "true" : "false");

			// Angles are skipped only when NaN; a zero angle is still written.
			if (!Double.IsNaN(this.StartAngle))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("startAngle: ");
				strBld.AppendLine(this.StartAngle.ToString());
			}

			if (!Double.IsNaN(this.EndAngle))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("endAngle: ");
				strBld.AppendLine(this.EndAngle.ToString());
			}

			strBld.AppendLine("}");

			return strBld.ToString();
		}
	}
}
