/*
 * A list of slices that can be reordered by Index or by vertical offset. GetByYValue sorts by
 * offset, binary-searches for the slice whose Y span holds a value, and then restores Index order.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class SliceInfoList : List<SliceInfo>
    {
        public SliceInfoList() : base() { }

        public void IndexSort()
        {
            Sort((s1, s2) => {
                // Ascending by Index, with equal indexes counted as the same.
                return s1.Index < s2.Index ? -1 : s1.Index > s2.Index ? 1 : 0;
            });
        }

        public void SortByY()
        {
            Sort((s1, s2) => {
                // Ascending by the Y of the slice offset. The binary search needs this order.
                if (s1.Slice.Offset.Y < s2.Slice.Offset.Y)
                {
                    return -1;
                }

                if (s1.Slice.Offset.Y > s2.Slice.Offset.Y)
                {
                    return 1;
                }

                return 0;
            });
        }

        /// <summary>
        /// Gets the Index of the SliceInfo whose Slice's top ... bottom Y interval
        /// contains the specified yValue, or -1 if there is none.
        /// </summary>
        public int GetByYValue(double yValue)
        {
            // After this call the list is always left in Index order, whatever the search finds.
            SortByY();
            int uiSliceInfoIndex = this.BinarySearch(si =>
            {
                // Each slice spans from UpperLeft.Y to LowerLeft.Y, shifted by Offset.Y. For spans
                // [0,10] and [10,20], a yValue of 15 misses the first span (1) and hits the second
                // (0).
                if (yValue < si.Slice.UpperLeft.Y + si.Slice.Offset.Y)
                    return -1;
                if (yValue > si.Slice.LowerLeft.Y + si.Slice.Offset.Y)
                    return 1;
                return 0;
            });
            // The position found is turned into the slice's own Index before the re-sort moves it.
            // A miss becomes -1.
            if (uiSliceInfoIndex >= 0)
                uiSliceInfoIndex = this[uiSliceInfoIndex].Index;
            else
                uiSliceInfoIndex = -1;
            IndexSort();
            if (uiSliceInfoIndex >= 0)
                return uiSliceInfoIndex;
            else
                return -1;
        }

        private int BinarySearch(SliceInfoUnaryComparison comparisonFunction)
        {
            int min = 0;
            int max = this.Count - 1;
            while (min <= max)
            {
                // Written this way, the midpoint cannot overflow the way min + max could.
                int mid = min + ((max - min) >> 1);
                int comparison = comparisonFunction(this[mid]);
                if (comparison < 0)
                {
                    max = mid - 1;
                }
                else if (comparison > 0)
                {
                    min = mid + 1;
                }
                else
                {
                    return mid;
                }
            }
            // A miss returns the complement of the insertion point, which is always negative.
            // GetByYValue maps it to -1.
            return ~min;
        }
    }
}
