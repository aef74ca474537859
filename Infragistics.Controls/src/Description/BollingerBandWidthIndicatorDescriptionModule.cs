/*
 * Registers Bollinger band width indicator descriptions with a context by forwarding it to the
 * matching metadata class.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BollingerBandWidthIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			BollingerBandWidthIndicatorDescriptionMetadata.Register(context);
		}
	}
} // Infragistics.Controls.Description
