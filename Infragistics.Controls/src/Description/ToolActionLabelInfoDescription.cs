/*
 * Describes a ToolActionLabelInfo. All its properties come from ToolActionInfoDescription; it only
 * overrides Type and declares its own marshalling fields, aliased to the Type string.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionLabelInfoDescription : Infragistics.Controls.Description.ToolActionInfoDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionLabelInfo";
			}
		}

		
		
		
		
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "ToolActionLabelInfo";
	}
}

#pragma warning restore 1591
