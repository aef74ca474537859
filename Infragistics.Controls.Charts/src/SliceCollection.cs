/*
 * Keeps a list of slice items in which each Slice appears at most once. While the collection is
 * attached, membership is mirrored onto the slices themselves: the selection collection drives
 * IsSelected, and any other collection drives IsExploded. Inserting an item whose Slice is already
 * listed becomes a replacement through SetItem, which unflags the old slice and flags the new one.
 * Removal and clearing unflag the removed slices one at a time.
 */
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
	public class SliceCollection : ObservableCollection<SliceItem>
	{
		#region Constructor

		public SliceCollection()
		{
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// When false, membership changes leave slice flags untouched; the chart detaches a
		/// collection before it swaps in a new one.
		/// </summary>
		internal bool IsAttached { get; set; }

		internal bool UseForSelection { get; set; }

		#endregion // Properties

		#region Base class overrides

		protected override void InsertItem(int index, SliceItem item)
		{
			// Adding the very same item twice is ignored.
			if (this.Contains(item))
			{
				return;
			}

			// an item for the same slice replaces the existing one
			int existingIndex = this.FindSliceItemIndexBySlice(item.Slice);
			if (existingIndex != -1)
			{
				// Replacing in place keeps the count and position and runs the unflag-then-flag
				// logic in SetItem.
				base.SetItem(existingIndex, item);
				return;
			}

			base.InsertItem(index, item);

			if (this.IsAttached)
			{
				if (this.UseForSelection)
				{
					item.Slice.IsSelected = true;
				}
				else
				{
					item.Slice.IsExploded = true;
				}
			}
		}

		protected override void SetItem(int index, SliceItem item)
		{
			if (this.IsAttached)
			{
				if (this.UseForSelection)
				{
					this[index].Slice.IsSelected = false;
				}
				else
				{
					this[index].Slice.IsExploded = false;
				}
			}

			base.SetItem(index, item);

			if (this.IsAttached)
			{
				if (this.UseForSelection)
				{
					item.Slice.IsSelected = true;
				}
				else
				{
					item.Slice.IsExploded = true;
				}
			}
		}

		protected override void RemoveItem(int index)
		{
			SliceItem removedItem = this[index];
			base.RemoveItem(index);

			if (this.IsAttached)
			{
				if (this.UseForSelection)
				{
					removedItem.Slice.IsSelected = false;
				}
				else
				{
					removedItem.Slice.IsExploded = false;
				}
			}
		}

		/// <summary>
		/// Removing one item at a time, rather than clearing the base list, lets each removed slice
		/// be unflagged.
		/// </summary>
		protected override void ClearItems()
		{
			while (this.Count > 0)
			{
				this.RemoveItem(0);
			}
		}

		#endregion // Base class overrides

		#region Methods

		/// <summary>
		/// Matches by Slice, not by item instance, so a fresh item for a listed slice removes the
		/// listed one.
		/// </summary>
		public new bool Remove(SliceItem item)
		{
			int index = this.FindSliceItemIndexBySlice(item.Slice);
			if (index != -1)
			{
				this.RemoveItem(index);
				return true;
			}
			return false;
		}

		private int FindSliceItemIndexBySlice(Slice slice)
		{
			for (int i = 0; i < this.Count; i++)
			{
				// The object casts force a reference comparison of the slices.
				if ((object)this[i].Slice == (object)slice)
				{
					return i;
				}
			}
			return -1;
		}

		#endregion // Methods
	}
}
