/*
 * Describes a grid validation state as a Status string and an Errors object. Each setter stores
 * the new value and names the property in MarkDirty, so changes are tracked per property. Status
 * is a plain string here, while its metadata lists the values VALID and INVALID.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridValidationStateDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGridValidationState";
			}
		}
		
		public WebGridValidationStateDescription() : base()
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
	
		private WebValidationErrorsDescription _errors;
		
		[ClientName("errors")]
		public WebValidationErrorsDescription Errors
		{
			get
			{
				return _errors;
			}
			set
			{
				_errors = value;
				MarkDirty("Errors");
			}
		}
	}
}
