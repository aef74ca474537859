/*
 * Carries the checked and indeterminate flags of a checkbox change as a description object whose
 * type name is "CheckboxChangeEventArgs". Each setter stores its flag and then hands its property
 * name to MarkDirty, and that name matches the key the metadata class registers for it.
 */
using Infragistics.Controls.Description;

using System;

namespace Infragistics.Controls.Description
{
	#region Class: CheckboxChangeEventArgsDescription
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class CheckboxChangeEventArgsDescription : Description
	{
		/// <summary>
		/// Both flags start false until a setter runs.
		/// </summary>
		private bool _isChecked;
		private bool _isIndeterminate;

	    public virtual string Type
	    {
		    get
		    {
		        return "CheckboxChangeEventArgs";
		    }
	    }

		public CheckboxChangeEventArgsDescription() { }

		[System.Runtime.CompilerServices.ClientNameAttribute("isChecked")]
		public bool IsChecked 
		{
			get
			{
				return this._isChecked;
			}
			set
			{
				this._isChecked = value;
				this.MarkDirty("IsChecked");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("isIndeterminate")]
		public bool IsIndeterminate 
		{
			get
			{
				return this._isIndeterminate;
			}
			set
			{
				this._isIndeterminate = value;
				this.MarkDirty("IsIndeterminate");
			}
		}
	}
    #endregion // CheckboxChangeEventArgsDescription
}
