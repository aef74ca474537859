/*
 * Wraps the detail of a grid validation status event in a single Detail property; setting it
 * records "Detail" through MarkDirty. The static marshal-by-value fields mark the type for passing
 * by value under the alias GridValidationStatusEventArgs, which matches the qualified name in its
 * metadata.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridValidationStatusEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGridValidationStatusEventArgs";
			}
		}
		
		public WebGridValidationStatusEventArgsDescription() : base()
		{
			
		}
	
		private WebGridValidationStatusEventArgsDetailDescription _detail;
		
		[ClientName("detail")]
		public WebGridValidationStatusEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridValidationStatusEventArgs";
	}
}
