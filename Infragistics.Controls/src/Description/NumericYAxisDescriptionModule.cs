/*
 * Registers NumericYAxis by forwarding the context to NumericYAxisDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{	
	[DontObfuscate]
	public class NumericYAxisDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
    		NumericYAxisDescriptionMetadata.Register(context);
		}
		
	}
}
