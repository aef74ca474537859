/*
 * Registers the range slider with a context in order: the slider base module, then the value event
 * arguments, then the range slider's own metadata.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class WebRangeSliderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebSliderBaseDescriptionModule.Register(context);
			WebRangeSliderValueEventArgsDescriptionMetadata.Register(context);
			WebRangeSliderDescriptionMetadata.Register(context);
		}
	}
} // namespace Infragistics.Controls.Description
