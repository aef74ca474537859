/*
 * Triangulates scattered x,y points with an incremental circumcircle method. A large supertriangle
 * encloses all points, and each point is inserted in x order: every triangle whose circumcircle
 * contains it is removed, and the outline of the removed region is rejoined to the new point.
 * Triangulator.SetupContext filters and sorts the input and stores all working state in a
 * TriangulatorContext; Step processes one chunk of points per call, and ScheduleStep chains the
 * next chunk either on the same thread or on a new one. ContextLock guards the context, Cancel
 * clears it, status runs from 0 to 100 through the owning Dispatcher, and GetResult returns
 * triangles indexed by original row once the final chunk has run.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// V1, V2 and V3 are vertex indices. Inside Step they are positions in the sorted, filtered
    /// index list, with count, count+1 and count+2 naming the supertriangle corners; in the result
    /// they are rows of the original x and y columns.
    /// </summary>
    [DontObfuscate]
    public class Triangle
    {
        public int V1 { get; set; }

        public int V2 { get; set; }

        public int V3 { get; set; }
    }

    /// <summary>
    /// An edge between two vertex indices; edges are only compared through EdgeComparer, which
    /// ignores direction.
    /// </summary>
    internal class HalfEdge
    {
        public HalfEdge(int b, int e)
        {
            this.B = b;
            this.E = e;
        }

        public int B { get; set; }

        public int E { get; set; }
    }

    /// <summary>
    /// A set of undirected edges backed by a dictionary whose values are unused. Dictionary.Add
    /// throws ArgumentException on an edge already present in either direction, so callers check
    /// Contains first.
    /// </summary>
    internal class HalfEdgeSet : IEnumerable<HalfEdge>
    {
        private Dictionary<HalfEdge, object> edges;

        public HalfEdgeSet()
        {
            this.edges = new Dictionary<HalfEdge, object>(new EdgeComparer());
        }

        public IEnumerator<HalfEdge> GetEnumerator()
        {
            return this.edges.Keys.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public void Add(HalfEdge edge)
        {
            this.edges.Add(edge, null);
        }

        public void Remove(HalfEdge edge)
        {
            this.edges.Remove(edge);
        }

        public void Clear()
        {
            this.edges.Clear();
        }

        public int Count
        {
            get
            {
                return this.edges.Count;
            }
        }

        public bool Contains(HalfEdge edge)
        {
            return this.edges.ContainsKey(edge);
        }
    }

    internal class EdgeComparer : IEqualityComparer<HalfEdge>
    {
        /// <summary>
        /// Direction does not matter here: (3,7) equals (7,3).
        /// </summary>
        public bool Equals(HalfEdge e1, HalfEdge e2)
        {
            return (e1.B == e2.B && e1.E == e2.E) || (e1.B == e2.E && e1.E == e2.B);
        }

        public int GetHashCode(HalfEdge e1)
        {
            // Symmetric in B and E, so equal edges hash alike; (3,7) and (7,3) both give 65536 * 7
            // + 3 = 458755.
            return 65536 * Math.Max(e1.B, e1.E) + Math.Min(e1.B, e1.E);
        }
    }

    // Tester for whether a point is inside or outside the circumscribing circle of a triangle.
    // Note that the circumscribing circle is in the xy plane, even if the points are in 3d.
    internal class PointTester
    {
        /// <summary>
        /// Set by each successful Test when the tested point's x exceeds the circumcenter's x by
        /// more than the radius. Because Step feeds points in ascending x, no later point can fall
        /// inside that circle either.
        /// </summary>
        public bool Complete;
        /// <summary>
        /// True when the point lies in or on the circumcircle, meaning its squared distance from
        /// the center is not above the squared radius.
        /// </summary>
        public bool Inside;

        /// <summary>
        /// Finds the circumcenter as the intersection of the perpendicular bisectors of P1-P2 and
        /// P2-P3, then compares squared distances so no square root is needed. For example,
        /// P1=(0,0), P2=(2,2), P3=(4,0) give m1=-1, m2=1, center (2,0) and rsqr=4. Testing P=(7,0)
        /// then gives dsqr=25, so Inside is false and Complete is true.
        /// </summary>
        public bool Test(double PX, double PY,
                         double P1X, double P1Y,
                         double P2X, double P2Y,
                         double P3X, double P3Y)
        {
            // These are the absolute y gaps of each pair. A zero gap makes that pair's bisector
            // vertical, so its slope cannot be formed and the center's x is just that pair's
            // midpoint x.
            double p1y = Math.Abs(P1Y - P2Y);
            double p2y = Math.Abs(P2Y - P3Y);
            double yc = 0;
            double xc = 0;
            //both y's coincident        
            if (p1y == 0 && p2y == 0)
            {
                // All three y values are equal, so no bisector slope is usable; nothing is
                // computed, both flags are cleared and false is returned.
                this.Inside = false;
                this.Complete = false;
                return false;
            }
            //p1 & p2 y's coincident
            if (p1y == 0 && p2y != 0)
            {
                // The vertical bisector of P1-P2 fixes xc, and yc follows from the P2-P3 bisector
                // line through that pair's midpoint.
                xc = (P2X + P1X) / 2;
                yc = -(P3X - P2X) / (P3Y - P2Y) * (xc - (P2X + P3X) / 2) + ((P2Y + P3Y) / 2);
            }

            //p2 & p3 y's coincident
            if (p1y != 0 && p2y == 0)
            {
                // Same as the case above with the roles swapped: here the P2-P3 bisector is the
                // vertical one.
                xc = (P3X + P2X) / 2;
                yc = -(P2X - P1X) / (P2Y - P1Y) * (xc - (P1X + P2X) / 2) + ((P1Y + P2Y) / 2);
            }

            //no coincident y's
            if (p1y != 0 && p2y != 0)
            {
                //m1 and m2 are the slopes of the perpendicular bisectors of p1-p2 and p2-p3
                double m1 = -(P2X - P1X) / (P2Y - P1Y);
                double m2 = -(P3X - P2X) / (P3Y - P2Y);

                double mx1 = (P1X + P2X) / 2;
                double mx2 = (P2X + P3X) / 2;

                double my1 = (P1Y + P2Y) / 2;
                double my2 = (P2Y + P3Y) / 2;
                //xc is calculated by using the equation p1p2.xc = p2p3.xc 
                //adding this to y1=p1p2.slope(xc-p1p2.xm)+p1p2.ym and y2=p2p3.slope(xc-p2p3.m)+p2p3.ym
                //simultaneously in 2 equations with 2 unknowns..
                xc = (m1 * mx1 - m2 * mx2 + my2 - my1) / (m1 - m2);

                // Either bisector gives yc at the shared xc, and the one from the pair with the
                // larger y gap is taken. In the example both gaps are 2, so the P2-P3 line gives
                // 1*(2-3)+1 = 0.
                yc = (p1y > p2y) ? m1 * (xc - mx1) + my1 : m2 * (xc - mx2) + my2;
            }

            // The radius is measured to P2, which lies on the circle by construction.
            double dx = P2X - xc;
            double dy = P2Y - yc;
            double rsqr = dx * dx + dy * dy;

            dx = PX - xc;
            dy = PY - yc;
            double dsqr = dx * dx + dy * dy;

            this.Inside = dsqr <= rsqr;
            this.Complete = xc < PX && ((PX - xc) * (PX - xc) > rsqr);

            return true;
        }
    }

    [TSWidget]
    [HybridJavaWidget]
    public class TriangulationStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the Triangulator progress as a percentage: 0 at setup and 100 once the result
        /// list is filled.
        /// </summary>
        public int CurrentStatus { get; set; }

        public TriangulationStatusEventArgs(int currentStatus)
        {
            this.CurrentStatus = currentStatus;
        }
    }

    /// <summary>
    /// Being a DependencyObject gives it the Dispatcher of the thread that created it, and status
    /// events are raised on that thread.
    /// </summary>
    public class Triangulator : DependencyObject
    {
        /// <summary>
        /// Both lists must hold at least count entries. They are kept by reference and read again
        /// during every Step, so they must not change during a run.
        /// </summary>
        public Triangulator(int count, IList<double> xColumn, IList<double> yColumn)
        {
            this._count = count;
            this._xColumn = xColumn;
            this._yColumn = yColumn;
        }

        public event TriangulationStatusEventHandler TriangulationStatusChanged;

        int _count;
        IList<double> _xColumn;
        IList<double> _yColumn;

        /// <summary>
        /// Guards Context and the chunk bookkeeping. Monitor locks are re-entrant, so a synchronous
        /// run can nest Step inside ScheduleStep inside Step on one thread without deadlocking.
        /// </summary>
        private object ContextLock = new object();
        /// <summary>
        /// Null before setup and after Cancel, and also on a fresh instance whose setup found fewer
        /// than three usable points; Step and GetResult both treat null as nothing to do.
        /// </summary>
        private TriangulatorContext Context { get; set; }
        int _status;

        /// <summary>
        /// Sets up a fresh context and starts the first chunk on a new thread, and each chunk
        /// schedules the next. The call returns before the work is done, so callers wait for status
        /// 100 before reading GetResult.
        /// </summary>
        public void TriangulateAsync()
        {
            lock (this.ContextLock)
            {
                this.SetupContext();
                if (this.Context != null)
                    this.Context.Async = true;
                this.ScheduleStep();
            }
        }

        /// <summary>
        /// Runs every chunk on the calling thread before returning, so GetResult is ready
        /// afterwards; status events are still only queued to the Dispatcher.
        /// </summary>
        public void Triangulate()
        {
            lock (this.ContextLock)
            {
                this.SetupContext();
                if (this.Context != null)
                    this.Context.Async = false;
                this.ScheduleStep();
            }
        }

        /// <summary>
        /// Keeps the first index of each distinct finite point, sorts those indices by x then y,
        /// builds the supertriangle and sets the chunk size. For example, points with x in [0,10]
        /// and y in [0,4] give dmax=10 and midpoint (5,2), so S0=(-195,-8), S1=(5,202) and
        /// S2=(205,-8).
        /// </summary>
        void SetupContext()
        {
            int count = this._count;
            IList<double> xColumn = this._xColumn;
            IList<double> yColumn = this._yColumn;
            List<Triangle> result = new List<Triangle>();

            List<int> processedIndices = new List<int>(count) { Capacity = count };
            HashSet<Point> set = new HashSet<Point>();

            for (int i = 0; i < count; i++)
            {
                double x = xColumn[i];
                double y = yColumn[i];
                // Rows with NaN or infinite coordinates are left out here, so they never appear in
                // any result triangle.
                if (!double.IsNaN(x) && !double.IsNaN(y) && !double.IsInfinity(x) && !double.IsInfinity(y))
                {
                    Point p = new Point(x, y);
                    // Exact duplicates are dropped, keeping the earliest row, so a repeated point
                    // is represented only by its first index.
                    if (!set.Contains(p))
                    {
                        set.Add(p);
                        processedIndices.Add(i);
                    }
                }
            }


            // From here on, count is the number of kept points, and vertex numbers below it are
            // positions in processedIndices rather than rows of the columns.
            count = processedIndices.Count;

            // With fewer than three usable points no context is built, and Context is cleared.
            if (count < 3)
                this.Context = null;
            if (count >= 3)
            {
                // Sorts by ascending x with ties broken by ascending y. This order is what makes
                // PointTester.Complete valid, because every later point has an x at least as
                // large.
                Comparison<int> compare = delegate(int a, int b)
                {
                    if (xColumn[a] < xColumn[b]) return -1;
                    if (xColumn[a] > xColumn[b]) return 1;
                    if (yColumn[a] < yColumn[b]) return -1;
                    if (yColumn[a] > yColumn[b]) return 1;
                    return 0;
                };

                // Sort vertices by x, then y
                processedIndices.Sort(compare);

                // After sorting, the first and last entries give the x range directly, while the y
                // range has to be scanned.
                double xmin = xColumn[processedIndices[0]];
                double xmax = xColumn[processedIndices[count - 1]];
                double ymin = yColumn[processedIndices[0]];
                double ymax = ymin;

                for (int i = 1; i < count; i++)
                {
                    double yc = yColumn[processedIndices[i]];
                    if (!double.IsNaN(yc))
                    {
                        ymin = Math.Min(ymin, yc);
                        ymax = Math.Max(ymax, yc);
                    }
                }

                double dx = xmax - xmin;
                double dy = ymax - ymin;
                double dmax = Math.Max(dx, dy);
                double xmid = (xmax + xmin) / 2;
                double ymid = (ymax + ymin) / 2;

                // Create a supertriangle which is so big, all of the points 
                // in the entire range will fall inside it.
                // This is not guaranteed to find every possible triangle in the range
                // if the range is extremely large, but it will work for any normal plot.
                Point S0 = new Point(xmid - 20 * dmax, ymid - dmax);
                Point S1 = new Point(xmid, ymid + 20 * dmax);
                Point S2 = new Point(xmid + 20 * dmax, ymid - dmax);

                LinkedList<Triangle> triangleList = new LinkedList<Triangle>();
                LinkedList<Triangle> completedList = new LinkedList<Triangle>();
                HalfEdgeSet edgeBuffer = new HalfEdgeSet();
                PointTester test = new PointTester();
                // The starting triangle uses the three indices just past the real points, which
                // Step maps to S0, S1 and S2.
                triangleList.AddFirst(new Triangle { V1 = count, V2 = count + 1, V3 = count + 2 });

                TriangulatorContext ctx = new TriangulatorContext();
                ctx.Count = count;
                ctx.S0 = S0;
                ctx.S1 = S1;
                ctx.S2 = S2;
                ctx.CompletedList = completedList;
                ctx.EdgeBuffer = edgeBuffer;
                ctx.Indices = processedIndices;
                ctx.PointTester = test;
                ctx.Result = result;
                ctx.TriangleList = triangleList;
                ctx.XColumn = xColumn;
                ctx.YColumn = yColumn;

                // Up to 3000 points run as one chunk, and above that the work is split into 20
                // chunks. For count=5000, StepSize is ceil(5000/20)=250; for 3001 it is 151, which
                // leaves 132 points for the last chunk.
                int triangulationIterations = 1;
                if (count > 3000)
                {
                    triangulationIterations = 20;
                }

                ctx.StepSize = (int)Math.Ceiling((double)count / (double)triangulationIterations);
                ctx.CurrentStart = 0;
                ctx.CurrentEnd = ctx.StepSize;
                this._status = 0;
                this.NotifyStatus();
                this.Context = ctx;
            }

        }

        /// <summary>
        /// BeginInvoke only queues DoNotifyStatus, so handlers run later on the Dispatcher thread
        /// and read _status at that time, which may already be higher than when the call was made.
        /// </summary>
        private void NotifyStatus()
        {
            this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(this.DoNotifyStatus));
        }

        private void DoNotifyStatus()
        {
            if (this.TriangulationStatusChanged != null)
            {
                this.TriangulationStatusChanged(this, new TriangulationStatusEventArgs(this._status));
            }

        }

        /// <summary>
        /// Returns the live result list of the current context. It stays empty until the last chunk
        /// finishes, and is null after Cancel or when no context was ever built.
        /// </summary>
        public List<Triangle> GetResult()
        {
            if (this.Context == null)
                return null;
            return this.Context.Result;
        }

        /// <summary>
        /// Tests each vertex from CurrentStart up to CurrentEnd of the sorted list against every
        /// open triangle. On the last chunk it copies the finished triangles to Result; otherwise
        /// it advances the range and schedules itself again.
        /// </summary>
        private void Step()
        {
            lock (this.ContextLock)
            {
                // Cancel may have cleared the context while a new thread was waiting for the lock;
                // in that case the step simply ends.
                if (this.Context == null)
                    return;

                TriangulatorContext context = this.Context;
                int count = context.Count;
                IList<double> xColumn = context.XColumn;
                IList<double> yColumn = context.YColumn;

                List<int> processedIndices = context.Indices;
                Point S0 = context.S0;
                Point S1 = context.S1;
                Point S2 = context.S2;
                List<Triangle> result = context.Result;

                LinkedList<Triangle> triangleList = context.TriangleList;
                LinkedList<Triangle> completedList = context.CompletedList;

                PointTester test = context.PointTester;
                HalfEdgeSet edgeBuffer = context.EdgeBuffer;

                int currentStart = context.CurrentStart;
                int currentEnd = context.CurrentEnd;

                for (int step = currentStart; step < currentEnd; step++)
                {
                    // The buffer holds only the edges gathered for the current vertex, so it is
                    // emptied before each one.
                    edgeBuffer.Clear();
                    double x, y, V1x, V1y, V2x, V2y, V3x, V3y;
                    int V1, V2, V3;

                    // Test the current vertex for inclusion in the circumscribing circle of each
                    // existing triangle.
                    // If inside, vertices of the incomplete triangle are pushed into the edge list.
                    if (step < count)
                    {
                        x = xColumn[processedIndices[step]];
                        y = yColumn[processedIndices[step]];
                    }
                    else if (step == count)
                    {
                        x = S0.X;
                        y = S0.Y;
                    }
                    else if (step == count + 1)
                    {
                        x = S1.X;
                        y = S1.Y;

                    }
                    else
                    {
                        x = S2.X;
                        y = S2.Y;
                    }

                    LinkedListNode<Triangle> tri = null;

                    // The next node is saved before the body runs because the body may remove tri1
                    // from the list.
                    for (LinkedListNode<Triangle> tri1 = triangleList.First; tri1 != null; tri1 = tri)
                    {
                        tri = tri1.Next;
                        Triangle item = tri1.Value;
                        V1 = item.V1;
                        V2 = item.V2;
                        V3 = item.V3;


                        // A vertex number below count is translated through processedIndices to a
                        // column row, while count, count+1 and count+2 name the supertriangle
                        // corners.
                        if (V1 < count)
                        {
                            V1x = xColumn[processedIndices[V1]];
                            V1y = yColumn[processedIndices[V1]];
                        }
                        else if (V1 == count)
                        {
                            V1x = S0.X;
                            V1y = S0.Y;
                        }
                        else if (V1 == count + 1)
                        {
                            V1x = S1.X;
                            V1y = S1.Y;
                        }
                        else
                        {
                            V1x = S2.X;
                            V1y = S2.Y;
                        }

                        if (V2 < count)
                        {
                            V2x = xColumn[processedIndices[V2]];
                            V2y = yColumn[processedIndices[V2]];
                        }
                        else if (V2 == count)
                        {
                            V2x = S0.X;
                            V2y = S0.Y;
                        }
                        else if (V2 == count + 1)
                        {
                            V2x = S1.X;
                            V2y = S1.Y;
                        }
                        else
                        {
                            V2x = S2.X;
                            V2y = S2.Y;
                        }

                        if (V3 < count)
                        {
                            V3x = xColumn[processedIndices[V3]];
                            V3y = yColumn[processedIndices[V3]];
                        }
                        else if (V3 == count)
                        {
                            V3x = S0.X;
                            V3y = S0.Y;
                        }
                        else if (V3 == count + 1)
                        {
                            V3x = S1.X;
                            V3y = S1.Y;
                        }
                        else
                        {
                            V3x = S2.X;
                            V3y = S2.Y;
                        }
                        test.Test(x, y, V1x, V1y, V2x, V2y, V3x, V3y);
                        // If the testing point can never under any circumstances be inside the 
                        // circumscribing circle of this triangle, we mark the triangle as 
                        // completed. Completed triangles never need to be considered again.
                        if (test.Complete)
                        {
                            // Completed triangles leave the working list so that later vertices
                            // test fewer triangles; they are still included in the final output.
                            completedList.AddLast(item);
                            triangleList.Remove(tri1);
                            continue;
                        }


                        // Currently processing triangle does not include the vertex
                        // -> do not change it.
                        if (!test.Inside)
                            continue;

                        // Using a HashSet as a buffer to store the edges of this triangle.
                        // Recursively look at each edge, if it's part of at least two triangles,
                        // we know it's on the interior of a figure and don't need to be rendered
                        // in our list of output triangles.
                        HalfEdge e = new HalfEdge(V1, V2);
                        // Toggling instead of adding makes an edge shared by two removed triangles
                        // cancel out. Only edges belonging to exactly one removed triangle remain,
                        // forming the outline of the hole the new vertex will fill. Contains is
                        // also needed because HalfEdgeSet.Add throws on an edge already present.
                        if (edgeBuffer.Contains(e))
                            edgeBuffer.Remove(e);
                        else
                            edgeBuffer.Add(e);

                        e = new HalfEdge(V2, V3);
                        if (edgeBuffer.Contains(e))
                            edgeBuffer.Remove(e);
                        else
                            edgeBuffer.Add(e);

                        e = new HalfEdge(V3, V1);
                        if (edgeBuffer.Contains(e))
                            edgeBuffer.Remove(e);
                        else
                            edgeBuffer.Add(e);
                        // The current vertex lies within this triangle's circumcircle, so the
                        // triangle is discarded and replaced by the new triangles built below.
                        triangleList.Remove(tri1);
                    }

                    // Any remaning edges in the buffer now connect the vertex to the
                    // currently existing triangle(s) forming a convex hull.
                    // For every edge, make a new triangle connecting the current vertex
                    // to the two edge points.
                    foreach (HalfEdge e2 in edgeBuffer)
                    {
                        // Each outline edge plus the current vertex, numbered by its position in
                        // the sorted list, forms one new open triangle.
                        Triangle newTri = new Triangle();
                        newTri.V1 = e2.B;
                        newTri.V2 = e2.E;
                        newTri.V3 = step;

                        triangleList.AddLast(newTri);
                    }
                }


                // This is true only on the final chunk, because CurrentEnd is clamped to count
                // below.
                if (currentEnd == count)
                {
                    // When we've reached the end of the algorithm, render any triangles
                    // with all three vertices in the real data range. All of the supertriangles
                    // and any edges other than those in the completed list are eliminated.
                    for (LinkedListNode<Triangle> tri = completedList.First; tri != null; tri = tri.Next)
                    {
                        var item = tri.Value;
                        // Triangles touching a supertriangle corner are dropped. The rest are
                        // renumbered to original rows, so they index the caller's columns
                        // directly.
                        if (item.V1 < count && item.V2 < count && item.V3 < count)
                        {
                            result.Add(new Triangle { V1 = processedIndices[item.V1], V2 = processedIndices[item.V2], V3 = processedIndices[item.V3] });
                        }
                    }

                    // Triangles never marked complete still belong to the mesh and are copied the
                    // same way.
                    for (LinkedListNode<Triangle> tri = triangleList.First; tri != null; tri = tri.Next)
                    {
                        var item = tri.Value;
                        if (item.V1 < count && item.V2 < count && item.V3 < count)
                        {
                            result.Add(new Triangle { V1 = processedIndices[item.V1], V2 = processedIndices[item.V2], V3 = processedIndices[item.V3] });
                        }
                    }

                    this._status = 100;
                    this.NotifyStatus();
                    return;
                }


                // The next range starts where this one ended, and it is clamped so the last chunk
                // never reads past the kept points.
                currentStart = currentEnd;
                currentEnd = currentEnd + context.StepSize;

                if (currentEnd > count)
                    currentEnd = count;

                context.CurrentStart = currentStart;
                context.CurrentEnd = currentEnd;

                // Adds floor(100/20)=5 for each finished non-final chunk. With 20 chunks, status
                // climbs 5, 10 ... 95, then jumps to 100 when the last chunk ends.
                this._status = this._status + (int)Math.Floor(100.0 / (double)(20));

                this.NotifyStatus();
                // if async, keep calling step until finishing steps with simple logic
                this.ScheduleStep();
            }
        }

        /// <summary>
        /// Clearing Context makes any pending Step return at its null check and makes GetResult
        /// return null. A step already holding the lock finishes its current chunk first.
        /// </summary>
        public void Cancel()
        {
            lock (this.ContextLock)
            {
                this.Context = null;
            }
        }

        /// <summary>
        /// Async runs start a new thread per chunk, and that thread blocks on ContextLock until the
        /// scheduling caller releases it. Synchronous runs call Step directly, so a 20-chunk run
        /// nests about 20 levels deep on one thread.
        /// </summary>
        private void ScheduleStep()
        {
            lock (this.ContextLock)
            {
                if (this.Context != null && this.Context.Async)
                {
                    System.Threading.Thread currentThreadInstance = new System.Threading.Thread(new System.Threading.ThreadStart(this.Step));
                    currentThreadInstance.Start();
                }
                else
                {
                    this.Step();
                }
            }
        }

        public int Status { get { return _status; } }
    }

    /// <summary>
    /// Holds all state carried between Step calls: the kept indices, the supertriangle, the open
    /// and completed triangle lists, the reused edge buffer and tester, the chunk range, and
    /// whether chunks run on new threads.
    /// </summary>
    class TriangulatorContext
    {
        public int Count;
        public IList<double> XColumn;
        public IList<double> YColumn;
        public List<Triangle> Result;
        public Point S0;
        public Point S1;
        public Point S2;
        public LinkedList<Triangle> TriangleList;
        public LinkedList<Triangle> CompletedList;
        public List<int> Indices;
        public HalfEdgeSet EdgeBuffer;
        public PointTester PointTester;
        public int StepSize;
        public int CurrentStart;
        public int CurrentEnd;
        public bool Async;
    }
}
