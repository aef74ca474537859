/*
 * Registers the card media description by handing the context directly to
 * WebCardMediaDescriptionMetadata.Register.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebCardMediaDescriptionModule 
	{
		public static void Register( TypeDescriptionContext context )
		{
			WebCardMediaDescriptionMetadata.Register( context );
		}
	}
}
