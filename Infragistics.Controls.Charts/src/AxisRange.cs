/*
 * Stores a minimum and maximum for an axis that cannot be changed after construction. Ranges
 * compare by value, so two instances with the same bounds are equal and hash alike.
 */
using System;
using System.ComponentModel;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a range of values that a given axis contains.   
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class AxisRange : IEquatable<AxisRange>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="AxisRange"/> class.
        /// </summary>
        /// <param name="minimum">Minimum value of the range that will be contained in this instance. </param>
        /// <param name="maximum">Maximum value of the range that will be contained in this instance. </param>
		public AxisRange(double minimum, double maximum)
		{
			this.Minimum = minimum;
			this.Maximum = maximum;
		}

        /// <summary>
        /// Gets minimum value of the range. 
        /// </summary>
		public double Minimum { get; private set; }

        /// <summary>
        /// Gets maximum value of the range. 
        /// </summary>
        public double Maximum { get; private set; }

		[System.Runtime.CompilerServices.DartClientName("equalsAxisRange")]
		public bool Equals(AxisRange other)
		{
			// Uses exact double comparison, so a range with a NaN bound is never equal to
			// anything, not even to itself.
			return other != null && Minimum == other.Minimum && Maximum == other.Maximum;
		}

		public override bool Equals(object other)
		{
			return Equals(other as AxisRange);
		}

		public override int GetHashCode()
		{
			// Combines the two hashes with XOR, so ranges (1, 2) and (2, 1) share a hash; this is
			// allowed, since only equal ranges are required to hash alike.
			return Minimum.GetHashCode() ^ Maximum.GetHashCode();
		}
	}
}
