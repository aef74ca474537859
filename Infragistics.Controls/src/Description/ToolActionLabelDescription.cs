/*
 * Describes a ToolActionLabel, which adds no properties to ToolActionDescription and only reports
 * ToolActionLabel as its Type.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionLabelDescription : Infragistics.Controls.Description.ToolActionDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionLabel";
			}
		}
	}
}

#pragma warning restore 1591
