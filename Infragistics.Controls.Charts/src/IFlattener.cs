/*
 * Declares one operation that turns a point list into another point list at a given resolution.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using Infragistics.Collections;
    using System.Windows;

    internal interface IFlattener
    {
        IList<Point> Flatten(IList<Point> points, double resolution);
    }
}
