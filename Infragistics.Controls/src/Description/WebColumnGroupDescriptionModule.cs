/*
 * Registers WebColumn's module before WebColumnGroup's metadata, so the column type that Children
 * holds is registered in the context first.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebColumnGroupDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			WebColumnDescriptionModule.Register(context);
			WebColumnGroupDescriptionMetadata.Register(context);
		}
	}
}
