/*
 * Concrete RangeAreaSeries description that adds no properties of its own, only the type name used
 * to look up its constructor and metadata.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RangeAreaSeriesDescription : Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescription
    {
        public override string Type
        {
            get
            {
                return "RangeAreaSeries";
            }
        }
        
        public RangeAreaSeriesDescription()
        {
        }
    }
}
