/*
 * Describes the details given to a row-selector template: the row's numeric index, its row ID and
 * key as untyped objects, and whether the row is selected. Each setter stores the value and calls
 * MarkDirty with the property name. Unlike the other descriptions here, it declares no
 * marshal-by-value fields, and its metadata has no "__marshalByValue" entry.
 */
using System;
using Infragistics.Utility;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebRowSelectorTemplateDetailsDescription : Description
	{
		#region Type
		public virtual string Type
		{
			get
			{
				return "WebRowSelectorTemplateDetails";
			}
		}
		#endregion

		public WebRowSelectorTemplateDetailsDescription()
		{
		}

		#region Index
		/// <summary>
		/// Stored as a double, matching the "Number:double" entry in the metadata.
		/// </summary>
		private double _index;

		[System.Runtime.CompilerServices.ClientName("index")]
		public double Index
		{
			get
			{
				return _index;
			}
			set
			{
				_index = value;
				this.MarkDirty("Index");
			}
		}
		#endregion

		#region RowID
		private object _rowID;

		[System.Runtime.CompilerServices.ClientName("rowID")]
		public object RowID
		{
			get
			{
				return _rowID;
			}
			set
			{
				_rowID = value;
				this.MarkDirty("RowID");
			}
		}
		#endregion

		#region Key
		private object _key;

		[System.Runtime.CompilerServices.ClientName("key")]
		public object Key
		{
			get
			{
				return _key;
			}
			set
			{
				_key = value;
				this.MarkDirty("Key");
			}
		}
		#endregion

		#region Selected
		private bool _selected;

		[System.Runtime.CompilerServices.ClientName("selected")]
		public bool Selected
		{
			get
			{
				return _selected;
			}
			set
			{
				_selected = value;
				this.MarkDirty("Selected");
			}
		}
		#endregion
	}
}
