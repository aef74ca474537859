/*
 * Maps polar data to screen positions for a polar chart and back. Each forward conversion asks the
 * angle axis for an angle in radians and the radius axis for a distance, offsets that distance
 * from the fixed center by cosine and sine, and then scales the result from the window rect into
 * the viewport rect. GetScaledPoints does this for whole columns, writing one output point per
 * input index and using NaN points for values outside the axis ranges. GetUnscaledValues reverses
 * the steps: it turns a viewport position back into a distance and an angle around the center, and
 * the axes convert those into data values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains a RadiusAxis and an AngleAxis to facilitate Polar rendering logic.
	/// </summary>
	internal class PolarAxes
	{
		/// <summary>
		/// The middle of the normalized plot space. Every scaled radius is measured from this
		/// point, and GetUnscaledValues measures distances back from it, so both directions must
		/// use the same value.
		/// </summary>
		private Point center = new Point(0.5, 0.5);

		/// <summary>
		/// Gets and sets the radius axis for the polar chart.
		/// </summary>
		public NumericRadiusAxis RadiusAxis
		{
			get;
			set;
		}

		/// <summary>
		/// Gets and sets the angle axis for the polar chart.
		/// </summary>
		public NumericAngleAxis AngleAxis
		{
			get;
			set;
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		public PolarAxes(NumericRadiusAxis radiusAxis, NumericAngleAxis angleAxis)
		{
			// Neither axis is checked for null here, but every conversion method dereferences
			// them, so both must be set before any conversion is called.
			this.RadiusAxis = radiusAxis;
			this.AngleAxis = angleAxis;
		}

		/// <summary>
		/// Calculates an x-value based on angle, radius, windowRect and viewport.
		/// </summary>
		/// <param name="angle">The angle</param>
		/// <param name="radius">The radius</param>
		/// <param name="windowRect">The window rect</param>
		/// <param name="viewportRect">The viewport rect</param>
		/// <param name="cosStrategy">The method with which to calculate the offset using cosine</param>
		/// <returns>The calculated x value</returns>
		public double GetXValue(double angle, double radius, Rect windowRect, Rect viewportRect, Func<double, double> cosStrategy)
		{
			// The angle and radius are used as given, with no axis scaling, so callers pass values
			// that are already scaled; cosStrategy decides how the cosine is taken.
			return ViewportUtils.TransformXToViewport(center.X + radius * cosStrategy(angle), windowRect, viewportRect);
		}


		/// <summary>
		/// Uses the specified scaled values to get a scaled point.
		/// </summary>
		/// <param name="angleValue">The angle.</param>
		/// <param name="radiusValue">The radius.</param>
		/// <param name="windowRect">The window rect.</param>
		/// <param name="viewportRect">The viewport rect.</param>
		/// <param name="angleInverted">A value indicating whether the angle is inverted.</param>
		/// <param name="angleLogarithmic">A value indicating whether the angle uses a logarithmic scale.</param>
		/// <param name="radiusLogarithmic">A value indicating whether the radius uses a logarithmic scale.</param>
		/// <param name="radiusInverted">A value indicating whether the radius is inverted.</param>
		/// <param name="radiusExtentScale">The value defining where the outer bound of the radial axis is relative to the center of the plot area.</param>
		///	<param name="innerRadiusExtentScale">The value defining where the inner bound of the radial axis is relative to the center of the plot area.</param>
		public Point GetScaledPoint(double angleValue, double radiusValue, Rect windowRect, Rect viewportRect, bool angleLogarithmic, bool angleInverted, bool radiusLogarithmic, bool radiusInverted, double radiusExtentScale, double innerRadiusExtentScale)
		{
			// The angle axis gives an angle in radians, and the radius axis gives a distance from
			// the center in normalized units. The extent scales set where the inner and outer
			// edges of the radial axis fall.
			double angle = this.AngleAxis.GetScaledAngle(angleValue, angleLogarithmic, angleInverted);
			double radius = this.RadiusAxis.GetScaledValue(radiusValue, radiusLogarithmic, radiusInverted, radiusExtentScale, innerRadiusExtentScale);
			double x = center.X;
			double y = center.Y;
			// Example: a radius of 0.25 at angle 0 gives (0.75, 0.5). At angle π/2 it gives (0.5,
			// 0.75), which is below the center because WPF y grows downward.
			x += radius * Math.Cos(angle);
			y += radius * Math.Sin(angle);

			// This is a linear map from window to viewport. With window (0,0,1,1) and viewport
			// (0,0,400,300), the point (0.75, 0.5) becomes (300, 150). If the window is zoomed to
			// left 0.5 and width 0.5, x 0.75 becomes 400·0.25/0.5 = 200.
			x = viewportRect.Left + viewportRect.Width * (x - windowRect.Left) / windowRect.Width;
			y = viewportRect.Top + viewportRect.Height * (y - windowRect.Top) / windowRect.Height;

			return new Point(x, y);
		}

		/// <summary>
		/// Gets the output points from the provided input values.
		/// </summary>
		/// <param name="points">The output points.</param>
		/// <param name="angleColumn">The angle values.</param>
		/// <param name="radiusColumn">The radius values.</param>
		/// <param name="windowRect">A rect representing the scale from which the values will be transformed.</param>
		/// <param name="viewportRect">A rect representing the scaled values.</param>
		/// <param name="cosStrategy">The method with which to calculate the offset using cosine</param>
		/// <param name="sinStrategy">The method with which to calculate the offset using sine</param>
		public void GetScaledPoints(IList<Point> points, IList<double> angleColumn, IList<double> radiusColumn, Rect windowRect, Rect viewportRect, Func<int, double, double> cosStrategy, Func<int, double, double> sinStrategy, bool excludeOutOfRange)
		{
			// A null column counts as empty, and the shorter column limits the count, so extra
			// values in the longer column are ignored.
			int count = Math.Min(angleColumn != null ? angleColumn.Count : 0, radiusColumn != null ? radiusColumn.Count : 0);

			// The list is cleared so that output index i always matches input index i; on empty
			// input it is left empty.
			points.Clear();

			bool angleReallyLogarithmic, angleInverted, radiusReallyLogarithmic, radiusInverted;
			double angle, angleMin, angleMax, v1, v2, radius, radiusMin, radiusMax, centerX, centerY, x, y, radiusExtentScale, innerRadiusExtentScale;

			centerX = center.X;
			centerY = center.Y;

			// Min and max are taken so the range test works even when the axis reports its minimum
			// above its maximum.
			angleMin = Math.Min(this.AngleAxis.ActualMinimumValue, this.AngleAxis.ActualMaximumValue);
			angleMax = Math.Max(this.AngleAxis.ActualMinimumValue, this.AngleAxis.ActualMaximumValue);

			radiusMin = Math.Min(this.RadiusAxis.ActualMaximumValue, this.RadiusAxis.ActualMinimumValue);
			radiusMax = Math.Max(this.RadiusAxis.ActualMaximumValue, this.RadiusAxis.ActualMinimumValue);

			angleReallyLogarithmic = this.AngleAxis.IsReallyLogarithmic;
			angleInverted = this.AngleAxis.IsInverted;

			radiusReallyLogarithmic = RadiusAxis.IsReallyLogarithmic;
			radiusInverted = RadiusAxis.IsInverted;

			// Axis settings are read once here instead of on every loop pass.
			radiusExtentScale = this.RadiusAxis.ActualRadiusExtentScale;
			innerRadiusExtentScale = RadiusAxis.ActualInnerRadiusExtentScale;

			for (int i = 0; i < count; i++)
			{
				// && binds tighter than ||, so a point passes when out-of-range values are not
				// excluded, when both values are inside their ranges, or when either value is NaN.
				// Example: with an angle range of 0–360 and a radius range of 0–100, (400, 50)
				// becomes an empty point when excluding, but (NaN, 50) still goes through the scaling.
				if (!excludeOutOfRange
					|| angleColumn[i] <= angleMax && angleColumn[i] >= angleMin
					&& radiusColumn[i] <= radiusMax && radiusColumn[i] >= radiusMin
					|| double.IsNaN(angleColumn[i]) || double.IsNaN(radiusColumn[i]))
				{
					angle = this.AngleAxis.GetScaledAngle(angleColumn[i], angleReallyLogarithmic, angleInverted);
					radius = this.RadiusAxis.GetScaledValue(radiusColumn[i], radiusReallyLogarithmic, radiusInverted, radiusExtentScale, innerRadiusExtentScale);
					x = centerX;
					y = centerY;
					// The strategies receive the index, so the offset for each point can depend on
					// its position in the series.
					x += radius * cosStrategy(i, angle);
					y += radius * sinStrategy(i, angle);

					v1 = viewportRect.Left + viewportRect.Width * (x - windowRect.Left) / windowRect.Width;
					v2 = viewportRect.Top + viewportRect.Height * (y - windowRect.Top) / windowRect.Height;


					points.Add(new Point(v1, v2));
				}
				else
				{
					// A NaN point keeps the slot so later points stay aligned with their source
					// indices, and it marks the point as empty.
					points.Add(new Point(double.NaN, double.NaN));
				}
			}
		}

		/// <summary>
		/// Gets the angle and radius values from the scaled values passed in from the x and y axes.
		/// </summary>
		/// <param name="scaledXValue">An x value based on the viewport.</param>
		/// <param name="scaledYValue">A y value based on the viewport.</param>
		/// <param name="windowRect">A rect representing the scale from which the values will be transformed.</param>
		/// <param name="viewportRect">A rect representing the scaled values.</param>
		/// <param name="unscaledAngle">The calculated angle.</param>
		/// <param name="unscaledRadius">The calculated radius.</param>
		public void GetUnscaledValues(
													double scaledXValue, double scaledYValue,
													Rect windowRect, Rect viewportRect,
													out double unscaledAngle, out double unscaledRadius)
		{
			// The polar to cartesian conversion basically follows these
			// equations:
			//
			// x = radius * Cos(angle)
			// y = radius * Sin(angle)
			//
			// We know x and y, but need to determine radius and angle.
			//
			// First we go back to actual chart x and y coordinates from
			// the viewport coordinates.
			double xValue =
					ViewportUtils.TransformXFromViewport(scaledXValue, windowRect, viewportRect);
			// Both coordinates come back in the same normalized space as the center. A position
			// exactly on the center gives a distance of zero, so the division below is 0/0 and the
			// angle comes out NaN.
			double yValue =
					ViewportUtils.TransformYFromViewport(scaledYValue, windowRect, viewportRect);

			// The distance from center to bottom corner is the hypotenuse of the
			// triangle x,y to y = center.Y.
			// This is also the radius.
			double distanceFromCenter =
					Math.Sqrt(Math.Pow(xValue - center.X, 2)
							+ Math.Pow(yValue - center.Y, 2));

			// To calculate angle the equation above must be restructured
			// to isolate the angle term:
			//
			// x = radius * Cos(angle)
			// x / radius = cos(angle)
			// arccos(x / radius) = angle
			double angle =
					Math.Acos((xValue - center.X) / distanceFromCenter);

			// arccos of a value determines angle(s) whose cos is equal to that value.
			// Specifically it returns a value between 0 and Pi.
			//
			// To resolve the ambiguity we check where our y coordinate is relative
			// to the center.  If it's on the other side of the center we
			// calculate angle = 2 Pi - angle, which moves it into the
			// correct range.
			if (yValue - center.Y < 0)
				angle = 2.0 * Math.PI - angle;

			// Convert to the conceptual angle coordinate.
			unscaledAngle = AngleAxis.GetUnscaledAngle(angle);

			// Convert to the conceptual radius coordinate.
			unscaledRadius = RadiusAxis.GetUnscaledValue(distanceFromCenter);
		}


		/// <summary>
		/// Calculates a y-value based on angle, radius, windowRect and viewport.
		/// </summary>
		/// <param name="angle">The angle</param>
		/// <param name="radius">The radius</param>
		/// <param name="windowRect">The window rect</param>
		/// <param name="viewportRect">The viewport rect</param>
		/// <param name="sinStrategy">The method with which to calculate the offset using sine</param>
		/// <returns>The calculated y value</returns>
		public double GetYValue(double angle, double radius, Rect windowRect, Rect viewportRect, Func<double, double> sinStrategy)
		{
			// This mirrors GetXValue for the vertical axis, using the already scaled angle and
			// radius. Example: a radius of 0.25 with a sine of 1 gives 0.75 before the viewport
			// transform.
			return ViewportUtils.TransformYToViewport(center.Y + radius * sinStrategy(angle), windowRect, viewportRect);
		}
	}
}
