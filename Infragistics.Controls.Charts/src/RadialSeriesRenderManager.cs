/*
 * Prepares the event arguments used to restyle radial markers and shapes, works out which data
 * points a rendered bucket covers, and computes the geometry of circular slices. The InitRadial
 * methods store the bucket size and first bucket before handing off to the base initialization.
 * GetBucketBounds reads those stored fields, and PopulateArgsBounds uses it to fill StartIndex and
 * EndIndex on the event arguments. SliceCoords turns angles and radii into corner points in
 * viewport coordinates plus arc sizes, and the rounded variant calls the plain one twice and
 * merges the two results.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDependsAttribute("MarkerSeries")]
    [WidgetIgnoreDependsAttribute("RadialBase")]
    [WidgetIgnoreDependsAttribute("CategoryAxisBase")]
    [WidgetIgnoreDependsAttribute("CategoryDateTimeXAxis")]
    public class RadialSeriesRenderManager : SeriesRenderManager
    {
        /// <summary>
        /// Set only by the InitRadial methods, so GetBucketBounds gives meaningful ranges only
        /// after one of them has run.
        /// </summary>
        public int BucketSize;
        public int FirstBucket;
        protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
        {
            // Keeps the new instance so it stays reachable as its radial type; each call replaces
            // the previously stored instance.
            this.RadialMarkerOverrideArgs = new Infragistics.Controls.Charts.AssigningRadialMarkerStyleEventArgs();
            return this.RadialMarkerOverrideArgs;
        }
        protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
        {
            this.RadialOverrideArgs = new Infragistics.Controls.Charts.AssigningRadialStyleEventArgs();
            return this.RadialOverrideArgs;
        }
        public AssigningRadialMarkerStyleEventArgs RadialMarkerOverrideArgs;
        public AssigningRadialStyleEventArgs RadialOverrideArgs;

        public void InitRadialMarkerRenderSettings(MarkerSeries source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems, int size, int first)
        {
            // The bucket fields are set before the base initialization call, because
            // GetBucketBounds reads them afterwards.
            this.BucketSize = size;
            this.FirstBucket = first;
            this.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
        }
        public void InitRadialRenderSettings(Series source, bool shouldOverrideRadialStyle, GetCategoryItemsHandler getItems, int size, int first)
        {
            this.BucketSize = size;
            this.FirstBucket = first;
            this.InitRenderSettings(source, shouldOverrideRadialStyle, getItems);
        }
        /// <summary>
        /// Both bounds are offset by FirstBucket buckets and clamped to count - 1. For example,
        /// with count 10, BucketSize 3, FirstBucket 2 and bucket 1: start is 3 and end is 5, giving
        /// [9, 9] after the offset of 6 and clamping. When count is 0, both bounds come out as -1.
        /// </summary>
        internal protected int[] GetBucketBounds(int count, int bucket)
        {
            var bktSize = this.BucketSize;
            int start = Math.Min(bucket * bktSize, count - 1);
            int end = Math.Min(start + bktSize - 1, count - 1);
            return new int[]
            {
                Math.Min(start + this.FirstBucket * bktSize, count - 1),
                Math.Min(end + this.FirstBucket * bktSize, count - 1)
            };
        }

        public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, bool isSorting, List<double[]> buckets, 
            int currentIndex, int valueCount, CategoryAxisBase categoryAxis, ScalerParams axisParams, bool isThumbnail, bool isMarker)
        {
            // An index of -1 covers the whole series, from 0 to valueCount - 1.
            if (currentIndex == -1)
            {
                args.HasDateRange = false;
                args.StartIndex = 0;
                args.EndIndex = valueCount - 1;
            }
            else if (isMarker)
            {
                // A marker stands for a single point, so the range collapses to that index, and
                // HasDateRange is left as it was.
                args.StartIndex = currentIndex;
                args.EndIndex = currentIndex;
            }
            else
            {
                var bounds = this.GetBucketBounds(valueCount, currentIndex);
                args.HasDateRange = false;
                args.StartIndex = bounds[0];
                args.EndIndex = bounds[1];
            }
        }
    }

    class SliceCoords
    {
        /// <summary>
        /// The angles are ordered so that a &lt;= b, and the inner radius is floored at 0. For
        /// example, with a = 0, b = π/2, zero 0.1, radius 0.5 and center (0.5, 0.5), the window
        /// points are A (0.6, 0.5), B (1.0, 0.5), C (0.5, 1.0) and D (0.5, 0.6), before the
        /// viewport transform.
        /// </summary>
        public static SliceCoords GetSliceCoords(Rect windowRect, Rect viewportRect, double startAngle, double endAngle, double zero, double radius, Point center)
        {
            double a = Math.Min(startAngle, endAngle);
            double b = Math.Max(startAngle, endAngle);
            double cos1 = Math.Cos(a);
            double sin1 = Math.Sin(a);
            double rad0 = Math.Max(0, zero);
            double rad1 = radius;
            
            double x1 = center.X + cos1 * rad0;
            double y1 = center.Y + sin1 * rad0;
            double x2 = center.X + cos1 * rad1;
            double y2 = center.Y + sin1 * rad1;

            double cos2 = Math.Cos(b);
            double sin2 = Math.Sin(b);

            double x3 = center.X + cos2 * rad0;
            double y3 = center.Y + sin2 * rad0;
            double x4 = center.X + cos2 * rad1;
            double y4 = center.Y + sin2 * rad1;

            //x = base-> window -> viewport
            x1 = ViewportUtils.TransformXToViewport(x1, windowRect, viewportRect);
            y1 = ViewportUtils.TransformYToViewport(y1, windowRect, viewportRect);

            x2 = ViewportUtils.TransformXToViewport(x2, windowRect, viewportRect);
            y2 = ViewportUtils.TransformYToViewport(y2, windowRect, viewportRect);

            x3 = ViewportUtils.TransformXToViewport(x3, windowRect, viewportRect);
            y3 = ViewportUtils.TransformYToViewport(y3, windowRect, viewportRect);

            x4 = ViewportUtils.TransformXToViewport(x4, windowRect, viewportRect);
            y4 = ViewportUtils.TransformYToViewport(y4, windowRect, viewportRect);

            Point p1 = new Point(x1, y1);
            Point p2 = new Point(x2, y2);
            // The outer end point goes to C and the inner end point to D, so A, B, C, D run inner
            // start, outer start, outer end, inner end around the slice outline.
            Point p3 = new Point(x4, y4);
            Point p4 = new Point(x3, y3);
            // Radii are converted separately on X and Y because the two axes can scale
            // differently, which gives elliptical arc sizes.
            double newRad1X = ViewportUtils.TransformXToViewportLength(rad1, windowRect, viewportRect);
            double newRad1Y = ViewportUtils.TransformYToViewportLength(rad1, windowRect, viewportRect);
            double newRad0X = ViewportUtils.TransformXToViewportLength(rad0, windowRect, viewportRect);
            double newRad0Y = ViewportUtils.TransformYToViewportLength(rad0, windowRect, viewportRect);
            return new SliceCoords
            {
                A = p1,
                B = p2,
                C = p3,
                D = p4,
                IsLargeArc = b - a > Math.PI,
                OuterSize = new Size(newRad1X, newRad1Y),
                InnerSize = new Size(newRad0X, newRad0Y),
            };
        }

        /// <summary>
        /// radiusX and radiusY are viewport lengths. The method returns null when the ring
        /// thickness is negative or is less than 2 viewport units wide.
        /// </summary>
        internal static SliceCoords GetRoundedSliceCoords(Rect windowRect, Rect viewportRect, 
                                                        double startAngle, double endAngle, 
                                                        double zero, double radius, 
                                                        Point center, [SwiftMutableParameterAttribute] double radiusX, [SwiftMutableParameterAttribute] double radiusY)
        {
            var cornerRadius = ViewportUtils.TransformXFromViewportLength(radiusY, windowRect, viewportRect);
            var rad = radius - zero;
            if (rad < 0)
            {
                return null;
            }
            if (ViewportUtils.TransformXToViewportLength(rad, windowRect, viewportRect) < 2)
            {
                return null;
            }
            // Caps the corner so that two corners fit across the thickness. For example, a
            // thickness of 0.2 with a corner of 0.15 becomes 0.1, and radiusY is recomputed to
            // match.
            if (cornerRadius * 2 > rad)
            {
                cornerRadius = rad / 2;
                radiusY = ViewportUtils.TransformXToViewportLength(cornerRadius, windowRect, viewportRect);
            }
            // The angle is the one subtended by radiusX at radius - cornerRadius. It is capped at
            // half the span so the two corners never overlap, and radiusX is then recomputed
            // through the tangent.
            var angle = Math.Atan(ViewportUtils.TransformXFromViewportLength(radiusX, windowRect, viewportRect) / (radius - cornerRadius));
            if (angle * 2 > Math.Abs(endAngle - startAngle))
            {
                angle = Math.Abs(endAngle - startAngle) / 2;
                radiusX = ViewportUtils.TransformXToViewportLength(Math.Tan(angle) * (radius - cornerRadius), windowRect, viewportRect);
            }

            // The first slice is narrowed by angle at both ends; the second keeps the full angles
            // but pulls both radii in, scaling the inner shift by zero / radius.
            SliceCoords mission = GetSliceCoords(windowRect, viewportRect, startAngle + angle, endAngle - angle, zero, radius, center);
            SliceCoords rounded = GetSliceCoords(windowRect, viewportRect, startAngle, endAngle, zero + cornerRadius * (zero / radius), radius - cornerRadius, center);
            // A and C keep the narrowed inner start and outer end points, while B2 and D2 keep its
            // narrowed outer start and inner end points. A2, B, C2 and D come from the full-angle
            // slice with the radii pulled in.
            mission.B2 = mission.B;
            mission.D2 = mission.D;
            mission.A2 = rounded.A;
            mission.B = rounded.B;
            mission.C2 = rounded.C;
            mission.D = rounded.D;
            // Holds the final corner radii in viewport units, after any capping above.
            mission.CornerSize = new Size(radiusX, radiusY);
            return mission;
        }
        #region Properties
        public Point A { get; set; }
        public Point B { get; set; }
        public Point C { get; set; }
        public Point D { get; set; }
        /// <summary>
        /// The second set of points is filled only by GetRoundedSliceCoords and otherwise stays at
        /// its default value.
        /// </summary>
        public Point A2 { get; set; }
        public Point B2 { get; set; }
        public Point C2 { get; set; }
        public Point D2 { get; set; }
        public bool IsLargeArc { get; set; }
        public Size OuterSize { get; set; }
        public Size InnerSize { get; set; }
        public Size CornerSize { get; set; }
        #endregion

    }
}
