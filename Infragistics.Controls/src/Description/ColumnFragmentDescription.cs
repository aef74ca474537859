/*
 * Describes a column fragment: a FragmentBaseDescription with type name "ColumnFragment" and two
 * double radii, RadiusX and RadiusY, which clients see as radiusX and radiusY. Each setter stores
 * the value and then calls MarkDirty with the property name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate, DontHide]
    public class ColumnFragmentDescription : FragmentBaseDescription
    {
        private double _radiusX;
        private double _radiusY;
        public override string Type => "ColumnFragment";

        [ClientName("radiusX")]
        public double RadiusX
        {
            get
            {
                return this._radiusX;
            }
            set
            {
                // The value is not compared with the old one, so assigning the same radius again
                // still marks it dirty.
                this._radiusX = value;
                MarkDirty("RadiusX");
            }
        }
        [ClientName("radiusY")]
        public double RadiusY
        {
            get
            {
                return this._radiusY;
            }
            set
            {
                this._radiusY = value;
                MarkDirty("RadiusY");
            }
        }
    }
}
