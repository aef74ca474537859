/*
 * Registers NumericXAxis by forwarding the context to NumericXAxisDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{	
	[DontObfuscate]
	public class NumericXAxisDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
    		NumericXAxisDescriptionMetadata.Register(context);
		}
		
	}
}
