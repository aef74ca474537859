/*
 * Presents the doubles of a target list in the order set by a separate index list, so position i
 * reads target[sortedIndices[i]]. The indexer getter, enumeration and CopyTo all go through that
 * mapping, while Count and Contains read the target directly. The target is wrapped in a
 * ReadOnlyCollection, so IsReadOnly is true and the mutating members pass to its explicit
 * interface members, which throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Infragistics.Controls.Charts.Util
{
	public class SortedReadOnlyDoubleCollection : IList<double>
	{
		ReadOnlyCollection<double> _target;
		IList<int> _sortedIndices;

		public SortedReadOnlyDoubleCollection(IList<double> target, IList<int> sortedIndices)
		{
			this._target = new ReadOnlyCollection<double>(target);
			this._sortedIndices = sortedIndices;
		}

		public int IndexOf(double item)
		{
			// Finds the value's first raw position, then that position's rank. For example, with
			// target [5, 1, 3] and sortedIndices [1, 2, 0], IndexOf(3) gives raw 2, then rank 1.
			int idx = this._target.IndexOf(item);
			return this._sortedIndices.IndexOf(idx);
		}

		public void Insert(int index, double item)
		{
			((IList<double>)this._target).Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			((IList<double>)this._target).RemoveAt(index);
		}

		public double this[int index]
		{
			get
			{
				int idx = this._sortedIndices[index];
				return this._target[idx];
			}
			set {
				((IList<double>)this._target)[index] = value;
			}
		}

		public void Add(double item)
		{
			((ICollection<double>)this._target).Add(item);
		}

		public void Clear()
		{
			((ICollection<double>)this._target).Clear();
		}

		public bool Contains(double item)
		{
			return this._target.Contains(item);
		}

		public void CopyTo(double[] array, int arrayIndex)
		{
			// Stops at the end of the destination array instead of throwing when it is too short.
			for (int i = 0;i < this.Count && arrayIndex + i < array.Length;i++) {
				array[arrayIndex + i] = this[i];
			}
		}

		public int Count
		{
			get { return this._target.Count; }
		}

		public bool IsReadOnly
		{
			get { return ((ICollection<double>)this._target).IsReadOnly; }
		}

		public bool Remove(double item)
		{
			return ((ICollection<double>)this._target).Remove(item);
		}

		public IEnumerator<double> GetEnumerator()
		{
			for (int i = 0; i < this._target.Count; i++)
			{
				yield return this[i];
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
