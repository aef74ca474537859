/*
 * Registration entry point for ToolActionNumberInput; it only forwards the context to
 * ToolActionNumberInputDescriptionMetadata.Register.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class ToolActionNumberInputDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionNumberInputDescriptionMetadata.Register(context);
		}
	}
}

#pragma warning restore 1591
