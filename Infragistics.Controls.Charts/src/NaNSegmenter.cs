/*
 * Splits a sequence of plot points into runs, treating any point with a NaN or infinite coordinate
 * as unusable. Segments walks the input once and copies usable points into the current run. When a
 * bad point is found in DontPlot mode, it closes that run; in any other mode the bad point is
 * simply dropped and the run continues.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [WidgetIncludeDependsAttribute("System.Collections.ObjectModel.ReadOnlyCollection`1")]
    internal class NaNSegmenter
    {
        /// <summary>
        /// Example in DontPlot mode: (1,1),(2,NaN),(3,3) gives [(1,1)] and [(3,3)]. In any other
        /// mode it gives one run, [(1,1),(3,3)]. Empty input gives a single empty run.
        /// </summary>
        public static IList<IList<Point>> Segments(IList<Point> points, UnknownValuePlotting mode)
        {
            IList<IList<Point>> segments = new List<IList<Point>>();

            var enumerator = points.GetEnumerator();
            IList<Point> points2 = new List<Point>();
            // Starts true so that leading bad points never close an empty run, and a row of bad
            // points closes only one run.
            bool hasJustBeenReset = true;
            while (enumerator.MoveNext())
            {
                if (ShouldSkip(enumerator.Current))
                {
                    // The old list is wrapped read-only and a fresh list is started, so callers
                    // cannot change a run that has already been handed out.
                    if ((!hasJustBeenReset) && mode == UnknownValuePlotting.DontPlot)
                    {
                        hasJustBeenReset = true;
                        var temp = points2;
                        points2 = new List<Point>();
                        segments.Add(new ReadOnlyCollection<Point>(temp));
                    }
                    continue;
                }
                // reset the segment divider
                hasJustBeenReset = false;
                points2.Add(enumerator.Current);
            }
            // This add always runs, so input that ends in bad points also yields a trailing empty
            // run.
            segments.Add(new ReadOnlyCollection<Point>(points2));
            return segments;
        }

        /// <summary>
        /// NaN or infinity in either coordinate is enough to skip the point.
        /// </summary>
        public static bool ShouldSkip(Point p)
        {
            return double.IsNaN(p.X) || double.IsNaN(p.Y) || double.IsInfinity(p.X) || double.IsInfinity(p.Y);
        }

        public static bool ShouldTake(Point p)
        {
            return !ShouldSkip(p);
        }
    }
}
