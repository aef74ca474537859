/*
 * Registers the data legend description and its metadata with a context through a single call.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate()]
	public class DataLegendDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.DataLegendDescriptionMetadata.Register(context);

		}
	}
}
