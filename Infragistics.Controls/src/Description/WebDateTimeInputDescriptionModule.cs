/*
 * Registers the date-time input with a context. The mask input base module is registered first,
 * then this type's metadata.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class WebDateTimeInputDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// The base module runs before this type's metadata is registered.
			WebMaskInputBaseDescriptionModule.Register(context);
			WebDateTimeInputDescriptionMetadata.Register(context);
			
		}
	}
}
