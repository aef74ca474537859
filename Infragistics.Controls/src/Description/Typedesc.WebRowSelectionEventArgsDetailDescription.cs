/*
 * Describes the detail payload of a row-selection event. It holds four string references for the
 * old, new, added and removed selections, a flag for whether all rows are selected, a flag for
 * whether the event is cancelled, and an untyped owner. Every setter stores the value and then
 * calls MarkDirty with the property's name, which matches that property's key in the companion
 * metadata dictionary.
 */
using System;
using Infragistics.Utility;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebRowSelectionEventArgsDetailDescription : Description
	{
		#region Type
		public virtual string Type
		{
			get
			{
				return "WebRowSelectionEventArgsDetail";
			}
		}
		#endregion

		public WebRowSelectionEventArgsDetailDescription()
		{
		}

		#region OldSelectionRef
		/// <summary>
		/// The four Ref properties are stored as strings here, although the metadata lists them
		/// with the DataRef:object kind.
		/// </summary>
		private string _oldSelectionRef;

		[System.Runtime.CompilerServices.ClientName("oldSelectionRef")]
		public string OldSelectionRef
		{
			get
			{
				return _oldSelectionRef;
			}
			set
			{
				_oldSelectionRef = value;
				this.MarkDirty("OldSelectionRef");
			}
		}
		#endregion

		#region NewSelectionRef
		private string _newSelectionRef;

		[System.Runtime.CompilerServices.ClientName("newSelectionRef")]
		public string NewSelectionRef
		{
			get
			{
				return _newSelectionRef;
			}
			set
			{
				_newSelectionRef = value;
				this.MarkDirty("NewSelectionRef");
			}
		}
		#endregion

		#region AddedRef
		private string _addedRef;

		[System.Runtime.CompilerServices.ClientName("addedRef")]
		public string AddedRef
		{
			get
			{
				return _addedRef;
			}
			set
			{
				_addedRef = value;
				this.MarkDirty("AddedRef");
			}
		}
		#endregion

		#region RemovedRef
		private string _removedRef;

		[System.Runtime.CompilerServices.ClientName("removedRef")]
		public string RemovedRef
		{
			get
			{
				return _removedRef;
			}
			set
			{
				_removedRef = value;
				this.MarkDirty("RemovedRef");
			}
		}
		#endregion

		#region AllRowsSelected
		private bool _allRowsSelected;

		[System.Runtime.CompilerServices.ClientName("allRowsSelected")]
		public bool AllRowsSelected
		{
			get
			{
				return _allRowsSelected;
			}
			set
			{
				_allRowsSelected = value;
				this.MarkDirty("AllRowsSelected");
			}
		}
		#endregion

		#region Cancel
		/// <summary>
		/// Starts false, the default for a bool field, until the setter assigns it.
		/// </summary>
		private bool _cancel;

		[System.Runtime.CompilerServices.ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
				this.MarkDirty("Cancel");
			}
		}
		#endregion

		#region Owner
		/// <summary>
		/// Typed as object and listed as "Unknown" in the metadata, so any value can be stored.
		/// </summary>
		private object _owner;

		[System.Runtime.CompilerServices.ClientName("owner")]
		public object Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
				this.MarkDirty("Owner");
			}
		}
		#endregion

		[System.Runtime.CompilerServices.DontObfuscate()]
		private static bool __marshalByValue = true;

		/// <summary>
		/// Same text as this type's "__qualifiedNameTS" metadata value, which is the type name
		/// without the Web prefix.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate()]
		private static string __marshalByValueAlias = "RowSelectionEventArgsDetail";
	}
}
