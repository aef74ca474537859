/*
 * Entry point that forwards RadialLineSeries registration to
 * RadialLineSeriesDescriptionMetadata.Register and adds no registrations of its own.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RadialLineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RadialLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
