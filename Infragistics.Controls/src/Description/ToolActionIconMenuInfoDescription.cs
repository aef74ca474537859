/*
 * Describes a ToolActionIconMenuInfo. It inherits TooltipDelay and IsMenuOpenOnStart from
 * ToolActionIconButtonInfoDescription and only changes Type and its marshalling fields.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionIconMenuInfoDescription : Infragistics.Controls.Description.ToolActionIconButtonInfoDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionIconMenuInfo";
			}
		}

		
		
		
		
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "ToolActionIconMenuInfo";
	}
}

#pragma warning restore 1591
