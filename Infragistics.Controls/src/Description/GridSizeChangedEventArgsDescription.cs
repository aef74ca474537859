/*
 * Describes a size-changed grid event with a width and a height, both doubles. Each setter stores
 * the value and calls MarkDirty with the property's name.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridSizeChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridSizeChangedEventArgs";
            }
        }



        public GridSizeChangedEventArgsDescription()
            : base()
        {
        }


		/// <summary>
		/// Any double is stored as given, including negative, zero or NaN values; the setter does
		/// no range check.
		/// </summary>
		private double _width;
        [ClientName("width")]
        public double Width
        {
            get
            {
                return _width;

            }
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }

        

		private double _height;
        [ClientName("height")]
        public double Height
        {
            get
            {
                return _height;

            }
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }

        

    }
}
