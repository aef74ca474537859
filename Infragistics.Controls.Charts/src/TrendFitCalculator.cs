/*
 * Fits a least-squares curve of the chosen type to the unscaled data and samples it into screen
 * points for drawing. Coefficients passed in are reused as they are, so a curve fitted once can be
 * redrawn without refitting; the returned array is what a caller would pass back the next time.
 * Sampling walks the viewport width in steps of two pixels and maps each step linearly onto the
 * xmin to xmax data range. At each step it evaluates the curve and scales both coordinates to the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls.Charts.Util; 

namespace Infragistics.Controls.Charts
{
	internal class TrendFitCalculator
	{
		public static double[] CalculateFit(
			List<Point> trend,
			TrendLineType trendLineType,
			TrendResolutionParams trendResolutionParams,
			double[] trendCoefficients,
			int count,
			Func<int, double> GetUnscaledX, Func<int, double> GetUnscaledY, 
			Func<double, double> GetScaledXValue, Func<double, double> GetScaledYValue, 
			double xmin,double xmax)
		{

			// Fitting runs only when no coefficients were supplied; any type without a fit here,
			// such as the moving averages, throws.
			if (trendCoefficients == null)
			{
				switch (trendLineType)
				{
					case TrendLineType.Linear:
						trendCoefficients = LeastSquaresFit.LinearFit(count,GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Quadratic:
						trendCoefficients = LeastSquaresFit.QuadraticFit(count, GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Cubic:
						trendCoefficients = LeastSquaresFit.CubicFit(count, GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Quartic:
						trendCoefficients = LeastSquaresFit.QuarticFit(count, GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Quintic:
						trendCoefficients = LeastSquaresFit.QuinticFit(count, GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Exponential:
						trendCoefficients = LeastSquaresFit.ExponentialFit(count, GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Logarithmic:
						trendCoefficients = LeastSquaresFit.LogarithmicFit(count, GetUnscaledX, GetUnscaledY);
						break;
					case TrendLineType.Powerlaw:
						trendCoefficients = LeastSquaresFit.PowerLawFit(count, GetUnscaledX, GetUnscaledY);
						break;
					default:
						throw new NotImplementedException();
				}
			}

			// When the fit yields no coefficients, nothing is added to trend and null is returned.
			if (trendCoefficients == null)
			{
				return null;
			}

			int dataStep = 2;
			
			for (int i = 0; i < trendResolutionParams.Viewport.Width; i += dataStep)
			{
				// Viewport.Width is a double, so this is not integer division. Example: with Width
				// 101, i runs 0, 2, …, 100, giving nx 0, 0.02, …, 1, so the last sample lands
				// exactly on xmax.
				var nx = i / (trendResolutionParams.Viewport.Width - 1);
				var x = xmin + nx * (xmax - xmin);

				double result = double.NaN;

				switch (trendLineType)
				{
					case TrendLineType.Linear:
						result = LeastSquaresFit.LinearEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Quadratic:
						result = LeastSquaresFit.QuadraticEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Cubic:
						result = LeastSquaresFit.CubicEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Quartic:
						result = LeastSquaresFit.QuarticEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Quintic:
						result = LeastSquaresFit.QuinticEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Exponential:
						result = LeastSquaresFit.ExponentialEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Logarithmic:
						result = LeastSquaresFit.LogarithmicEvaluate(trendCoefficients, x);
						break;
					case TrendLineType.Powerlaw:
						result = LeastSquaresFit.PowerLawEvaluate(trendCoefficients, x);
						break;
					default:
						throw new NotImplementedException();
				}
				 x = GetScaledXValue(x);
				result = GetScaledYValue(result);

				// Points whose scaled y is NaN or infinite are left out, so the line may have gaps
				// but never undefined points.
				if (!double.IsNaN(result) && !double.IsInfinity(result))
				{
					trend.Add(new Point(x + trendResolutionParams.Offset,result));
				}

			}

			return trendCoefficients;
		}
	}
}
