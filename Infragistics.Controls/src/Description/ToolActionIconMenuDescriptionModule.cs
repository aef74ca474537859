/*
 * Registers ToolActionIconMenu in a context after first registering the ToolActionIconButton type
 * it derives from, so one call leaves both names registered.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ToolActionIconMenuDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionIconButtonDescriptionModule.Register(context);
			ToolActionIconMenuDescriptionMetadata.Register(context);
		}
	}
}

#pragma warning restore 1591
