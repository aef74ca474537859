/*
 * Groups overlay registrations. Register forwards the same context to the PriceChannel overlay
 * module and then to the BollingerBands overlay module, in that order.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    public partial class OverlaysDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            PriceChannelOverlayDescriptionModule.Register(context);
            BollingerBandsOverlayDescriptionModule.Register(context);
        }
    }
}
