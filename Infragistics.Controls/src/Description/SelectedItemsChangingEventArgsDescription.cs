/*
 * Adds a Cancel flag, false by default, to the multi-item selection description, and overrides
 * Type to report SelectedItemsChangingEventArgs.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SelectedItemsChangingEventArgsDescription : SelectedItemsChangedEventArgsDescription
	{
	
	public override string Type
	{
		get
		{
			return "SelectedItemsChangingEventArgs";
		}
	}
	

		private bool _cancel;
	public SelectedItemsChangingEventArgsDescription()
	{
	}

	
		[ClientName("cancel")]
			public bool  Cancel { get { return this._cancel; } set { this._cancel = value; this.MarkDirty("Cancel"); } }

	
	}
}
