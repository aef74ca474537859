/*
 * Registers the high-density scatter series description through its metadata class. That class
 * copies the series-host base entries into its table and also registers the
 * ProgressiveLoadStatusEventArgs metadata.
 */
using System.Dynamic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description module for GeographicHighDensityScatterSeriesDescription
    /// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicHighDensityScatterSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			GeographicHighDensityScatterSeriesDescriptionMetadata.Register(context);
        }
    }
}
