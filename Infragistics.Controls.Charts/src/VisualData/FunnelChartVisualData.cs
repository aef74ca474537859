/*
 * Holds a funnel chart's slices, colors, viewport and selection, and converts each slice into
 * viewport-relative coordinates. Serialize writes only the name, slices, viewport and scaling
 * ratio, as brace-delimited text.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class FunnelChartVisualData
	{
		public FunnelChartVisualData()
		{
			// Starting with an empty slice list lets ScaleByViewport and Serialize iterate before
			// any slice is added.
			this.DipScalingRatio = 1.0;
			this.Slices = new FunnelSliceVisualDataList();
		}

		public Infragistics.Controls.Charts.VisualData.FunnelSliceVisualDataList Slices
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public Infragistics.RectData Viewport
		{
			get;
			set;
		}

		public bool IsInverted
		{
			get;
			set;
		}

		public Infragistics.ColorData BackgroundColor
		{
			get;
			set;
		}

		public Infragistics.ColorData ForegroundColor
		{
			get;
			set;
		}

		public double Opacity
		{
			get;
			set;
		}

		public Infragistics.ColorData BorderBrush
		{
			get;
			set;
		}

		public IList SelectedItems
		{
			get;
            internal set;
		}

		public double DipScalingRatio
		{
			get;
			set;
		}

		public void ScaleByViewport()
		{
			foreach (var slice in this.Slices)
			{
				slice.ScaleByViewport(this.Viewport);
			}
		}

		public string Serialize()
		{
			var sb = new StringBuilder();
			sb.AppendLine("{");
			// A null name is written as an empty quoted string, so the name entry is always
			// present.
			if (this.Name != null)
			{
				sb.AppendLine("name: \"" + this.Name + "\", ");
			}
			else
			{
				sb.AppendLine("name: \"\", ");
			}

			// The slices entry is omitted when the list is empty; when present it ends with a
			// comma because the viewport follows.
			if (this.Slices != null && this.Slices.Count > 0)
			{
				sb.AppendLine("slices: [");
				for (int i = 0; i < this.Slices.Count; i++)
				{
					var slice = this.Slices[i].Serialize();
					sb.Append(slice);
					if (i < this.Slices.Count - 1)
					{
						sb.AppendLine(", ");
					}
				}
				sb.AppendLine("],");
			}
			// Viewport is read without a null check, so it must be set before Serialize is called.
			sb.AppendLine("viewport: {");
			sb.Append("left: " + this.Viewport.Left.ToString() + ", top: " + this.Viewport.Top.ToString() + ", width: " + this.Viewport.Width.ToString() + ", height: " + this.Viewport.Height.ToString());
			sb.AppendLine("},");
			sb.Append("dipScalingRatio: " + this.DipScalingRatio.ToString());
			sb.AppendLine("}");

			return sb.ToString();
		}
	}
}
