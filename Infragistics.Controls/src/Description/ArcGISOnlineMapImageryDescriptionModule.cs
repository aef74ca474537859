/*
 * Forwards registration to the ArcGIS Online imagery metadata class, which adds its constructor
 * and property table to the context.
 */
using Infragistics.Controls.Charts;
using System.Web;


namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ArcGISOnlineMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ArcGISOnlineMapImageryDescriptionMetadata.Register(context);
        }
    }
}
