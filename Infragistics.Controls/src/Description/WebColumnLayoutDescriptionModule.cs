/*
 * Registers the column group module, which in turn registers WebColumn, before the layout
 * metadata. A single call therefore covers all three types in base-first order.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebColumnLayoutDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
			WebColumnGroupDescriptionModule.Register(context);
			WebColumnLayoutDescriptionMetadata.Register(context);
		}
	}
}
