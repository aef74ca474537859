/*
 * Registers the child grid row description by handing the context directly to
 * WebChildGridRowDescriptionMetadata.Register.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebChildGridRowDescriptionModule 
	{
		public static void Register( TypeDescriptionContext context )
		{
			WebChildGridRowDescriptionMetadata.Register( context );
		}
	}
}
