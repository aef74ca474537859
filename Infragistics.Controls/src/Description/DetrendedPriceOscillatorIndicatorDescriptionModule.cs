/*
 * Registers the DetrendedPriceOscillatorIndicator description by delegating to its metadata's
 * Register.
 */
namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class DetrendedPriceOscillatorIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			DetrendedPriceOscillatorIndicatorDescriptionMetadata.Register(context);
		}
	}

}
