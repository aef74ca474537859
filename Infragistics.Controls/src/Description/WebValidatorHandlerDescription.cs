/*
 * Describes a validator handler through its Type name alone; it declares no properties, so
 * instances carry nothing but that name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebValidatorHandlerDescription : Description
	{
		public virtual string Type
		{
			get { return "WebValidatorHandler"; }
		}

		public WebValidatorHandlerDescription()
		{
		}
	}
}
