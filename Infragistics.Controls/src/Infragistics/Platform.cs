/*
 * Measures text by laying out a TextBlock built with the given font. From that size it works out
 * the box a rotated string covers, and how many leading characters fit in a given width.
 * GetStringSizePixels does all the measuring; the other two methods build on it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics
{
	/// <summary>
	/// Defines a platform agnostic means of displaying certain commonly used scenarios.
	/// </summary>
    public static class Platform
	{
		/// <summary>
		/// Returns the best width & height that a string will occupy using the specified configuration of parameters eg. rotation at an angle.
		/// </summary>
		/// <param name="text">The text that's subject to be measured.</param>
		/// <param name="angle">The rotation angle to measure the string at.</param>
		/// <param name="fontFamily">The font </param>
		public static Size GetStringBounds(string text, double angle,
			FontFamily fontFamily, double fontSize, FontStretch fontStretch, FontStyle fontStyle, FontWeight fontWeight)
		{
			Size size = GetStringSizePixels(text, fontFamily, fontSize, fontStretch, fontStyle, fontWeight);

			// Equations obtained from: http://www.math.unl.edu/~webnotes/contents/chapters/matrices/matrices5.html
			double radians = MathUtil.Radians(angle);
			// The unrotated box is turned through the angle. For a quarter turn (cos 0, sin 1) the
			// width becomes the text height and the height becomes the text width; at zero the
			// size comes back unchanged.
			double width = Math.Abs(size.Width * Math.Cos(radians)) + Math.Abs(size.Height * Math.Sin(radians));
			double height = Math.Abs(size.Width * Math.Sin(radians)) + Math.Abs(size.Height * Math.Cos(radians));
			return new Size(width, height);
		}

		/// <summary>
		/// Get the height and width of the string in pixels.
		/// </summary>
		public static Size GetStringSizePixels(string text,
			FontFamily fontFamily, double fontSize, FontStretch fontStretch, FontStyle fontStyle, FontWeight fontWeight)
		{
			// Even for WPF we could use TextBlock.DesiredSize.
			TextBlock tb = new TextBlock();
			tb.Text = text;
			tb.FontFamily = fontFamily;
			tb.FontSize = fontSize;
			tb.FontStretch = fontStretch;
			tb.FontStyle = fontStyle;
			tb.FontWeight = fontWeight;
			// An infinite constraint lets the text take its natural size without wrapping or
			// clipping.
			tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			return new Size(tb.DesiredSize.Width, tb.DesiredSize.Height);
		}

		/// <summary>
		/// Gets a value that indicates the index of the next character that will fit without exceeding the max width.
		/// </summary>
		public static int GetBestFitStringSize(string text, double width, FontFamily fontFamily, double fontSize, FontStretch fontStretch, FontStyle fontStyle, FontWeight fontWeight)
		{
			// initialize indexer to 0:
			int indexer = 0;
			double accumulatedWidth = 0.0;
			// Example: width 20 and characters 8 wide each. After two characters the sum is 16,
			// which fits; the third makes 24, which exceeds 20, so the result is 2. Empty text
			// returns 0, and text that fits entirely returns its length.
			foreach (char c in text.ToCharArray())
			{
				// Each character lays out its own TextBlock, so the cost grows with the length of
				// the text.
				accumulatedWidth += Platform.GetStringSizePixels(c.ToString(), fontFamily, fontSize, fontStretch, fontStyle, fontWeight).Width;
				if (accumulatedWidth > width) 
				{
					// we found the maximum width OR we exceeded the maximum width:
					return indexer;
				}
				indexer++;

			}

			return indexer;
		}
	}
}
