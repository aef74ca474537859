using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls
{
    /// <summary>
    /// A utility class for interpolating various types of values from one value to another
    /// </summary>
    [System.Runtime.CompilerServices.TSImportModule("igniteui-core/type", "IEnumerable$1")]
    public class InterpolationUtil
    {
		/// <summary>
		/// Interpolates first and second base on distanceRatio
		/// </summary>
		/// <param name="p">A normalized ratio that determines the distance between the two thickness values being interpolated.</param>
		/// <param name="from">starting thickness</param>
		/// <param name="to">ending thickness</param>
		public static Thickness InterpolateThickness(double p, Thickness from, Thickness to)
        {
            return new Thickness(
                                from.Left + p * (to.Left - from.Left),
                                from.Top + p * (to.Top - from.Top),
                                from.Right + p * (to.Right - from.Right),
                                from.Bottom + p * (to.Bottom - from.Bottom)
                                );
        }

		/// <summary>
		/// Interpolates first and second base on distanceRatio
		/// </summary>
		/// <param name="p">A normalized ratio that determines the distance between the two CornerRadius values being interpolated.</param>
		/// <param name="from">starting CornerRadius value</param>
		/// <param name="to">ending CornerRadius value</param>
		/// <returns>An interpolated value representing the current transition state of the animation.</returns>
		public static CornerRadius InterpolateCornerRadius(double p, CornerRadius from, CornerRadius to)
        {
            return new CornerRadius(
                                from.TopLeft + p * (to.TopLeft - from.TopLeft),
                                from.TopRight + p * (to.TopRight - from.TopRight),
                                from.BottomRight + p * (to.BottomRight - from.BottomRight),
                                from.BottomLeft + p * (to.BottomLeft - from.BottomLeft)
                                );
        }

		/// <summary>
		/// Interpolates first and second base on distanceRatio
		/// </summary>
		/// <param name="p">A normalized ratio that determines the distance between the two Rect values being interpolated.</param>
		/// <param name="from">starting Rect</param>
		/// <param name="to">ending Rect</param>
		/// <returns>An interpolated value representing the current transition state of the animation.</returns>
		public static Rect InterpolateRect(double p, Rect from, Rect to)
        {
            return new Rect(
                                from.Left + p * (to.Left - from.Left),
                                from.Top + p * (to.Top - from.Top),
                                from.Width + p * (to.Width - from.Width),
                                from.Height + p * (to.Height - from.Height)
                                );
        }

		/// <summary>
		/// Interpolates a List of Points, filling in the gaps in the second list.
		/// </summary>
		public static List<Point> InterpolatePoints([System.Runtime.CompilerServices.SwiftMutableParameter] List<Point> interpolatedPoints, double p, [System.Runtime.CompilerServices.SwiftMutableParameter] List<Point> minPoints, List<Point> maxPoints)
        {
            double nP = 1 - p;
            if (interpolatedPoints == null)
            {
                interpolatedPoints = new List<Point>();
            }
            if (minPoints == null)
            {
                minPoints = new List<Point>();
            }
            int minPointsCount = minPoints.Count;
            int maxPointsCount = maxPoints.Count;
            int totalCount = Math.Max(minPointsCount, maxPointsCount);
            int interpolatedPointsCount = interpolatedPoints.Count;
            if (interpolatedPointsCount < totalCount)
            {
                interpolatedPoints.InsertRange(interpolatedPointsCount, new Point[totalCount - interpolatedPointsCount]);
            }
            if (interpolatedPointsCount > totalCount)
            {
                interpolatedPoints.RemoveRange(totalCount, interpolatedPointsCount - totalCount);
            }
			
			for (int i = 0; i < Math.Min(minPointsCount, maxPointsCount); i++)
			{
				interpolatedPoints[i] = new Point(minPoints[i].X * nP + maxPoints[i].X * p, minPoints[i].Y * nP + maxPoints[i].Y * p);
			}
			
			if (minPointsCount < maxPointsCount)
			{
				Point minLast = minPointsCount > 0 ? minPoints[minPointsCount - 1] : new Point(0, 0);
                for (int i = minPointsCount; i < maxPointsCount; i++)
				{
					interpolatedPoints[i] = new Point(minLast.X * nP + maxPoints[i].X * p, minLast.Y * nP + maxPoints[i].Y * p);
				}
            }
			if (minPointsCount > maxPointsCount)
			{
				Point maxLast = maxPointsCount > 0 ? maxPoints[maxPointsCount - 1] : new Point(0, 0);
				for (int i = maxPointsCount; i < minPointsCount; i++)
                {
					interpolatedPoints[i] = new Point(minPoints[i].X * nP + maxLast.X * p, minPoints[i].Y * nP + maxLast.Y * p);
				}
            }
            return interpolatedPoints;
        }

		///<summary>
		/// Interpolates two given values using the given animation ratio and returns an array of values
		///</summary>
        public static T[] InterpolateArrayValues<T>([System.Runtime.CompilerServices.SwiftMutableParameter] T[] interpolatedValues, double p, [System.Runtime.CompilerServices.SwiftMutableParameter] T[] minValues, T[] maxValues, Func<T> createEmpty, Func<double, double, T, T, T> interpolate)
        {
            return InterpolateValues<T>(new List<T>(interpolatedValues), p, new List<T>(minValues), new List<T>(maxValues), createEmpty, interpolate).ToArray();
        }
		
		/// <summary>
		/// Interpolates two given values using the given animation ratio and returns a List of values
		/// </summary>
        public static List<T> InterpolateValues<T>([System.Runtime.CompilerServices.SwiftMutableParameter] List<T> interpolatedValues, double p, [System.Runtime.CompilerServices.SwiftMutableParameter] List<T> minValues, List<T> maxValues, Func<T> createEmpty, Func<double, double, T, T, T> interpolate)
        {
            double nP = 1 - p;
            if (interpolatedValues == null)
            {
                interpolatedValues = new List<T>();
            }
            if (minValues == null)
            {
                minValues = new List<T>();
            }
            int minValuesCount = minValues.Count;
            int maxValuesCount = maxValues.Count;
            int totalCount = Math.Max(minValuesCount, maxValuesCount);
            if (interpolatedValues.Count < totalCount)
            {
                T[] emptyPoints = new T[totalCount - interpolatedValues.Count];
                interpolatedValues.InsertRange(interpolatedValues.Count, emptyPoints);
            }
            if (interpolatedValues.Count > totalCount)
            {
                interpolatedValues.RemoveRange(totalCount, interpolatedValues.Count - totalCount);
            }
            for (int i = 0; i < Math.Min(minValuesCount, maxValuesCount); i++)
            {
                interpolatedValues[i] = interpolate(p, nP, minValues[i], maxValues[i]);
            }
            if (minValuesCount < maxValuesCount)
            {
                T minLast = minValuesCount > 0 ? minValues[minValuesCount - 1] : createEmpty();
                for (int i = minValuesCount; i < maxValuesCount; i++)
                {
                    interpolatedValues[i] = interpolate(p, nP, minLast, maxValues[i]);
                }
            }
            if (minValuesCount > maxValuesCount)
            {
                T maxLast = maxValuesCount > 0 ? maxValues[maxValuesCount - 1] : createEmpty();
                for (int i = maxValuesCount; i < minValuesCount; i++)
                {
                    interpolatedValues[i] = interpolate(p, nP, minValues[i], maxLast);
                }
            }

            return interpolatedValues;
        }
		
		/// <summary>
		/// Interpolates two given dash arrays based on the given animation ratio
		/// </summary>
		public static double[] InterpolateDashArrays(double p, [System.Runtime.CompilerServices.SwiftMutableParameter]double[] startValue, double[] endValue)
        {
			if (startValue == null)
			{
				startValue = new double[0];
			}
			int startValuesCount = startValue.Length;
            int endValuesCount = endValue.Length;
            int totalCount = Math.Max(startValuesCount, endValuesCount);
            double[] result = new double[totalCount];

            for (int i = 0; i < Math.Min(startValuesCount, endValuesCount); i++)
            {
                result[i] = startValue[i] + p * (endValue[i] - startValue[i]);
            }
			if (startValuesCount < endValuesCount)
			{
				double startLast = startValuesCount > 0 ? startValue[startValuesCount - 1] : 0;
                for (int i = startValuesCount; i < endValuesCount; i++)
				{
					result[i] = startLast + p * (endValue[i] - startLast);
				}
            }
			if (startValuesCount > endValuesCount)
			{
				double endLast = endValuesCount > 0 ? endValue[endValuesCount - 1] : 0;
				for (int i = endValuesCount; i < startValuesCount; i++)
                {
					result[i] = startValue[i] + p * (endLast - startValue[i]);
				}
            }
            return result;
        }
    }
}
