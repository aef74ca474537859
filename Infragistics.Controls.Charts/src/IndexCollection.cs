/*
 * Keeps a list of integer indices with no repeats.
 */
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
	[TSWidget]
	[JAVAWidget]
	[SwiftWidget]
	[DartWidget]
	public class IndexCollection : ObservableCollection<int>
	{
		protected override void InsertItem(int index, int newItem)
		{
			// Adding a value already present is silently ignored.
			if (!Contains(newItem))
			{
				base.InsertItem(index, newItem);
			}			
		}

		protected override void SetItem(int index, int newItem)
		{
			// Setting a value found elsewhere moves it and keeps the old item, e.g. [1,2,3] with
			// position 0 set to 3 becomes [3,1,2].
			if (Contains(newItem))
			{
				Remove(newItem);
				InsertItem(index, newItem);
				return;
			}
			base.SetItem(index, newItem);
		}
	}
}
