/*
 * Entry point that hands RadialAreaSeries registration entirely to
 * RadialAreaSeriesDescriptionMetadata.Register and adds nothing of its own.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RadialAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RadialAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
