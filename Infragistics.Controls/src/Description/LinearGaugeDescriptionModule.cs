/*
 * Registers the core gauge module first and then the interactivity module, so one call covers both
 * sets of types.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class LinearGaugeDescriptionModule
	{
		public static void Register (TypeDescriptionContext context)
		{
			LinearGaugeCoreDescriptionModule.Register(context);
			DVInteractivityDescriptionModule.Register(context);

		}
	}
}
