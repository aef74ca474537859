/*
 * Registers the ChartSortDescription type by delegating to its metadata class with the same
 * context; no state is kept.
 */
using Infragistics.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]

	public class ChartSortDescriptionDescriptionModule 
	{
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.ChartSortDescriptionDescriptionMetadata.Register(context);
        }
	}
}
