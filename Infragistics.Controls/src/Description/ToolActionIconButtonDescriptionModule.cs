/*
 * Registration entry point for ToolActionIconButton; ToolActionIconMenuDescriptionModule also
 * calls it before it registers the menu type.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ToolActionIconButtonDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionIconButtonDescriptionMetadata.Register(context);
		}
	}
}

#pragma warning restore 1591
