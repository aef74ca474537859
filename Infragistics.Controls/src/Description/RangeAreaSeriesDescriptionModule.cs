/*
 * Forwards RangeAreaSeries registration to RangeAreaSeriesDescriptionMetadata.Register and adds
 * nothing else.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RangeAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RangeAreaSeriesDescriptionMetadata.Register(context);
        }
    }
}
