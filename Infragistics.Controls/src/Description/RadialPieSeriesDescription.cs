/*
 * Extends the anchored radial series description with RadiusX and RadiusY doubles and reports
 * RadialPieSeries as its type, which is the key its metadata class registers under.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RadialPieSeriesDescription : Infragistics.Controls.Description.AnchoredRadialSeriesDescription
    {
        public override string Type
        {
            get
            {
                return "RadialPieSeries";
            }
        }
        
        public RadialPieSeriesDescription()
        {
        }
        
        /// <summary>
        /// Radii start at 0.0; each setter stores the value without a range check and passes the
        /// property name to MarkDirty.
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
