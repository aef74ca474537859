/*
 * Describes the context handed to a row-selector template, with one Implicit property that holds
 * the template details. Setting it stores the value and reports "Implicit" through MarkDirty.
 */
using System;
using Infragistics.Utility;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebRowSelectorTemplateContextDescription : Description
	{
		#region Type
		public virtual string Type
		{
			get
			{
				return "WebRowSelectorTemplateContext";
			}
		}
		#endregion

		public WebRowSelectorTemplateContextDescription()
		{
		}

		#region Implicit
		private WebRowSelectorTemplateDetailsDescription _implicit;

		[System.Runtime.CompilerServices.ClientName("implicit")]
		public WebRowSelectorTemplateDetailsDescription Implicit
		{
			get
			{
				return _implicit;
			}
			set
			{
				_implicit = value;
				this.MarkDirty("Implicit");
			}
		}
		#endregion

		[System.Runtime.CompilerServices.DontObfuscate()]
		private static bool __marshalByValue = true;

		/// <summary>
		/// Matches the "__qualifiedNameTS" value in this type's metadata and pairs with the
		/// "__marshalByValue" flag above.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscate()]
		private static string __marshalByValueAlias = "RowSelectorTemplateContext";
	}
}
