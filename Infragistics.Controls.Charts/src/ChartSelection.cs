using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains information about a selected item in a chart.
	/// </summary>
	[JsonAPIMarshalByValue]
	[JAVAWidget]
	[TSWidget]
	[HybridJavaWidget]
	public class ChartSelection
    {
		/// <summary>
		/// Gets or sets the item that has been selected in the charted data.
		/// </summary>
		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object Item
        {
			get;
			set;
        }

		/// <summary>
		/// Gets or sets the series that the selected item has been selected in.
		/// </summary>
		public Series Series
        {
			get;
			set;
        }

		public SeriesMatcher Matcher
		{
			get;
			set;
		}

		/// <summary>
		/// Compares <see cref="ChartSelection"/> with another instance
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
        public override bool Equals(object other)
        {
            ChartSelection selectedItem = other as ChartSelection;
            if (selectedItem == null)
            {
                return false;
            }
            else
            {
                return (object)selectedItem.Series == (object)this.Series && object.Equals(selectedItem.Item, this.Item);
            }
        }

		/// <summary>
		/// Gets the hash code for the selection.
		/// </summary>
		/// <returns></returns>
        public override int GetHashCode()
        {
            int result = 31;
            if (this.Item != null)
            {
                result = result ^ this.Item.GetHashCode();
            }

            if (this.Series != null)
            {
                result = result ^ this.Series.GetHashCode();
            }

            return result;
        }

        internal void EnsureMatcher(SeriesViewer target)
        {
            if (this.Matcher is not null && this.Series is null)
            {
                    Series[] series = SeriesMatcherHelper.FindMatches(target, this.Matcher);

                    if (series != null && series.Length > 0)
                    {
                        this.Series = series[0];
                    }
            }
        }
    }
}
