/*
 * Keeps a set of edges in which an edge and its reverse count as the same entry, so each
 * undirected edge appears once. Add throws on a duplicate in either direction, while Remove and
 * Contains match either direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Silverlight
{
    
    public class HalfEdgeCollection : IEnumerable<HalfEdge>
    {
        Dictionary<HalfEdge, Object> edges = new Dictionary<HalfEdge, Object>(new EdgeComparer());

        public IEnumerator<HalfEdge> GetEnumerator() { return edges.Keys.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public void Add(HalfEdge edge) { edges.Add(edge, null); }

        public void Remove(HalfEdge edge) { edges.Remove(edge); }

        public void Clear() { edges.Clear(); }

        public int Count { get { return edges.Count; } }

        public bool Contains(HalfEdge edge) { return edges.ContainsKey(edge); }

        class EdgeComparer : IEqualityComparer<HalfEdge>
        {
            public bool Equals(HalfEdge e1, HalfEdge e2)
            {
                return
                    e1.Beg == e2.Beg && e1.End == e2.End ||
                    e1.Beg == e2.End && e1.End == e2.Beg;
            }

            public int GetHashCode(HalfEdge e1)
            {
                // Both orders give the same hash, as Equals requires: Beg 3, End 7 and Beg 7, End
                // 3 both give 0x10000*7+3.
                return 0x10000 * Math.Max(e1.Beg, e1.End) + Math.Min(e1.Beg, e1.End);
            }
        }
    }
}
