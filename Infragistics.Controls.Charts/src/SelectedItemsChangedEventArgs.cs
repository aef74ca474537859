/*
 * Bundles three lists for a multi-selection change: the items that left the selection, the items
 * that joined it, and the whole selection afterward. Handlers read them, and only the assembly can
 * reassign them. The Cancel-bearing subclass forwards to this constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the ValuesChanged event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public class SelectedItemsChangedEventArgs : EventArgs
	{
		/// <summary>
		/// A collection of previously selected items.
		/// </summary>
		[BlazorByValueArray]
		public IList OldItems { get; internal set; }
		/// <summary>
		/// A collection of newly selected items.
		/// </summary>
		[BlazorByValueArray]
		public IList NewItems { get; internal set; }
		/// <summary>
		/// A collection of all currently selected items.
		/// </summary>
		[BlazorByValueArray]
		public IList CurrentItems { get; internal set; }
		/// <summary>Initializes a new instance of the SelectedItemsChangedEventArgs class.</summary>
		/// <param name="oldItems">A collection of previously selected items.</param>
		/// <param name="newItems">A collection of newly selected items.</param>
		/// <param name="currentItems">A collection of all currently selected items.</param>
		public SelectedItemsChangedEventArgs(IList oldItems, IList newItems, IList currentItems)
		{
			// The lists are stored by reference, so later edits by the caller show through here,
			// and null lists are accepted.
			OldItems = oldItems;
			NewItems = newItems;
			CurrentItems = currentItems;
		}
	}
}
