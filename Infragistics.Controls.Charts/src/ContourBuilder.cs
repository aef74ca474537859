/*
 * Joins contour segments, given as pairs of point indices, into polylines, and supplies those
 * indices from points where a level crosses a triangle edge. PolylineBuilder keys each open chain
 * by its first index in byBegin and by its last index in byEnd. That lets AddSegment find in
 * constant time the chain to extend, prepend to, join or close. ContourBuilder's Point
 * interpolates each edge crossing only once, so triangles that share an edge get the same index
 * and their segments link up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Chains are List&lt;int&gt; objects shared by both dictionaries. A chain that has closed into
    /// a loop stays under its first index in byBegin only.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class PolylineBuilder
    {
        public PolylineBuilder()
        {
            byBegin = new Dictionary<int, List<int>>();
            byEnd = new Dictionary<int, List<int>>();
        }

        public virtual void Clear()
        {
            byBegin.Clear();
            byEnd.Clear();
        }

        protected Dictionary<int, List<int>> byBegin;
        protected Dictionary<int, List<int>> byEnd;

        public List<List<int>> GetPolylines()
        {
            List<List<int>> ret = new List<List<int>>();
            foreach (List<int> list in byBegin.Values)
            {
                ret.Add(list);
            }

            return ret;
        }

        /// <summary>
        /// Segments join only head-to-tail: begin is matched against chain ends and end against
        /// chain starts.
        /// </summary>
        public void AddSegment(int begin, int end)
        {
            List<int> bl, el;
            byEnd.TryGetValue(begin, out bl);
            byBegin.TryGetValue(end, out el);

            if (bl == null && el == null)
            {
                List<int> points = new List<int>();
                points.Add(begin);
                points.Add(end);
                byBegin.Add(begin, points);
                byEnd.Add(end, points);
            }

            if (bl == null && el != null)
            {
                byBegin.Remove(end);
                el.Insert(0, begin);
                byBegin.Add(begin, el);
            }

            if (bl != null && el == null)
            {
                byEnd.Remove(begin);
                bl.Add(end);
                byEnd.Add(end, bl);
            }

            if (bl != null && el != null)
            {
                // Both ends hit the same chain, so the segment closes it: its last index now
                // repeats its first, and its byEnd entry is dropped.
                if (bl == el)
                {
                    bl.Add(end);
                    byEnd.Remove(begin);
                }
                else
                {
                    // Joins two chains: bl ends at begin and el starts at end, so appending el
                    // links them through the new segment.
                    byBegin.Remove(el[0]);
                    byEnd.Remove(el[el.Count - 1]);
                    byEnd.Remove(bl[bl.Count - 1]);
                    bl.AddRange(el);
                    byEnd.Add(bl[bl.Count - 1], bl);
                }
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ContourBuilder : PolylineBuilder
    {
        private const long HASH_CONSTANT = 0x0100000000L;

        private Dictionary<long, int> dictionary = new Dictionary<long, int>();
        private List<float> x = new List<float>();
        private List<float> y = new List<float>();

        public override void Clear()
        {
            base.Clear();
            dictionary.Clear();
            x.Clear();
            y.Clear();
        }

        public IList<float> X
        {
            get
            {
                return x;
            }
        }

        public IList<float> Y
        {
            get
            {
                return y;
            }
        }

        public int Point(int b, double xb, double yb, double zb, int e, double xe, double ye, double ze, double z)
        {
            // The edge key ignores direction: for vertices 3 and 7, both orders give 3 + 7·2^32.
            long hash = Math.Min(b, e) + HASH_CONSTANT * Math.Max(b, e);
            int p = -1;
            if (!dictionary.TryGetValue(hash, out p))
            {
                p = x.Count;
                // Linear interpolation along the edge: zb=2, ze=6 and z=3 give t=0.25, so xb=0 and
                // xe=8 yield x=2.
                double t = (z - zb) / (ze - zb);
                dictionary.Add(hash, p);
                x.Add((float)(xb + t * (xe - xb)));
                y.Add((float)(yb + t * (ye - yb)));
            }

            return p;
        }
    }
}
