/*
 * Holds the previous and new item of a single-selection change. The setters are internal, so
 * handlers can read the values but not replace them. The changing-event subclass adds a Cancel
 * flag and forwards to this constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the ValueChanged event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public class SelectedItemChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Previously selected item
		/// </summary>
		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object OldItem { get; internal set; }
		/// <summary>
		/// Newly selected item
		/// </summary>
		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object NewItem { get; internal set; }
		/// <summary>Initializes a new instance of the SelectedItemChangedEventArgs class.</summary>
		/// <param name="oldItem">Previously selected item</param>
		/// <param name="newItem">Newly selected item</param>
		public SelectedItemChangedEventArgs(object oldItem, object newItem)
		{
			// Either value may be null; no check is made.
			OldItem = oldItem;
			NewItem = newItem;
		}
	}
}
