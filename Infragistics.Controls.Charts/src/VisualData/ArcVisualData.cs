/*
 * Groups the slices of one doughnut arc with an optional leader line. It shifts every slice into
 * viewport-relative coordinates and writes the arc as brace-delimited text, where each nested
 * slice writes its own part.
 */
using System.Text;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.VisualData;

namespace Infragistics.Controls.Charts.VisualData
{
	public class ArcVisualData
	{
		public SliceVisualDataList Slices
		{
			get;
			set;
		}

		public Infragistics.PrimitiveVisualData LeaderLine
		{
			get;
			set;
		}

		public void ScaleByViewport(Infragistics.RectData viewport)
		{
			// Delegates to each slice in turn; the leader line is not rescaled here.
			foreach (SliceVisualData visualData in this.Slices)
			{
				visualData.ScaleByViewport(viewport);
			}
		}

		public string Serialize()
		{
			StringBuilder strBld = new StringBuilder();

			// Tracks whether any property has been written yet, so a comma goes before every
			// property except the first.
			bool firstProperty = true;

			strBld.AppendLine("{");

			if (LeaderLine != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.Append("leaderLine: ");
				strBld.AppendLine(this.LeaderLine.Serialize());
			}

			if (this.Slices != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.AppendLine("slices: [");
				for (int i = 0; i < this.Slices.Count; i++)
				{
					if (i != 0)
					{
						strBld.Append(", ");
					}
					strBld.Append(this.Slices[i].Serialize());
				}
				strBld.AppendLine("]");
			}

			strBld.AppendLine("}");

			return strBld.ToString();
		}
	}
}
