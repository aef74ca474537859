/*
 * Description object for the grid validation service. It declares no properties, only the type
 * name WebGridValidationService, which Type returns.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridValidationServiceDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGridValidationService";
			}
		}
		
		public WebGridValidationServiceDescription() : base()
		{
			
		}
	}
}
