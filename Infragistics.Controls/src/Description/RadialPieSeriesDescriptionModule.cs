/*
 * Forwards RadialPieSeries registration to RadialPieSeriesDescriptionMetadata.Register and does
 * nothing else.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RadialPieSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RadialPieSeriesDescriptionMetadata.Register(context);
        }
    }
}
