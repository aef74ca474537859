/*
 * Plain data holders: a Start/End pair of doubles, and a point with its TValue and Index.
 */
using System;

namespace Infragistics.Controls.Charts.Util
{
    using System;
    using System.Windows;

    internal class BezierOp
    {
        public double Start;
        public double End;
    }

    internal class BezierPoint
    {
        public Point Point;
        public double TValue;
        public int Index;
    }
}
