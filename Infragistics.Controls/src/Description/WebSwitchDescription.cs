/*
 * Describes a switch by reusing the checkbox-base description; it only overrides Type to return
 * "WebSwitch".
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebSwitchDescription : WebCheckboxBaseDescription
	{
		public override string Type
		{
			get
			{
				return "WebSwitch";
			}
		}
		}
}
