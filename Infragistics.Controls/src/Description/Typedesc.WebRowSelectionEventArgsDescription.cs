/*
 * Describes a row-selection event argument as a Description whose only data is a nested detail
 * description. Setting Detail stores the value and reports the property name through MarkDirty.
 */
using System;
using Infragistics.Utility;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebRowSelectionEventArgsDescription : Description
	{
		#region Type
		public virtual string Type
		{
			get
			{
				return "WebRowSelectionEventArgs";
			}
		}
		#endregion

		public WebRowSelectionEventArgsDescription()
		{
		}

		#region Detail
		private WebRowSelectionEventArgsDetailDescription _detail;

		[System.Runtime.CompilerServices.ClientName("detail")]
		public WebRowSelectionEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				// The string passed here matches the "Detail" key that the metadata class fills in
				// for this type.
				this.MarkDirty("Detail");
			}
		}
		#endregion

		/// <summary>
		/// Paired with the "__marshalByValue" Boolean entry in this type's metadata.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate()]
		private static bool __marshalByValue = true;

		[System.Runtime.CompilerServices.DontObfuscate()]
		private static string __marshalByValueAlias = "RowSelectionEventArgs";
	}
}
