/*
 * Registers the contour line series description by passing the context directly to
 * GeographicContourLineSeriesDescriptionMetadata.Register, and adds no registration of its own.
 */
using System.Dynamic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description module for GeographicContourLineSeriesDescription
    /// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicContourLineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			GeographicContourLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
