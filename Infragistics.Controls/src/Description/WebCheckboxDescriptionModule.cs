/*
 * Registers the checkbox base first, which also registers its event-argument types, and then
 * registers WebCheckbox itself.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebCheckboxDescriptionModule 
	{
		public static void Register( TypeDescriptionContext context )
		{
			WebCheckboxBaseDescriptionModule.Register( context );
			WebCheckboxDescriptionMetadata.Register( context );
		}
	}

}
