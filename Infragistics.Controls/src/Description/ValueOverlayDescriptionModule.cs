/*
 * Registers value overlay descriptions by handing the context to
 * ValueOverlayDescriptionMetadata.Register, which does all the work.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
	[DontObfuscate]
	public class ValueOverlayDescriptionModule
	{
		#region Module Builder method overrides
		public static void Register(TypeDescriptionContext context)
		{
			ValueOverlayDescriptionMetadata.Register(context);
		
        }
		#endregion
	}
}
