/*
 * Module entry point that registers the actions base directive type on a context by delegating to
 * its metadata class. Each call reaches that class's Register, which registers the factory and the
 * table again even when the context has already seen them.
 */
using System.Dynamic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Map;
using Infragistics.Controls.Schedules;
using Infragistics.ApplicationHost;
using Infragistics.Utility;
using Infragistics.Windows.Grids;
using System.Windows.Markup;
using System.ComponentModel;
using System.Windows;
using Infragistics.Clients;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebGridActionsBaseDirectiveDescriptionModule
	{

		public static void Register(TypeDescriptionContext context)
		{
			WebGridActionsBaseDirectiveDescriptionMetadata.Register(context);
		}

	}
}
