/*
 * Entry point for registering ToolActionGroupHeader; it only forwards the context to
 * ToolActionGroupHeaderDescriptionMetadata.Register.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ToolActionGroupHeaderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionGroupHeaderDescriptionMetadata.Register(context);
		}
	}
}

#pragma warning restore 1591
