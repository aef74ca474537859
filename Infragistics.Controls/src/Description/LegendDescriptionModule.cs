/*
 * Registers the legend description type with the given context; this module adds no further types.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class LegendDescriptionModule
	{
		public static void Register (TypeDescriptionContext context)
		{
			LegendDescriptionMetadata.Register(context);

		}
	}
}
