/*
 * Entry point that forwards RateOfChangeAndMomentumIndicator registration to its metadata class's
 * Register method and does nothing more.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RateOfChangeAndMomentumIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RateOfChangeAndMomentumIndicatorDescriptionMetadata.Register(context);
        }
    }
}
