/*
 * Samples points from the index delegates, runs them through a Clipper that writes into this
 * object's own list, and exposes the clipped points again as index delegates plus a count.
 */
using System;
using System.Linq;
using System.Windows;
using Infragistics;
using System.Collections.Generic;

internal class DelegateClipper
{
	public DelegateClipper(Func<int, double> x, Func<int, double> y, int count, Clipper clipper)
	{
		var points = new List<Point>();
		foreach(var i in EnumerableRange(0, count))
			points.Add(new Point(x(i), y(i)));

		// build clip
		Points = new List<Point>();

		// Indices past the clipped list return NaN instead of throwing, because the clipped count
		// can differ from the input count.
		X = ii => Points.Count <= ii ? double.NaN : Points[ii].X;
		Y = ii => Points.Count <= ii ? double.NaN : Points[ii].Y;

		clipper.Target = Points;
		foreach (var point in points)
			clipper.Add(point);

		clipper.Target = null;
	}

	List<Point> Points { get; set; }

	public Func<int, double> X { get; private set; }
	public Func<int, double> Y { get; private set; }
	public int Count { get { return Points.Count; } }

	static IEnumerable<int> EnumerableRange(int start, int count)
	{
		for (var ii = start; ii < start + count; ++ii)
			yield return ii;
	}
}
