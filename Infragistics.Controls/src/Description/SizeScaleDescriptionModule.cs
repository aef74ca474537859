/*
 * Exposes a single module entry point that forwards the context to
 * SizeScaleDescriptionMetadata.Register.
 */
using Infragistics.Web.ClientSerialization;
using Infragistics.Web.Design;

namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class SizeScaleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			SizeScaleDescriptionMetadata.Register(context);
		}
	}
}
