/*
 * Registers the radio through its metadata class, which first registers the event argument types
 * that its events use.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class WebRadioDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebRadioDescriptionMetadata.Register(context);
		}
	}
} // namespace Infragistics.Controls.Description
