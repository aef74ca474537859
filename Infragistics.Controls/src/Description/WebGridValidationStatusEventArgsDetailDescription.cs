/*
 * Carries the detail of a grid validation status event: the Status string and the Owner grid. Both
 * setters store the value and then call MarkDirty with the property name, so a change is tracked
 * even when the value is the same. The static fields mark the type as passed by value under the
 * alias GridValidationStatusEventArgsDetail.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridValidationStatusEventArgsDetailDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGridValidationStatusEventArgsDetail";
			}
		}
		
		public WebGridValidationStatusEventArgsDetailDescription() : base()
		{
			
		}
	
		private string _status;
		
		[ClientName("status")]
		public string Status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
				MarkDirty("Status");
			}
		}
	
		private WebGridBaseDirectiveDescription _owner;
		
		[ClientName("owner")]
		public WebGridBaseDirectiveDescription Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
				MarkDirty("Owner");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridValidationStatusEventArgsDetail";
	}
}
