using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the ValueChanging event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	public class SelectedItemChangingEventArgs : SelectedItemChangedEventArgs
	{
		/// <summary>
		/// Determines whether or not the event should be canceled
		/// </summary>
		[DontObfuscate]
		public bool Cancel { get; set; }

		/// <summary>Initializes a new instance of the SelectedItemChangingEventArgs class.</summary>
		/// <param name="oldItem">Previously selected item</param>
		/// <param name="newItem">Newly selected item</param>
		public SelectedItemChangingEventArgs(object oldItem, object newItem)
			: base(oldItem, newItem)
		{
		}
	}
}
