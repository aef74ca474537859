/*
 * Registers the tooltip container module and then the simple default tooltip metadata with the
 * given context, in that order.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DVInteractivityDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TooltipContainerDescriptionModule.Register(context);
			SimpleDefaultTooltipDescriptionMetadata.Register(context);
		}
	}
}
