/*
 * Describes a dropdown group, which carries no settings and only reports the type name
 * WebDropdownGroup.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDropdownGroupDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebDropdownGroup";
			}
		}

		public WebDropdownGroupDescription()
		{
		}
	}
}
