/*
 * Blends two point lists, or two number lists, into a caller-owned result list for one animation
 * moment, weighting the start list by 1 - p and the end list by p. The result is resized to the
 * longer input's length and every slot is overwritten. Where one list is longer, its extra entries
 * are paired with the shorter list's last entry, or with zero when the shorter list is empty, so
 * items grow out of or shrink into that last position. The speed variants scale p per index and
 * cap it at 1, so some entries arrive early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides a class for storing and interpolating positions of marker or connector in a given moment.
    /// </summary>
    /// <remarks>
    /// This class is used internally by XamDataChart and is subject to change in the future.
    /// This class is provided for informational purposes only and may be modified in future releases.
    /// For production code developers are encouraged to interact with the component implementing the ObjectWithMarkers base class. This abstract class is implemented by ChartConnectorBase and ChartMarkersElement.
    /// </remarks>
    public abstract class Frame
    {
        /// <summary>
        /// Interpolates the List of Points of this instance with List of Points of another instance of this class in the given ratio.
        /// </summary>
        public abstract void Interpolate(float p, Frame min, Frame max);
        
        /// <summary>
        /// Interpolates the List of Points of this instance with List of Points of another instance of this class in the given ratio.
        /// </summary>
        /// <param name="ret">List of Points resulting from interpolation. Contains already valid Points if moving to.</param>
        /// <param name="p">0.0 - 1.0 interpolation ratio applied to maxPoints</param>
        /// <param name="min">List of Points to be interpolated with maxPoints.</param>
        /// <param name="max">List of Points to be interpolated with minPoints.</param>
        protected static void Interpolate(List<Point> ret, float p, List<Point> min, List<Point> max)
        {
            int minCount = min.Count;
            int maxCount = max.Count;
            int maxP2 = Math.Max(minCount, maxCount);
            double invP = 1.0d - p;

            // Pads with default (0,0) points or trims so ret has exactly max(minCount, maxCount)
            // entries. Every slot is written below, so earlier contents do not survive, and two
            // empty inputs leave ret empty.
            if (ret.Count < maxP2)
            {
                ret.InsertRange(ret.Count, new Point[maxP2 - ret.Count]);
            }
            if (ret.Count > maxP2)
            {
                ret.RemoveRange(maxP2, ret.Count - maxP2);
            }

            // Indices present in both lists blend directly. Example with p = 0.5, min =
            // [(0,0),(10,10)] and max = [(2,2),(4,4),(6,6)]: ret[0] = (1,1) and ret[1] = (7,7).
            for (int i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                ret[i] = new Point(min[i].X * invP + max[i].X * p, min[i].Y * invP + max[i].Y * p);
            }

            if (minCount < maxCount)
            {
                //  min is prev
                Point prev = minCount > 0 ? min[minCount - 1] : new Point(0.0d, 0.0d);

                for (int i = minCount; i < maxCount; i++)
                {
                    ret[i] = new Point(prev.X * invP + max[i].X * p, prev.Y * invP + max[i].Y * p);
                }
            }

            if (minCount > maxCount)
            {
                // Surplus start entries converge on max's last point, or on the origin when max is
                // empty, so at p = 1 they all collapse there.
                Point next = maxCount > 0 ? max[maxCount - 1] : new Point(0.0d, 0.0d);

                for (int i = maxCount; i < minCount; i++)
                {
                    ret[i] = new Point(min[i].X * invP + next.X * p, min[i].Y * invP + next.Y * p);
                }
            }
        }

        /// <summary>
        /// Same layout as Interpolate, but each index uses its own ratio p * speedModifiers[i].
        /// speedModifiers must have at least max(minCount, maxCount) entries or indexing fails.
        /// </summary>
        protected static void InterpolateWithSpeed(List<Point> ret, float p, List<Point> min, List<Point> max, List<double> speedModifiers)
        {
            int minCount = min.Count;
            int maxCount = max.Count;
            int maxP2 = Math.Max(minCount, maxCount);

            if (ret.Count < maxP2)
            {
                ret.InsertRange(ret.Count, new Point[maxP2 - ret.Count]);
            }
            if (ret.Count > maxP2)
            {
                ret.RemoveRange(maxP2, ret.Count - maxP2);
            }

            double psm;
            double invPsm;

            for (int i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                psm = p * speedModifiers[i];
                // Only the upper end is capped. With p = 0.6, a modifier of 2 gives 1.2, capped to
                // 1, so the point already sits at max, while a modifier of 0.5 gives 0.3.
                psm = psm > 1.0d ? 1.0d : psm;
                invPsm = 1.0d - psm;
                ret[i] = new Point(min[i].X * invPsm + max[i].X * psm, min[i].Y * invPsm + max[i].Y * psm);
            }

            if (minCount < maxCount)
            {
                //  min is prev
                Point prev = minCount > 0 ? min[minCount - 1] : new Point(0.0d, 0.0d);

                for (int i = minCount; i < maxCount; i++)
                {
                    // The modifier is indexed by result position, so appended points use the
                    // entries past minCount.
                    psm = p * speedModifiers[i];
                    psm = psm > 1.0d ? 1.0d : psm;
                    invPsm = 1.0d - psm;

                    ret[i] = new Point(prev.X * invPsm + max[i].X * psm, prev.Y * invPsm + max[i].Y * psm);
                }
            }

            if (minCount > maxCount)
            {
                Point next = maxCount > 0 ? max[maxCount - 1] : new Point(0.0d, 0.0d);

                for (int i = maxCount; i < minCount; i++)
                {
                    psm = p * speedModifiers[i];
                    psm = psm > 1.0d ? 1.0d : psm;
                    invPsm = 1.0d - psm;

                    ret[i] = new Point(min[i].X * invPsm + next.X * psm, min[i].Y * invPsm + next.Y * psm);
                }
            }
        }

        /// <summary>
        /// Scalar counterpart of the Point overload with identical sizing and anchoring. For
        /// example, min = [4], max = [2, 8] and p = 0.25 give [3.5, 5].
        /// </summary>
        protected static void Interpolate(List<double> ret, float p, List<double> min, List<double> max)
        {
            int minCount = min.Count;
            int maxCount = max.Count;
            int maxP2 = Math.Max(minCount, maxCount);
            double invP = 1.0d - p;

            if (ret.Count < maxP2)
            {
                double[] zeros = new double[maxP2 - ret.Count];
                ret.InsertRange(ret.Count, zeros);
            }
            if (ret.Count > maxP2)
            {
                ret.RemoveRange(maxP2, ret.Count - maxP2);
            }

            for (int i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                ret[i] = min[i] * invP + max[i] * p;
            }

            if (minCount < maxCount)
            {
                //  min is prev
                double prev = minCount > 0 ? min[minCount - 1] : 0.0d;

                for (int i = minCount; i < maxCount; i++)
                {
                    ret[i] = prev * invP + max[i] * p;
                }
            }

            if (minCount > maxCount)
            {
                double next = maxCount > 0 ? max[maxCount - 1] : 0.0d;

                for (int i = maxCount; i < minCount; i++)
                {
                    ret[i] = min[i] * invP + next * p;
                }
            }
        }

        /// <summary>
        /// Scalar speed variant. Each ratio is capped at 1 exactly as in the Point version, and
        /// speedModifiers is again indexed up to max(minCount, maxCount) - 1.
        /// </summary>
        protected static void InterpolateWithSpeed(List<double> ret, float p, List<double> min, List<double> max, List<double> speedModifiers)
        {
            int minCount = min.Count;
            int maxCount = max.Count;
            int maxP2 = Math.Max(minCount, maxCount);

            double psm;
            double invPsm;

            if (ret.Count < maxP2)
            {
                double[] zeros = new double[maxP2 - ret.Count];
                ret.InsertRange(ret.Count, zeros);
            }
            if (ret.Count > maxP2)
            {
                ret.RemoveRange(maxP2, ret.Count - maxP2);
            }

            for (int i = 0; i < Math.Min(minCount, maxCount); i++)
            {
                psm = p * speedModifiers[i];
                psm = psm > 1.0d ? 1.0d : psm;
                invPsm = 1.0d - psm;

                ret[i] = min[i] * invPsm + max[i] * psm;
            }

            if (minCount < maxCount)
            {
                //  min is prev
                double prev = minCount > 0 ? min[minCount - 1] : 0.0d;

                for (int i = minCount; i < maxCount; i++)
                {
                    psm = p * speedModifiers[i];
                    psm = psm > 1.0d ? 1.0d : psm;
                    invPsm = 1.0d - psm;

                    ret[i] = prev * invPsm + max[i] * psm;
                }
            }

            if (minCount > maxCount)
            {
                // Shrinking entries move toward max's last value at their own capped rate, so
                // faster ones reach it first.
                double next = maxCount > 0 ? max[maxCount - 1] : 0.0d;

                for (int i = maxCount; i < minCount; i++)
                {
                    psm = p * speedModifiers[i];
                    psm = psm > 1.0d ? 1.0d : psm;
                    invPsm = 1.0d - psm;

                    ret[i] = min[i] * invPsm + next * psm;
                }
            }
        }
    }
}
