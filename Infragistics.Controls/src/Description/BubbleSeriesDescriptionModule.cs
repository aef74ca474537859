/*
 * Registers bubble series descriptions, and through them the size and brush scale descriptions, by
 * forwarding to BubbleSeriesDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BubbleSeriesDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			BubbleSeriesDescriptionMetadata.Register(context);
		}
	}
} // Infragistics.Controls.Description
