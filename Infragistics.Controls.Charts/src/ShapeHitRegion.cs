/*
 * Holds one flattened shape part's bounds, points, item index and element, for hit testing.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class ShapeHitRegion
    {
        public Rect Bounds;
        public List<Point> Points;
        public int Index;
        public FrameworkElement Element;
    }
}
