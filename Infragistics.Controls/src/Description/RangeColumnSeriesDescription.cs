/*
 * Extends the horizontal range category series description with RadiusX and RadiusY doubles and
 * names itself RangeColumnSeries, the key its metadata class uses.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RangeColumnSeriesDescription : Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescription
    {
        /// <summary>
        /// Overrides the inherited type name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "RangeColumnSeries";
            }
        }
        
        public RangeColumnSeriesDescription()
        {
        }
        
        /// <summary>
        /// Radii default to 0.0; the setters store any double, including negative values or NaN,
        /// and then pass the property name to MarkDirty.
        /// </summary>
        private double _radiusX;
        [ClientName("radiusX")]
        public double RadiusX
        {
            get
            {
                return _radiusX;
            }
            set
            {
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }
        
        private double _radiusY;
        [ClientName("radiusY")]
        public double RadiusY
        {
            get
            {
                return _radiusY;
            }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }
    }
}
