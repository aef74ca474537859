/*
 * Registers the sort description module before the group metadata, so ChartSortDescription is in
 * the context first. The group metadata only copies the sort entries and does not register that
 * type itself.
 */
using Infragistics.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]

	public class ChartGroupDescriptionDescriptionModule 
	{
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.ChartSortDescriptionDescriptionModule.Register(context);
            Infragistics.Controls.Description.ChartGroupDescriptionDescriptionMetadata.Register(context);
        }
	}
}
