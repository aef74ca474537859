/*
 * Pixel-unit conversions that leave values unchanged as written: ToPixelUnits and ToFontPixelUnits
 * return their input, so both scaling ratios are 2 / 2 = 1 and the From methods also return their
 * input.
 */
using System;
using System.Windows;

namespace Infragistics
{
	public static class DeviceUtils
	{
		public static double ToPixelUnits(double value)
		{
			return value;
		}

		public static double ToFontPixelUnits(double value)
		{
			return value;
		}
		
		/// <summary>
		/// NaN, zero and negative ratios become NaN; positive values pass through.
		/// </summary>
		public static double ClampPixelScalingRatio(double value)
		{
			if (Double.IsNaN(value))
				return Double.NaN;

			if (value <= 0.0)
				return Double.NaN;

			return value;
		}

		public static double FromPixelUnits(double value)
		{
			return value * GetDIPScalingRatio();
		}

		public static double FromFontPixelUnits(double value)
		{
			return value * GetFontDIPScalingRatio();
		}

		public static double GetDIPScalingRatio()
		{
			double sTwo = ToPixelUnits(2d);
			return 2d / sTwo;
		}

		public static double GetFontDIPScalingRatio()
		{
			double sTwo = ToFontPixelUnits(2d);
			return 2d / sTwo;
		}
	}
}
