using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Extended class
	/// </summary>
	public abstract class FrameExtended
	{

		private static Brush InterpolateBrushes(double p, Brush minBrush, Brush maxBrush, InterpolationMode interpolationMode)
		{

			return BrushUtil.GetInterpolation(minBrush, p, maxBrush, interpolationMode);
		}

		/// <summary>
		/// Interpolates the brushes contained within two <see cref="List&lt;T&gt;" /> s, and stores the
		/// result in the corresponding <see cref="List&lt;T&gt;" /> instance.
		/// </summary>
		/// <param name="ret">Where to retrieve the brushes which have been interpolated</param>
		/// <param name="p">The value of the interpolation factor, which ranges between 0 and 1.</param>
		/// <param name="min">The first <see cref="List&lt;T&gt;" />.</param>
		/// <param name="max">The second <see cref="List&lt;T&gt;" />.</param>
		/// <param name="interpolationMode">The interpolation mode.</param>
		protected internal static void Interpolate(List<Brush> ret, float p, List<Brush> min, List<Brush> max, InterpolationMode interpolationMode)
		{
			int minCount = min.Count;
			int maxCount = max.Count;
			int count = Math.Max(minCount, maxCount);

			Brush transparent = new SolidColorBrush(Colors.Transparent);

			if (ret.Count < count)
			{
				SolidColorBrush[] brushes = new SolidColorBrush[count - ret.Count];
				for (int i = 0; i < count - ret.Count; i++)
					brushes[i] = new SolidColorBrush();

				ret.InsertRange(ret.Count, brushes);
			}

			if (ret.Count > count)
			{
				ret.RemoveRange(count, ret.Count - count);
			}


			for (int i = 0; i < Math.Min(minCount, maxCount); i++)
			{
				ret[i] = InterpolateBrushes(p, min[i], max[i], interpolationMode);
			}

			if (minCount < maxCount)
			{
				Brush lastBrush;
				if (minCount > 0)
				{
					lastBrush = min[minCount - 1];
				}
				else
				{
					lastBrush = transparent;
				}


				for (int i = minCount; i < maxCount; i++)
				{
					ret[i] = InterpolateBrushes(p, lastBrush, max[i], interpolationMode);
				}

			}

			if (minCount > maxCount)
			{
				Brush lastBrush;
				if (maxCount > 0)
				{
					lastBrush = max[maxCount - 1];
				}
				else
				{
					lastBrush = transparent;
				}

				for (int i = maxCount; i < minCount; i++)
				{
					ret[i] = InterpolateBrushes(p, min[i], lastBrush, interpolationMode);
				}
			}
		}

	}
}
