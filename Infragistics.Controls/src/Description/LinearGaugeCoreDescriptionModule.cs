/*
 * Registers the linear gauge description, then the range module and the number-format module, in
 * that order, all against the same context.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class LinearGaugeCoreDescriptionModule
	{
		public static void Register (TypeDescriptionContext context)
		{
			LinearGaugeDescriptionMetadata.Register(context);
            LinearGraphRangeDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);

		}
	}
}
