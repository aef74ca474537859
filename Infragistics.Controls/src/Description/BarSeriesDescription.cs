/*
 * Extends the vertical anchored category series description with two corner radii, RadiusX and
 * RadiusY, and overrides Type to return "BarSeries".
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class BarSeriesDescription : VerticalAnchoredCategorySeriesDescription 
    {
		/// <summary>
		/// Both radii default to 0 and are stored exactly as set, with no range check.
		/// </summary>
		private
		double _radiusX;
		[ClientName("radiusX")]
		public
		double RadiusX
		{
			get
			{
				return this._radiusX;
			}
			set
			{
				this._radiusX = value;
				MarkDirty("RadiusX");
			}
		}
		private
		double _radiusY;
		[ClientName("radiusY")]
		public
		double RadiusY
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
		public
		override string Type
		{
			get
			{
				return "BarSeries";
			}
		}

		public BarSeriesDescription() : base()
		    {
		    } // constructor
    } // BarSeriesDescription
} // Infragistics.Controls.Description
