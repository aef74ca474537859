/*
 * Calls the four imagery description modules (Bing Maps, OpenStreetMap, custom and ArcGIS Online)
 * in turn, and then registers the GeographicMap metadata in the same context.
 */
using System.Dynamic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description module for GeographicMapCore
    /// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class GeographicMapCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			BingMapsMapImageryDescriptionModule.Register(context);
			OpenStreetMapImageryDescriptionModule.Register(context);
			CustomMapImageryDescriptionModule.Register(context);
			ArcGISOnlineMapImageryDescriptionModule.Register(context);
			GeographicMapDescriptionMetadata.Register(context);
        }
    }
}
