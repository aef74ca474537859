/*
 * Registers the ChartSummaryDescription type by delegating to its metadata class with the same
 * context; nothing is stored here.
 */
using Infragistics.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]

	public class ChartSummaryDescriptionDescriptionModule 
	{
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.ChartSummaryDescriptionDescriptionMetadata.Register(context);
        }
	}
}
