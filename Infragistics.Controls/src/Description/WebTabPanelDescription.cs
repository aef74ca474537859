/*
 * Describes a tab panel; it has no properties of its own beyond Type, which returns "WebTabPanel".
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabPanelDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebTabPanel";
			}
		}
		}
}
