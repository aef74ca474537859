/*
 * Computes the leader line joining a callout's text box to the point it refers to, in coordinates
 * whose origin is the box's top-left corner. UpdateLeader shifts the box so the target fits in the
 * laid-out area, then casts a ray from the target toward the box centre. It calls IntersectSegment
 * on each of the four box edges and ends the line at the nearest hit.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Shapes;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    internal class CalloutViewHelper
    {
        /// <summary>
        /// Returns the distance along the ray from (rx1, ry1) toward (rx2, ry2) to where it crosses
        /// segment (sx1, sy1)-(sx2, sy2), solving both parametric forms with 2D cross products;
        /// parallel lines or a zero-length ray give infinite or NaN ratios, which fail the test and
        /// yield PositiveInfinity.
        /// </summary>
        internal static double IntersectSegment(double rx1, double ry1, double rx2, double ry2, double sx1, double sy1, double sx2, double sy2)
        {
            double l = Math.Sqrt((rx2 - rx1) * (rx2 - rx1) + (ry2 - ry1) * (ry2 - ry1));
            double x = (rx2 - rx1) / l;
            double y = (ry2 - ry1) / l;
            double u = rx1 - sx1;
            double v = ry1 - sy1;
            double w = sx2 - sx1;
            double z = sy2 - sy1;
            double cx = -y;
            double cy = x;
            double su = w * cx + z * cy;
            double su2 = w * v - z * u;
            double sv = u * cx + v * cy;
            double su2v = su2 / su;
            double sv2 = sv / su;
            if (su2v >= 0 && sv2 >= 0 && sv2 <= 1)
            {
                return su2v;
            }

            return double.PositiveInfinity;
        }

        internal static Thickness UpdateLeader(Point targetPoint, double textWidth, double textHeight, Line line)
        {
            double x1 = targetPoint.X;
            double y1 = targetPoint.Y;
            double x0 = 0;
            double y0 = 0;
            double px2 = 0;
            double py2 = 0;
            double px1 = 0;
            double py1 = 0;

            // A target left of or above the box moves the box right or down by that overhang, kept
            // as left or top margin, and places the target on the zero line; a target past the
            // right or bottom edge adds right or bottom margin instead.
            if (x1 < 0)
            {
                x0 = -x1;
                px1 = x0;
                x1 = 0;

            }
            if (y1 < 0)
            {
                y0 = -y1;
                py1 = y0;
                y1 = 0;

            }
            if (x1 > textWidth)
            {
                px2 = x1 - textWidth;
            }
            if (y1 > textHeight)
            {
                py2 = y1 - textHeight;
            }

            Thickness margin = new Thickness(x0, y0, px2, py2);
            double i1 = IntersectSegment(x1, y1,
                px1 + textWidth / 2, py1 + textHeight / 2,
                px1, py1,
                px1, py1 + textHeight);
            double i2 = IntersectSegment(x1, y1,
                px1 + textWidth / 2, py1 + textHeight / 2,
                px1, py1,
                px1 + textWidth, py1);

            double i3 = IntersectSegment(x1, y1,
                px1 + textWidth / 2, py1 + textHeight / 2,
                px1, py1 + textHeight,
                px1 + textWidth, py1+ textHeight);

            double i4 = IntersectSegment(x1, y1,
                px1 + textWidth / 2, py1 + textHeight / 2,
                px1 + textWidth, py1,
                px1 + textWidth, py1 + textHeight);

            // Example: target (-10, 5) with a 40 by 20 box moves the box to x from 10 to 50, and
            // the ray toward centre (30, 10) meets the left edge first, at about (10, 6.7).
            double i = Math.Min(i1, Math.Min(i2, Math.Min(i3, i4)));

            double xt = 0;
            double yt = 0;
            // An infinite distance, as when the target sits exactly at the box centre and the ray
            // has no direction, gives a zero-length line at the target.
            if (double.IsInfinity(i))
            {
                xt = x1;
                yt = y1;
            }
            else
            {
                double textCenterX = px1 + textWidth / 2;
                double textCenterY = py1 + textHeight / 2;
                double targetpointX = x1;
                double targetpointY = y1;
                double len = Math.Sqrt((textCenterX - targetpointX) * (textCenterX - targetpointX) + (textCenterY - targetpointY) * (textCenterY - targetpointY));
                double cosx = (textCenterX - targetpointX) / len;
                double cosy = (textCenterY - targetpointY) / len;
                xt = targetpointX + cosx * i;
                yt = targetpointY + cosy * i;
            }

            line.X1 = x1;
            line.Y1 = y1;
            line.X2 = xt;
            line.Y2 = yt;

            return margin;
        }
    }
}
