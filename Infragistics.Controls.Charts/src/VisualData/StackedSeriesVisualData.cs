/*
 * Extends a series record with a list of fragment series. Scaling and serialization first handle
 * the base series and then each fragment in turn.
 */
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Charts.VisualData
{
	public class StackedSeriesVisualData : SeriesVisualData
	{
        public StackedSeriesVisualData()
        {
            this.FragmentSeries = new SeriesVisualDataList();
        }

        public SeriesVisualDataList FragmentSeries 
		{ 
			get; 
			set; 
		}

        internal override void ScaleByViewport()
        {
            base.ScaleByViewport();

            for (int i = 0; i < this.FragmentSeries.Count; i++)
            {
                this.FragmentSeries[i].ScaleByViewport();
            }
        }

        internal override void SerializeExtraProperties(StringBuilder sb)
        {
            base.SerializeExtraProperties(sb);
            // The fragment block, including its leading comma, is written only when fragments
            // exist, so an empty list adds nothing after the base properties. Fragments are
            // separated by commas inside the brackets.
            if (this.FragmentSeries != null && this.FragmentSeries.Count > 0)
            {
                sb.AppendLine(",");
                sb.AppendLine("fragmentSeries: [");
                for (int i = 0; i < this.FragmentSeries.Count; i++)
                {
                    if (i > 0)
                    {
                        sb.AppendLine(",");
                    }
                    sb.Append(this.FragmentSeries[i].Serialize());
                }
                sb.AppendLine("]");
            }
        }

    }
}
