/*
 * Holds the arcs of one doughnut ring and serializes them as an arcs array inside braces. Without
 * an arc list, the output is just an empty pair of braces.
 */
using System.Text;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class RingVisualData
	{
		public Infragistics.Controls.Charts.VisualData.ArcVisualDataList Arcs
		{
			get;
			set;
		}

		public string Serialize()
		{
			StringBuilder strBld = new StringBuilder();

			bool firstProperty = true;

			strBld.AppendLine("{");

			if (this.Arcs != null)
			{
				if (firstProperty)
				{
					firstProperty = false;
				}
				else
				{
					strBld.Append(", ");
				}

				strBld.AppendLine("arcs: [");
				// Each arc's own Serialize supplies its text, and commas go between arcs only.
				for (int i = 0; i < this.Arcs.Count; i ++)
				{
					if (i != 0)
					{
						strBld.Append(", ");
					}
					strBld.Append(this.Arcs[i].Serialize());
				}

				strBld.AppendLine("]");
			}

			strBld.AppendLine("}");

			return strBld.ToString();
		}
	}
}
