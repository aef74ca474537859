/*
 * Holds the old, new and current selected items of a multi-item selection event as object arrays,
 * with a virtual Type. Setters keep the array reference they are given, so later changes to that
 * array show through the property.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SelectedItemsChangedEventArgsDescription : Description
	{
	
	public virtual string Type
	{
		get
		{
			return "SelectedItemsChangedEventArgs";
		}
	}
	

		private object[] _oldItems;
		private object[] _newItems;
		private object[] _currentItems;
	public SelectedItemsChangedEventArgsDescription()
	{
	}

	
		[ClientName("oldItems")]
			public object[]  OldItems { get { return this._oldItems; } set { this._oldItems = value; this.MarkDirty("OldItems"); } }

	
		[ClientName("newItems")]
			public object[]  NewItems { get { return this._newItems; } set { this._newItems = value; this.MarkDirty("NewItems"); } }

	
		[ClientName("currentItems")]
			public object[]  CurrentItems { get { return this._currentItems; } set { this._currentItems = value; this.MarkDirty("CurrentItems"); } }

	
	}
}
