/*
 * Adds an UnknownValuePlotting setting to the anchored radial series description and reports
 * RadialAreaSeries as its type name, which is also this class's registration key.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RadialAreaSeriesDescription : Infragistics.Controls.Description.AnchoredRadialSeriesDescription
    {
        public override string Type
        {
            get
            {
                return "RadialAreaSeries";
            }
        }
        
        public RadialAreaSeriesDescription()
        {
        }
        
        /// <summary>
        /// Held as a string; the metadata lists LinearInterpolate and DontPlot as its names.
        /// </summary>
        private string _unknownValuePlotting;
        [ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                _unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
    }
}
