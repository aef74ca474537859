/*
 * Registration entry point for ToolActionLabel; it forwards the context to
 * ToolActionLabelDescriptionMetadata.Register and does nothing else.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ToolActionLabelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionLabelDescriptionMetadata.Register(context);
		}
	}
}

#pragma warning restore 1591
