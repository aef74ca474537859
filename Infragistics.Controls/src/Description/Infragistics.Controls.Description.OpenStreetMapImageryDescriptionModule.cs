/*
 * Registers the OpenStreetMapImagery description by forwarding the context to its metadata class,
 * which adds both the property map and the constructor.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    public partial class OpenStreetMapImageryDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            OpenStreetMapImageryDescriptionMetadata.Register(context);
        }
    }
}
