namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    /// <summary>
    /// Declares marker bounding box lookup with the same signature as the horizontal manager, and
    /// conversion of a world point to an exact item index as a double.
    /// </summary>
    [ObfuscationPrefix("e$")]
    internal interface IVerticalAnchoredCategorySeriesInteractionManager
    {
        Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox);
        double GetExactItemIndex(Series target, Point world);
    }
}
