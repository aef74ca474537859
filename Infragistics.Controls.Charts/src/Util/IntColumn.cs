/*
 * Holds a list of ints. Populate appends 0 to count-1 after any existing entries, so a repeated
 * call adds duplicates. Sort then reorders the entries with the given comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Util
{
	public class IntColumn : IEnumerable
	{
		public List<int> Values { get; set; }

		public IntColumn()
		{
			Values = new List<int>();
		}

		public void Populate(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Values.Add(i);
			}
		}

		public void Sort(IntColumnComparison comparison)
		{
			Values.Sort((i1, i2) => comparison(i1, i2));
		}

		public IEnumerator GetEnumerator()
		{
			return this.Values.GetEnumerator();
		}
	}
}
