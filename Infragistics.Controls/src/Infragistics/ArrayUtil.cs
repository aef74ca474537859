/*
 * Extension helpers over lists and sequences: an in-place random shuffle, an in-place quicksort of
 * a non-generic list, binary searches that find an item or the position to insert one, ordered
 * arrangements of a sequence's items, and wrap-around indexing. The searches assume the list is
 * already sorted in the order their comparison defines, and nothing here checks that. No method
 * keeps state between calls.
 */
using System.Runtime.CompilerServices;

namespace Infragistics;

using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;

[TSClientName("ArrayExtension")]
public static class ArrayUtil
{
    /// <summary>
    /// Fisher–Yates shuffle: n walks down from the end, and each slot swaps with a random slot at
    /// or before it. A null list is left alone, and a list of 0 or 1 items never enters the loop.
    /// </summary>
    public static void Shuffle<T>(this IList<T> list)
    {
        if (list != null)
        {
            Random rng = new Random();

            var n = list.Count;

            while (n > 1)
            {
                n--;
                // Next(n + 1) returns 0..n inclusive, so an item may stay where it is.
                var k2 = rng.Next(n + 1);
                T value = list[n];
                list[n] = list[k2];
                list[k2] = value;
            }
        }
    }

    /// <summary>Implementation of QuickSort</summary>
    /// <param name="list">List of items to sort</param>
    /// <param name="comparison">Sorting func returning -1 (less than), 0 (equal), 1 (greater than)</param>
    public static void QuickSort(System.Collections.IList list, Func<object, object, int> comparison)
    {
        // An empty list gives high = -1, so low < high fails and nothing is touched.
        QuickSort(list, 0, list.Count - 1, comparison);
    }

    private static void QuickSort(System.Collections.IList list, int low, int high, Func<object, object, int> comparison)
    {
        if (low < high)
        {
            // Partition leaves the pivot at its final index, so both recursive calls exclude it
            // and each range shrinks.
            int partitionIndex = Partition(list, low, high, comparison);

            QuickSort(list, low, partitionIndex - 1, comparison);
            QuickSort(list, partitionIndex + 1, high, comparison);
        }
    }

    /// <summary>
    /// Lomuto partition with the last item as pivot. Items comparing &lt;= pivot are swapped to the
    /// front, and iteration marks where that run ends. Example: [3,1,2] with pivot 2 skips 3, swaps
    /// 1 to index 0 to give [1,3,2], then the final swap gives [1,2,3] and returns 1.
    /// </summary>
    private static int Partition([SwiftMutableParameter] IList list, int low, int high, Func<object, object, int> comparison)
    {
        // Initially set pivot at the end
        object pivot = list[high];
        int iteration = low;

        // Put pivot in correct sort order
        for (int x = low; x < high; x++)
        {
            if (comparison(list[x], pivot) <= 0)
            {
                var temp = list[iteration];
                list[iteration] = list[x];
                list[x] = temp;
                iteration++;
            }
        }

        var temp2 = list[iteration];
        list[iteration] = list[high];
        list[high] = temp2;

        return iteration;
    }

    /// <summary>
    /// Binary search over the half-open range [lower, upper). It returns the index of an equal
    /// item, or the index that keeps the list sorted. Example: [1,3,5] with value 4 checks index 1
    /// (3, go right), then index 2 (5, go left), so the range closes at 2.
    /// </summary>
    public static int InsertionIndex<T>(this IList<T> collection, T value) where T : IComparable
    {
        int result = -1;
        int lower = 0;
        int upper = collection.Count;
        while (result == -1)
        {
            if (upper <= lower)
            {
                result = lower;
                continue;
            }
            int centerIndex = (lower + upper) / 2;

            // Math.Sign maps any CompareTo magnitude onto the three cases.
            switch (Math.Sign(value.CompareTo(collection[centerIndex])))
            {
                case -1:
                    upper = centerIndex;
                    break;
                case 0:
                    result = centerIndex;
                    break;
                case 1:
                    lower = centerIndex + 1;
                    break;
            }
        }
        return result;

    }

