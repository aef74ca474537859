/*
 * Describes one doughnut ring series: its name, label placement, leader-line settings and rings.
 * Serialize writes the scalar settings, leaving out null strings and NaN numbers, and then appends
 * the text each ring serializes for itself.
 */
using System;
using System.Text;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.VisualData;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class RingSeriesVisualData
	{
		public string Name
		{
			get;
			set;
		}

		public double LabelExtent
		{
			get;
			set;
		}

		public string LabelsPosition
		{
			get;
			set;
		}

		public string LeaderLineType
		{
			get;
			set;
		}

		public bool LeaderLineVisibility
		{
			get;
			set;
		}

		public double LeaderLineMargin
		{
			get;
			set;
		}

		public RingVisualDataList Rings
		{
			get;
			set;
		}

		public string Serialize()
		{
			StringBuilder strBld = new StringBuilder();

			bool firstProperty = true;

			strBld.AppendLine("{");

			// Each optional string is written only when non-null and is wrapped in single quotes.
			if(this.Name != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}
				strBld.Append("name: ");
				strBld.AppendLine("'" + this.Name + "'");
			}

			// Numeric settings are dropped only when NaN; a zero value is still written.
			if (!Double.IsNaN(LabelExtent))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}
				strBld.Append("labelExtent: ");
				strBld.AppendLine(this.LabelExtent.ToString());
			}

			if (this.LabelsPosition != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}
				strBld.Append("labelsPosition: ");
				strBld.AppendLine("'" + this.LabelsPosition + "'");
			}

			if (this.LeaderLineType != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}
				strBld.Append("leaderLineType: ");
				strBld.AppendLine("'" + this.LeaderLineType + "'");
			}

			// Leader-line visibility is always written, as a literal true or false rather than the
			// capitalised text bool.ToString gives.
			strBld.Append(", leaderLineVisibility: ");
			strBld.AppendLine(this.LeaderLineVisibility ? "true" : "false");

			if (!Double.IsNaN(this.LeaderLineMargin))
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}
				strBld.Append("leaderLineMargin: ");
				strBld.AppendLine(this.LeaderLineMargin.ToString());
			}

			strBld.AppendLine(", rings: [");
			// Rings are separated by commas with none before the first, and the closing text ends
			// both the rings array and the series object.
			for (int i = 0; i < this.Rings.Count; i++)
			{
				if (i != 0)
				{
					strBld.Append(", ");
				}
				strBld.Append(this.Rings[i].Serialize());
			}

			strBld.AppendLine("]}");

			return strBld.ToString();
		}
	}
}
