/*
 * Describes a row-toggle event argument whose single Detail property holds a
 * WebRowToggleEventArgsDetailDescription. Setting it stores the value and calls MarkDirty with
 * "Detail".
 */
using System;
using Infragistics.Utility;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebRowToggleEventArgsDescription : Description
	{
		#region Type
		public virtual string Type
		{
			get
			{
				return "WebRowToggleEventArgs";
			}
		}
		#endregion

		public WebRowToggleEventArgsDescription()
		{
		}

		#region Detail
		private WebRowToggleEventArgsDetailDescription _detail;

		[System.Runtime.CompilerServices.ClientName("detail")]
		public WebRowToggleEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				this.MarkDirty("Detail");
			}
		}
		#endregion

		[System.Runtime.CompilerServices.DontObfuscate()]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias equals the "__qualifiedNameTS" value in this type's metadata, which is the
		/// type name without its Web prefix.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate()]
		private static string __marshalByValueAlias = "RowToggleEventArgs";
	}
}