    /// <summary>
    /// Same search as above, with the delegate called as comparison(value, item).
    /// </summary>
    public static int InsertionIndex<T>(this IList<T> collection, Comparison<T> comparison, T value)
    {
        int result = -1;
        int lower = 0;
        int upper = collection.Count;
        while (result == -1)
        {
            if (upper <= lower)
            {
                result = lower;
                continue;
            }

            int centerIndex = (lower + upper) / 2;

            switch (Math.Sign(comparison(value, collection[centerIndex])))
            {
                case -1:
                    upper = centerIndex;
                    break;
                case 0:
                    result = centerIndex;
                    break;
                case 1:
                    lower = centerIndex + 1;
                    break;
            }
        }
        return result;
    }

    /// <summary>
    /// Lazily yields every ordered choice of count items by position. For [a,b,c] and count 2 it
    /// yields ab, ac, ba, bc, ca, cb. A count of 0 yields one empty sequence, and a count above the
    /// item count yields nothing. The source is enumerated again at each level.
    /// </summary>
    public static IEnumerable<IEnumerable<T>> Permute<T>(this IEnumerable<T> list, int count)
    {
        if (count == 0)
            yield return new T[0];
        else
        {
            int index = 0;
            foreach (var startingElement in list)
            {
                // skip is declared inside the loop, so each lambda captures its own index.
                int skip = index++;
                foreach (var permutation in list.Where((item, i) => i != skip).Permute(count - 1))
                    yield return new[] { startingElement }.Concat(permutation);
            }
        }
    }

    /// <summary>
    /// comparisonFunction must return a positive value when the target lies after the given item,
    /// zero on a match, and a negative value otherwise.
    /// </summary>
    public static int BinarySearch<T>(this IList<T> list, Func<T, int> comparisonFunction)
    {
        int l = 0;
        int r = list.Count - 1;
        // When the loop ends without a match, l is the insertion point, returned as ~l so that it
        // is negative and ~result recovers it.
        while (l <= r)
        {
            // Computing the midpoint this way avoids the overflow that l + r could cause.
            int m = l + ((r - l) >> 1);
            int res = comparisonFunction(list[m]);

            // Check if x is present at mid
            if (res == 0)
                return m;

            // If x greater, ignore left half
            if (res > 0)
                l = m + 1;

            // If x is smaller, ignore right half
            else
                r = m - 1;
        }

        // if we reach here, then element was
        // not present
        return ~l;
    }

    /// <summary>
    /// Same search, needing only Count and the indexer of the pool.
    /// </summary>
    public static int BinarySearch<T>(this IIndexedPool<T> list, Func<T, int> comparisonFunction)
    {
        int l = 0;
        int r = list.Count - 1;
        while (l <= r)
        {
            int m = l + ((r - l) >> 1);
            int res = comparisonFunction(list[m]);

            // Check if x is present at mid
            if (res == 0)
                return m;

            // If x greater, ignore left half
            if (res > 0)
                l = m + 1;

            // If x is smaller, ignore right half
            else
                r = m - 1;
        }

        // if we reach here, then element was
        // not present
        return ~l;
    }

    /// <summary>
    /// Wraps the index around the list, so index 7 with 3 items returns item 1. A null or empty
    /// list gives default(T).
    /// </summary>
    public static T GetModulus<T>(this IList<T> list, int index)
    {
        if (list == null) return default(T);
        if (list.Count == 0) return default(T);
        return list[index % list.Count];
    }

    /// <summary>
    /// Non-generic form, returning null for a null or empty list.
    /// </summary>
    public static object GetModulusObject(this IList list, int index)
    {
        if (list == null) return null;
        if (list.Count == 0) return null;
        return list[index % list.Count];
    }
}
