/*
 * Describes a pie chart. It adds the string properties Width, Height and Background to
 * PieChartBaseDescription and reports the type name "PieChart". Each setter stores the string and
 * then calls MarkDirty with the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate, DontHide]
    public class PieChartDescription : PieChartBaseDescription
    {
        private string _width;
        private string _height;
        private string _background;

        public string Width
        {
            get
            {
                return this._width;
            }
            // Nothing is validated or compared, so any string, null included, is stored and marked
            // dirty.
            set
            {
                this._width = value;
                MarkDirty("Width");
            }
        }

        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                MarkDirty("Height");
            }
        }
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                this._background = value;
                MarkDirty("Background");
            }
        }
        public override string Type => "PieChart";
    }
}
