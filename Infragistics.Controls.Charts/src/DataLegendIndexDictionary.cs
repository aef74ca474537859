/*
 * Dictionary keyed by series index. Populate adds or overwrites an entry, and ToArray reads values
 * out in a caller-chosen index order.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	internal class DataLegendIndexDictionary<TValue> : Dictionary<int, TValue>
	{
		#region Methods
		public void Populate(int index, TValue item)
		{
			if (this.ContainsKey(index))
			{
				this[index] = item;
			}
			else
			{
				this.Add(index, item);
			}
		}

		/// <summary>
		/// Uses the dictionary indexer, so an index with no entry throws KeyNotFoundException.
		/// Repeated indexes repeat values: [2, 0, 2] yields this[2], this[0], this[2].
		/// </summary>
		internal TValue[] ToArray(List<int> seriesIndexes)
		{
			List<TValue> result = new List<TValue>();

			foreach (int seriesIndex in seriesIndexes)
			{
				result.Add(this[seriesIndex]);
			}

			return result.ToArray();
		}
		#endregion
	}
}
