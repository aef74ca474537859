/*
 * Registers the radius axis by passing the context on to
 * NumericRadiusAxisDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{	
	[DontObfuscate]
	public class NumericRadiusAxisDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
    		NumericRadiusAxisDescriptionMetadata.Register(context);
		}
		
	}
}
