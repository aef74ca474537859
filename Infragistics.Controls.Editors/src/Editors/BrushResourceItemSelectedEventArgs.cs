/*
 * Carries the brush entry picked in the tree to BrushResourceItemSelected handlers; the entry is
 * fixed when the args are created.
 */
using System;

namespace Infragistics.Controls.Editors
{
	internal class BrushResourceItemSelectedEventArgs : EventArgs
	{
		internal BrushResourceItemSelectedEventArgs(PropertyGridBrushResourceItem selectedBrushResourceItem)
		{
			this.SelectedBrushResourceItem = selectedBrushResourceItem;
		}

		internal PropertyGridBrushResourceItem SelectedBrushResourceItem
		{
			get;
			private set;
		}
	}
}
