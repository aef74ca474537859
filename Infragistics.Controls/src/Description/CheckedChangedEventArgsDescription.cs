/*
 * Carries the index and checked state of one changed item as a description whose type name is
 * "CheckedChangedEventArgs". Each setter stores its value and then passes the property name to
 * MarkDirty, and that name matches a key in the metadata class.
 */
using Infragistics.Controls.Description;

using System;

namespace Infragistics.Controls.Description
{
	#region Class: CheckedChangedEventArgsDescription
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class CheckedChangedEventArgsDescription : Description
	{
		/// <summary>
		/// Index starts at 0, and the setter accepts any int, negatives included.
		/// </summary>
		private int _index;
		private bool _isChecked;

	    public virtual string Type
	    {
		    get
		    {
		        return "CheckedChangedEventArgs";
		    }
	    }

		public CheckedChangedEventArgsDescription() { }

		[System.Runtime.CompilerServices.ClientNameAttribute("index")]
		public int Index 
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
				this.MarkDirty("Index");
			}
		}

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
	}
    #endregion // CheckedChangedEventArgsDescription
}
