/*
 * Exposes an axis that orders its items through a list of sorted indices. It gives the first and
 * last visible index for given window and viewport rectangles, lookups between unscaled values and
 * indices, a data-changed notice and a refresh of its minimum and maximum.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [ObfuscationPrefix("i$")]
    internal interface ISortingAxis
    {
        List<int> SortedIndices { get; }

        int GetFirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport);
        int GetLastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport);


        double GetUnscaledValueAt(int index);
        int GetIndexClosestToUnscaledValue(double unscaledValue);
        /// <summary>
        /// Returns a double, so the result can lie between two unsorted item indices.
        /// </summary>
        double GetExactUnsortedIndexClosestToUnscaledValue(double unscaledValue);

        void NotifyDataChanged();

        bool IsDateTime { get; }

        void EnsureActualMinimumAndMaximum();
    }
}
