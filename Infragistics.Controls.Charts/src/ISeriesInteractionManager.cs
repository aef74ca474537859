/*
 * Declares the interaction services a series relies on: hit testing, index and value lookup at a
 * world point, highlighting, mouse and tooltip handling, alternate views, and selection and focus.
 * Per-series methods take the target Series as their first argument, so the same manager can be
 * called for different series. Index and value lookups receive a callback that turns a point into
 * an exact unsorted index, so the caller supplies axis-specific logic. ClearHighlights and the
 * read-only properties take no target and reflect state held by the manager itself.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;
    using System.Windows.Media;

    [ObfuscationPrefix("a$")]
    internal interface ISeriesInteractionManager
    {
        /// <summary>
        /// Takes the point, an index, the axis with its scaler parameters, an offset, an item count
        /// and the exact-unsorted-index callback, and returns a distance as a double.
        /// </summary>
        double GetDistanceToIndexHelper(Series target, Point world, int index, Axis axis, ScalerParams scalerParams, double offset, int count, System.Func<Point, double> getExactUnsortedIndex);
        /// <summary>
        /// The value is read from the given column at the world point, with the caller choosing
        /// through useInterpolation and skipUnknowns how the lookup treats positions between items
        /// and unknown values.
        /// </summary>
        double GetSeriesValueHelper(Series target, IList<double> column, Point world, Axis axis, ScalerParams pars, double offset, System.Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns);
        /// <summary>
        /// Takes both the sorted previous and next items and their unsorted counterparts, with
        /// isSorting telling which pair applies.
        /// </summary>
        double GetInterpolatedSeriesValue(Series target, double p, IList<double> column, int prevItem, int nextItem, int unsortedPrevItem, int unsortedNextItem, double offset, bool isSorting);
        /// <summary>
        /// Shares its parameter list with GetNextOrExactIndexHelper and returns an int index.
        /// </summary>
        int GetPreviousOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, System.Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn);
        bool TestHighLowStrokeOver(Series target, Point position, bool isFinger);
        /// <summary>
        /// Returns the buckets from the list that match the world point, as an array of double
        /// arrays.
        /// </summary>
        double[][] GetMatchingBuckets(Series target, CategoryAxisBase categoryAxis, List<double[]> buckets, int bucketSize, int firstBucket, Point world, bool skipUnknowns);
        /// <summary>
        /// Both stroke and polygon tests are checked against a PathGeometry passed in by the
        /// caller.
        /// </summary>
        bool TestNearStroke(Series target, Point position, bool isFinger, PathGeometry pathData1);
        bool TestOverPoly(Series series, Point position, PathGeometry pathData1);
        int GetNextOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, System.Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn);
        double GetExactUnsortedItemIndexHelper(Series target, Point world, Axis axis);
        bool TestShapesOver(Series target, Point position, bool isFinger);
        /// <summary>
        /// Combines caller-supplied callbacks into a Point: one reads a series value at a point,
        /// and two find the previous and next index. The value and index axes and an offset are
        /// passed alongside them.
        /// </summary>
        Point GetSeriesValuePositionHelper(Series target, Point world, bool useInterpolation, bool skipUnknowns, double offset, Axis valueAxis, Axis indexAxis, System.Func<Point, bool, bool, double> getSeriesValue, System.Func<Point, bool, int> getPrevious, System.Func<Point, bool, int> getNext);

        /// <summary>
        /// Receives the item and point, plus flags for finger input, direct hover, leaving, full
        /// range, the closest item and leaving the plot.
        /// </summary>
        void ModifyHighlights(Series target, object item, Point world, bool fromFinger, bool directlyOver, bool leaving, bool forceFullRange, bool isClosest, bool isLeavingPlot);
        void ClearHighlights();
        /// <summary>
        /// Highlight, selection and focus each get their own HighlightingInfo. The color and
        /// opacity appliers also take progress values for others and secondary others in each of
        /// those three states.
        /// </summary>
        Brush ApplyHighlightingColor(Series target, HighlightingInfo info, HighlightingInfo selectionInfo, HighlightingInfo focusInfo, double othersProgress, double secondaryOthersProgress, double othersSelectionProgress, double secondaryOthersSelectionProgress, double othersFocusProgress, double secondaryOthersFocusProgress, Brush brush, bool isStroke);
        double ApplyHighlightingThickness(Series target, HighlightingInfo info, HighlightingInfo selectionInfo, HighlightingInfo focusInfo, double thickness);
        double ApplyHighlightingOpacity(Series target, HighlightingInfo info, HighlightingInfo selectionInfo, HighlightingInfo focusInfo, double opacity, double othersProgress, double secondaryOthersProgress, double othersSelectionProgress, double secondaryOthersSelectionProgress, double othersFocusProgress, double secondaryOthersFocusProgress, double fadeOpacity, bool isMainShape);
        /// <summary>
        /// Each mouse callback takes the target, a point, a source, data and, for enter, move and
        /// leave, a finger flag.
        /// </summary>
        void OnMouseEnter(Series target, Point pt, object source, object data, bool isFinger);
        void SimulateHover(Series target, Point point);
        void OnMouseMove(Series target, Point point, object source, object data, bool isFinger);
        void OnMouseLeave(Series target, Point pt, object p, object data, bool isFinger);

        /// <summary>
        /// These properties expose hover state that persists on the manager between mouse calls.
        /// </summary>
        bool IsMouseLeaveDeferred { get; }
        object LastHoverItem { get; }

        void OnLeftButtonDown(Series target, Point pt, object source, object data);
        void OnMouseLeftButtonUp(Series target, Point pt, object source, object data);
        void OnLostMouseCapture(Series target, Point pt, object source, object data);
        void OnRightButtonDown(Series target, Point pt, object source, object data);
        void OnRightButtonUp(Series target, Point pt, object source, object data);

        void UpdateToolTipValue(Series target, object p);
        /// <summary>
        /// ShowToolTip receives an add callback taking an object, next to the target and point.
        /// </summary>
        void ShowToolTip(Series target, Point pt, Action<object> add);
        void HideTooltip(Series target);
        void RemoveToolTipFromCurrentParent(Series target);


        bool MouseIsOver { get; }

        /// <summary>
        /// Maps a view identifier string to a SeriesView; EnsureAlternateView and
        /// RemoveAlternateView take the same identifier.
        /// </summary>
        Dictionary<string, SeriesView> AlternateViews { get; }
        bool IsSelectionActive { get; }

        void EnsureAlternateView(Series target, Rect viewportRect, Rect windowRect, string viewIdentifier, double effectiveScalingRatio);

        /// <summary>
        /// The removal methods take the old viewer as a parameter.
        /// </summary>
        void RemoveAllAlternateViews(Series target, SeriesViewer oldViewer);
        void RemoveAlternateView(Series target, string viewIdentifier, SeriesViewer oldViewer);

        /// <summary>
        /// Selection and focus are changed per item with its index, and selection can also be
        /// changed for a whole series.
        /// </summary>
        void AddToSelection(Series target, object item, int index);
        void AddSeriesToSelection(Series target);

        void RemoveFromSelection(Series target, object item, int index);
        void RemoveSeriesFromSelection(Series target);

        void AddToFocused(Series target, object item, int index);
        void RemoveFromFocused(Series target, object item, int index);
    }
}
