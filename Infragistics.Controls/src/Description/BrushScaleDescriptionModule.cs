/*
 * Registers brush scale descriptions through BrushScaleDescriptionMetadata.Register, which also
 * registers the property-updated event arguments.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BrushScaleDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			BrushScaleDescriptionMetadata.Register(context);
		}
	}
} // Infragistics.Controls.Description
