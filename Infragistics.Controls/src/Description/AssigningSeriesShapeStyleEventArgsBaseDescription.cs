/*
 * Abstract description that adds stroke thickness, a dash pattern and two radii to the series
 * style properties. Each setter stores the value and calls MarkDirty with the property name, which
 * matches the key its metadata table uses for that property.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public abstract class  AssigningSeriesShapeStyleEventArgsBaseDescription : Infragistics.Controls.Description.AssigningSeriesStyleEventArgsBaseDescription
    {
        public override string Type { get { return "AssigningSeriesShapeStyleEventArgsBase"; } }
        private double _strokeThickness;
        
        [ClientName("strokeThickness")]
        public double  StrokeThickness
        {
            get { return _strokeThickness; }
            // No comparison with the current value, so assigning the same thickness again still
            // calls MarkDirty.
            set
            {
                _strokeThickness = value;
                MarkDirty("StrokeThickness");
            }
        }
        /// <summary>
        /// The array reference is kept as given; changing its elements afterwards does not call
        /// MarkDirty, only assigning a new array does. Null is accepted.
        /// </summary>
        private double[] _strokeDashArray;
        
        [ClientName("strokeDashArray")]
        public double[]  StrokeDashArray
        {
            get { return _strokeDashArray; }
            set
            {
                _strokeDashArray = value;
                MarkDirty("StrokeDashArray");
            }
        }
        /// <summary>
        /// RadiusX and RadiusY are independent doubles with no range check, defaulting to 0 until
        /// set.
        /// </summary>
        private double _radiusX;
        
        [ClientName("radiusX")]
        public double  RadiusX
        {
            get { return _radiusX; }
            set
            {
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }
        private double _radiusY;
        
        [ClientName("radiusY")]
        public double  RadiusY
        {
            get { return _radiusY; }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }
    }

}
