/*
 * Entry point that forwards RangeColumnSeries registration to
 * RangeColumnSeriesDescriptionMetadata.Register and does no work of its own.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class RangeColumnSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.RangeColumnSeriesDescriptionMetadata.Register(context);
        }
    }
}
