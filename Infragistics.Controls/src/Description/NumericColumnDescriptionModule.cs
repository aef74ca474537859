/*
 * Registers NumericColumn by forwarding the context to NumericColumnDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{	
	[DontObfuscate]
	public class NumericColumnDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
    		NumericColumnDescriptionMetadata.Register(context);
		}
		
	}
}
