/*
 * Provides a module Register entry point for the progress base that adds nothing to the given
 * context.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	public class WebProgressBaseDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
} // namespace Infragistics.Controls.Description
