/*
 * Partitions and selects values by rank, either by moving the values themselves or by reordering a
 * list of indices into them. The ComparableDelegate overloads read the value behind each index
 * through a callback, so callers can rank data without copying it. Partition runs a quickselect
 * over an index range, and it leaves that range only partly ordered around position k.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Charts.Util
{
    [EditorBrowsable(EditorBrowsableState.Never)]
	public partial class Partitioner : Numeric
	{
		private Partitioner()
		{
		}

		/// <summary>
		/// Searches the inclusive range begin..end. Left moves past items that are at or below
		/// value, and right moves past items above it; a mismatched pair is swapped.
		/// </summary>
		public static int PartitionByValue<T>(IList<T> values, T value, int begin, int end) where T : IComparable
		{
			int left = begin;
			int right = end;

			while( left <= right ) {
				while( left < right && values[left].CompareTo( value ) <= 0 ) {
					left++;
				}

				while( left < right && values[right].CompareTo( value ) > 0 ) {
					right--;
				}

				if( left < right ) {
					Swap( values, left, right );
					right--;
				}

				left++;
			}

			return left - 1;
		}

		public static int PartitionByValue<T>(IList<T> values, IList<int> indices, T value, int begin, int end) where T : IComparable
		{
			// Wraps the list in a lambda so the delegate overload does the work and only indices
			// move.
			return PartitionByValue<T>( i => values[i], indices, value, begin, end );
		}

		public static int PartitionByValue<T>(ComparableDelegate values, IList<int> indices, T value, int begin, int end) where T : IComparable
		{
			int left = begin;
			int right = end;

			while ( left <= right ) {
				while( left < right && value.CompareTo( values( indices[left] ) ) >= 0 ) {
					left++;
				}

				while( left < right && value.CompareTo( values( indices[right] ) ) < 0 ) {
					right--;
				}

				if( left < right ) {
					Swap( indices, left, right );
					right--;
				}

				left++;
			}

			return left - 1;
		}



		public static T Partition<T>(IList<T> list, int k ) where T : IComparable
		{
			// Passes range start 0 and the full list count.
			return Partition( list, k, 0, list.Count );
		}

		public static T Partition<T>(IList<T> list, int k, IList<int> indices ) where T : IComparable
		{
			return Partition( list, k, indices, 0, indices.Count );
		}



		public static IComparable Partition(ComparableDelegate comparable, int k, IList<int> indices )
		{
			return Partition( comparable, k, indices, 0, indices.Count );
		}

		/// <summary>
		/// Works on the inclusive range position..position+count-1, and k is an absolute index into
		/// indices. For example, with values 5, 1, 3 behind indices [0, 1, 2] and k = 1, the method
		/// returns 3.
		/// </summary>
		public static IComparable Partition(ComparableDelegate comparable, int k, IList<int> indices, int position, int count )
		{
			int left = position, right = position + count - 1;

			while( true )
			{
				if ( right <= left + 1 )
				{
					if ( right == left + 1 && comparable( indices[right] ).CompareTo( comparable( indices[left] ) ) < 0 )
					{
						Swap( indices, left, right );
					}

					return comparable( indices[k] );
				}
				else
				{
					int middle = (left + right) >> 1;

					// Median-of-three: the pivot goes to left+1 and the three slots are ordered so
					// that left ≤ pivot ≤ right. This makes the two end slots bounds that stop the
					// do-while scans from running off the range.
					Swap( indices, middle, left + 1 );

					if ( comparable( indices[left] ).CompareTo( comparable( indices[right] ) ) > 0 )
					{
						Swap( indices, left, right );
					}

					if ( comparable( indices[left + 1] ).CompareTo( comparable( indices[right] ) ) > 0 )
					{
						Swap( indices, left + 1, right );
					}

					if ( comparable( indices[left] ).CompareTo( comparable( indices[left + 1] ) ) > 0 )
					{
						Swap( indices, left, left + 1 );
					}

					Int32 l, r;

					l = left + 1;
					r = right;

					int mi = indices[left + 1];
					IComparable c = comparable( mi );

					while( true )
					{
						do l++; while ( comparable( indices[l] ).CompareTo( c ) < 0 );
						do r--; while ( comparable( indices[r] ).CompareTo( c ) > 0 );
						if( r < l )
						{
							break;
						}

						Swap( indices, l, r );
					}

					// Moves the pivot into its final sorted slot r.
					indices[left + 1] = indices[r];
					indices[r] = mi;

					// When r equals k, both bounds close, so the next pass takes the small-range
					// branch and returns.
					if ( r >= k )
					{
						right = r - 1;
					}

					if ( r <= k )
					{
						left = l;
					}
				}
			}
		}

		private static void Swap<T>(IList<T> list, int a, int b)
		{
			T temp = list[a];
			list[a] = list[b];
			list[b] = temp;
		}
	}
}
