/*
 * Adds a Cancel flag, false by default, to the selected item change description, and overrides
 * Type so instances report SelectedItemChangingEventArgs.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SelectedItemChangingEventArgsDescription : SelectedItemChangedEventArgsDescription
	{
	
	public override string Type
	{
		get
		{
			return "SelectedItemChangingEventArgs";
		}
	}
	

		private bool _cancel;
	public SelectedItemChangingEventArgsDescription()
	{
	}

	
		[ClientName("cancel")]
			public bool  Cancel { get { return this._cancel; } set { this._cancel = value; this.MarkDirty("Cancel"); } }

	
	}
}
