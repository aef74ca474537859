/*
 * A List of WPF Point values, created empty by its parameterless constructor and adding no members
 * of its own.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Infragistics;

    public class PointList : List<Point>
    {
        public PointList()
            : base()
        {
        }
    }
}
