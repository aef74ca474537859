/*
 * Describes the context passed to a grid toolbar template. Its single Implicit property holds a
 * WebGridBaseDirectiveDescription, and its setter stores that reference and passes "Implicit" to
 * MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{	
	[DontHideAttribute][DontObfuscateAttribute]public class WebGridToolbarTemplateContextDescription: Description{
		private WebGridBaseDirectiveDescription _implicit;
		public virtual string Type
		{
			get { return "WebGridToolbarTemplateContext"; }
		}
		public WebGridToolbarTemplateContextDescription() : base() {
}
		[ClientName("implicit")]public WebGridBaseDirectiveDescription Implicit{
			get 
			{
				return _implicit;
			}

			set 
			{
				_implicit = value;
				MarkDirty("Implicit");

			}
		}

		[DontObfuscateAttribute] private static bool __marshalByValue = true;
		[DontObfuscateAttribute] private static string __marshalByValueAlias = "GridToolbarTemplateContext";
	}
}
