/*
 * Registers the card description type by passing the context straight to
 * WebCardDescriptionMetadata.Register, which is its only step.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebCardDescriptionModule 
	{
		public static void Register( TypeDescriptionContext context )
		{
			WebCardDescriptionMetadata.Register( context );
		}
	}
}
