/*
 * Describes validation errors as a Description with no members of its own beyond the fixed Type
 * name WebValidationErrors.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebValidationErrorsDescription : Description
	{
		public virtual string Type
		{
			get { return "WebValidationErrors"; }
		}

		public WebValidationErrorsDescription()
		{
		}
	}
}
