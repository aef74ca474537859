/*
 * Declares a delegate that maps one BezierPoint to an int.
 */
using System.Windows;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts.Util
{
    internal delegate int BezierPointComparison(BezierPoint p);
}
