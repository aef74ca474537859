/*
 * Registers the checkbox base description by handing the context directly to
 * WebCheckboxBaseDescriptionMetadata.Register.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebCheckboxBaseDescriptionModule 
	{
		public static void Register( TypeDescriptionContext context )
		{
			WebCheckboxBaseDescriptionMetadata.Register( context );
		}
	}
}
