using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls
{
	/// <summary>
	/// Provides methods to help access array-backed data sources
	/// for series.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class ArrayAccessHelper
	{
		/// <summary>
		/// Returns the given list as an array of double values, if possible.
		/// Null is returned otherwise.
		/// </summary>
		/// <param name="values_">A list of double.</param>
		/// <returns>The given list as an array of double, or null if it's not an array.</returns>
		public static double[] AsDoubleArray(IList<double> values_)
		{
			return values_ as double[];
		}

		/// <summary>
		/// Returns the given list as an array of integer values, if possible.
		/// Null is returned otherwise.
		/// </summary>
		/// <param name="values_">A list of integer.</param>
		/// <returns>The given list as an array of integer, or null if it's not an array.</returns>
		public static int[] AsIntArray(IList<int> values_)
		{
			return values_ as int[];
		}

        /// <summary>
        /// Bucket lists are not exposed as arrays on this platform; null is always returned.
        /// </summary>
        /// <param name="buckets">A list of double[] arrays.</param>
        /// <returns>Always null.</returns>
        public static double[][] AsBucketArray(IList<double[]> buckets)
        {
            return null;
        }
    }
}
