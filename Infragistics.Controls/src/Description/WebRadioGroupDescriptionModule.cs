/*
 * Registers the radio group with a context by handing it to the radio group metadata class, which
 * adds its constructor and property descriptions.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class WebRadioGroupDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebRadioGroupDescriptionMetadata.Register(context);
		}
	}
} // namespace Infragistics.Controls.Description
