/*
 * Holds the old and new selected item of a change event as untyped objects, stored by reference.
 * Type is virtual here so that the changing variant can report its own key.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SelectedItemChangedEventArgsDescription : Description
	{
	
	public virtual string Type
	{
		get
		{
			return "SelectedItemChangedEventArgs";
		}
	}
	

		private object _oldItem;
		private object _newItem;
	public SelectedItemChangedEventArgsDescription()
	{
	}

	
		[ClientName("oldItem")]
			public object  OldItem { get { return this._oldItem; } set { this._oldItem = value; this.MarkDirty("OldItem"); } }

	
		[ClientName("newItem")]
			public object  NewItem { get { return this._newItem; } set { this._newItem = value; this.MarkDirty("NewItem"); } }

	
	}
}
