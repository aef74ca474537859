using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the ValuesChanging event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	public class SelectedItemsChangingEventArgs : SelectedItemsChangedEventArgs
	{
		/// <summary>
		/// Determines whether or not the event should be canceled.
		/// </summary>
		[DontObfuscate]
		public bool Cancel { get; set; }
		/// <summary>Initializes a new instance of the SelectedItemsChangingEventArgs class.</summary>
		/// <param name="oldItems">A collection of previously selected items.</param>
		/// <param name="newItems">A collection of newly selected items.</param>
		/// <param name="currentItems">A collection of all currently selected items.</param>
		public SelectedItemsChangingEventArgs(IList oldItems, IList newItems, IList currentItems)
			: base(oldItems, newItems, currentItems)
		{
		}
	}
}
