/*
 * Single-call entry point that hands RadialColumnSeries registration to
 * RadialColumnSeriesDescriptionMetadata.Register and does no further work of its own.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RadialColumnSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RadialColumnSeriesDescriptionMetadata.Register(context);
        }
    }
}
