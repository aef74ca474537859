/*
 * Stateless geometry helpers: one folds an angle into 0 to 360, and the other recovers the center
 * of a circular arc from its end points, radius and arc flags.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Size = System.Windows.Size;

namespace Infragistics
{
    public static class CoreGeometryUtil
    {
        /// <summary>
        /// Same folding as the color utility: -90 becomes 270, 360 stays 360, and NaN or infinity
        /// comes back unchanged.
        /// </summary>
        public static double SimplifyAngle([SwiftMutableParameter] double angle)
        {
            if (Double.IsNaN(angle) || Double.IsInfinity(angle))
            {
                return angle;
            }

            while (angle > 360.0)
            {
                angle -= 360.0;
            }

            while (angle < 0)
            {
                angle += 360.0;
            }

            return angle;
        }

        /// <summary>
        /// Moves from the chord midpoint along a unit perpendicular by sqrt(radius² - (chord /
        /// 2)²); the perpendicular flips when isLargeArc equals isCounter. Start (0, 0), end (2, 0)
        /// and radius √2 give (1, -1) with unequal flags and (1, 1) with equal flags. A radius
        /// shorter than half the chord makes the root NaN, which becomes 0, so the midpoint is
        /// returned.
        /// </summary>
        public static Point GetCenterFromArcSegment(Point startPoint, Point endPoint, double radius, bool isCounter, bool isLargeArc)
        {
            Point midPoint = new Point((startPoint.X + endPoint.X) / 2, (startPoint.Y + endPoint.Y) / 2);

            double xr = endPoint.X - startPoint.X;
            double yr = endPoint.Y - startPoint.Y;
            
            double halfChord = Math.Sqrt(xr * xr + yr * yr);

            double dxv = yr;
            double dyv = xr * -1;

            if (isLargeArc == isCounter)
            {
                dxv = yr * -1;
                dyv = xr;
            }

            double max = Math.Max(Math.Abs(dxv), Math.Abs(dyv));
            dxv = dxv / max;
            dyv = dyv / max;

            double h1 = Math.Sqrt(dxv * dxv + dyv * dyv);

            double dxp = dxv / h1;
            double dyp = dyv / h1;

            double halfDistnace = halfChord / 2;
            double h2 = Math.Sqrt(radius * radius - halfDistnace * halfDistnace);
            if (Double.IsNaN(h2))
            {
                h2 = 0;
            }

            double k1 = h2 * dxp;
            double l1 = h2 * dyp;

            return new Point(midPoint.X + k1, midPoint.Y + l1);
        }
    }
}
