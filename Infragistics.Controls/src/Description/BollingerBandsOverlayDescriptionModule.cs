/*
 * Registers Bollinger bands overlay descriptions by passing the context to
 * BollingerBandsOverlayDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BollingerBandsOverlayDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			BollingerBandsOverlayDescriptionMetadata.Register(context);
		}
	}
} // Infragistics.Controls.Description
