/*
 * Classifies shape-file geometry into scatter kinds and sorts a list of field names into roles: X,
 * Y, radius, value, fill, label, group, shapes, and several sales and cost measures. Each Get
 * method pairs a name predicate with the shared GetProps helper. GetProps moves every matching
 * name out of the caller's list into a new list. Because matched names are removed, the list
 * shrinks as the getters run. The order of the calls therefore decides which role claims a name
 * that more than one predicate accepts, and later getters see only the names that are left.
 */
using Infragistics.Controls.Maps;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    internal class ShapeChartUtils
    {
		/// <summary>
		/// Z and non-Z variants of polylines and polygons map to the same scatter kind, and Point
		/// maps to Point. Any other shape type falls through to Unknown instead of throwing.
		/// </summary>
		internal static ScatterType GetScatterType(ShapeType shapeType)
		{
			if (shapeType == ShapeType.PolyLineZ || shapeType == ShapeType.PolyLine)
			{
				return ScatterType.Polyline;
			}
			else if (shapeType == ShapeType.PolygonZ || shapeType == ShapeType.Polygon)
			{
				return ScatterType.Polygon;
			}
			else if (shapeType == ShapeType.Point)
			{
				return ScatterType.Point;
			}
			return ScatterType.Unknown;
		}
		internal static List<string> GetY(IList<string> remainingProps)
		{
			return GetProps(IsPropertyY, remainingProps);
		}
		internal static bool IsPropertyY(string v)
		{
			// Lower-casing first makes the test case-insensitive, so "Latitude" and "YValue" both
			// match. The whole name must match, so "LatitudeDeg" does not. A null name throws at
			// ToLower.
			v = v.ToLower();
			if (String.Equals(v, "y") ||
				String.Equals(v, "yvalue") ||
				String.Equals(v, "ycolumn") ||
				String.Equals(v, "ypoint") ||
				String.Equals(v, "ylocation") ||
				String.Equals(v, "ycoordinate") ||
				String.Equals(v, "ydimension") ||
				String.Equals(v, "lat") ||
				String.Equals(v, "latitude"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetX(IList<string> remainingProps)
		{
			return GetProps(IsPropertyX, remainingProps);
		}
		internal static bool IsPropertyX(string v)
		{
			v = v.ToLower();
			if (String.Equals(v, "x") ||
				String.Equals(v, "xvalue") ||
				String.Equals(v, "xcolumn") ||
				String.Equals(v, "xpoint") ||
				String.Equals(v, "xlocation") ||
				String.Equals(v, "xcoordinate") ||
				String.Equals(v, "xdimension") ||
				String.Equals(v, "lon") ||
				String.Equals(v, "longitude"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetRadius(IList<string> remainingProps)
		{
			return GetProps(IsPropertyRadius, remainingProps);
		}
		internal static bool IsPropertyRadius(string v)
		{
			v = v.ToLower();
			if (String.Equals(v, "r") ||
				String.Equals(v, "radius") ||
				String.Equals(v, "radiusvalue") ||
				String.Equals(v, "rvalue") ||
				String.Equals(v, "rcolumn") ||
				String.Equals(v, "rdimension") ||
				String.Equals(v, "bubble") ||
				String.Equals(v, "bubblesize") ||
				String.Equals(v, "size"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetValue(IList<string> remainingProps)
		{
			return GetProps(IsPropertyValue, remainingProps);
		}
		/// <summary>
		/// Both v-style and z-style names go to the value role, so a column named "Z" is read as a
		/// value, not as a coordinate.
		/// </summary>
		internal static bool IsPropertyValue(string v)
		{
			v = v.ToLower();
			if (String.Equals(v, "v") ||
				String.Equals(v, "value") ||
				String.Equals(v, "vcolumn") ||
				String.Equals(v, "z") ||
				String.Equals(v, "zvalue") ||
				String.Equals(v, "zcolumn") ||
				String.Equals(v, "zdimension") ||
				String.Equals(v, "zcoordinate") ||
				String.Equals(v, "magnitude") ||
				String.Equals(v, "elevation") ||
				String.Equals(v, "depth") ||
				String.Equals(v, "capacity") ||
				String.Equals(v, "distance"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetFill(IList<string> remainingProps)
		{
			return GetProps(IsPropertyFill, remainingProps);
		}
		internal static bool IsPropertyFill(string v)
		{
			v = v.ToLower();
			if (String.Equals(v, "f") ||
				String.Equals(v, "fill") ||
				String.Equals(v, "fillvalue") ||
				String.Equals(v, "fvalue") ||
				String.Equals(v, "fcolumn") ||
				String.Equals(v, "color") ||
				String.Equals(v, "colorvalue") ||
				String.Equals(v, "cvalue") ||
				String.Equals(v, "ccolumn"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetLabel(IList<string> remainingProps)
		{
			return GetProps(IsPropertyLabel, remainingProps);
		}
		internal static bool IsPropertyLabel(string v)
		{
			v = v.ToLower();
			if (String.Equals(v, "l") ||
				String.Equals(v, "label") ||
				String.Equals(v, "lvalue") ||
				String.Equals(v, "lcolumn") ||
				String.Equals(v, "n") ||
				String.Equals(v, "name") ||
				String.Equals(v, "nvalue") ||
				String.Equals(v, "ncolumn"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetGroup(IList<string> remainingProps)
		{
			return GetProps(IsPropertyGroup, remainingProps);
		}
		internal static bool IsPropertyGroup(string v)
		{
			v = v.ToLower();
			// Group also accepts "type" and "region". A column with either name becomes the
			// grouping field if GetGroup runs before any other getter that would take it.
			if (String.Equals(v, "g") ||
				String.Equals(v, "groupping") ||
				String.Equals(v, "group") ||
				String.Equals(v, "gvalue") ||
				String.Equals(v, "gcolumn") ||
				String.Equals(v, "region") ||
				String.Equals(v, "type"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetShapes(IList<string> remainingProps)
		{
			return GetProps(IsPropertyShapes, remainingProps);
		}
		internal static bool IsPropertyShapes(string v)
		{
			v = v.ToLower();
			if (String.Equals(v, "points") ||
				String.Equals(v, "shapes") ||
				String.Equals(v, "locations") ||
				String.Equals(v, "positions") ||
				String.Equals(v, "coordinates") ||
				String.Equals(v, "vectors"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetSalesProfit(IList<string> remainingProps)
		{
			return GetProps(IsPropertySalesProfit, remainingProps);
		}
		/// <summary>
		/// Unlike the exact-match predicates above, the sales and cost predicates test for a
		/// substring. For example, "MarginalProfitUSD" matches because the fragment appears
		/// anywhere in the name.
		/// </summary>
		internal static bool IsPropertySalesProfit(string prop)
		{
			prop = prop.ToLower();
			if (prop.Contains("marginalprofit"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetSalesRevenue(IList<string> remainingProps)
		{
			return GetProps(IsPropertySalesRevenue, remainingProps);
		}
		internal static bool IsPropertySalesRevenue(string prop)
		{
			prop = prop.ToLower();
			if (prop.Contains("revenue") ||
				prop.Contains("totalsales"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetFixedCost(IList<string> remainingProps)
		{
			return GetProps(IsPropertyFixedCost, remainingProps);
		}
		internal static bool IsPropertyFixedCost(string prop)
		{
			prop = prop.ToLower();
			if (prop.Contains("fixedcost") ||
				prop.Contains("fixedexpense"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetVariableCost(IList<string> remainingProps)
		{
			return GetProps(IsPropertyVariableCost, remainingProps);
		}
		internal static bool IsPropertyVariableCost(string prop)
		{
			prop = prop.ToLower();
			if (prop.Contains("variablecost") ||
				prop.Contains("variableexpense"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetTotalCost(IList<string> remainingProps)
		{
			return GetProps(IsPropertyTotalCost, remainingProps);
		}
		internal static bool IsPropertyTotalCost(string prop)
		{
			prop = prop.ToLower();
			if (prop.Contains("totalcost") ||
				prop.Contains("totalexpense"))
			{
				return true;
			}
			return false;
		}

		internal static List<string> GetSalesUnits(IList<string> remainingProps)
		{
			return GetProps(IsPropertySalesUnits, remainingProps);
		}
		internal static bool IsPropertySalesUnits(string prop)
		{
			prop = prop.ToLower();
			// Substring matching makes this test broad. "TotalSalesVolume" contains "volume", and
			// it would also pass the revenue test through "totalsales", so whichever getter runs
			// first takes it.
			if (prop.Contains("units") ||
				prop.Contains("volume") ||
				prop.Contains("quantity"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Walks the list once and returns the matches in their original order. An empty list gives
		/// an empty result. The caller's list is changed in place, so it must be writable.
		/// </summary>
		private static List<string> GetProps(Func<string, bool> matchFunc, IList<string> remainingProps)
		{
			List<string> props = new List<string>();
			for (int i = 0; i < remainingProps.Count; i++)
			{
				if (matchFunc(remainingProps[i]))
				{
					props.Add(remainingProps[i]);
					remainingProps.RemoveAt(i);
					// RemoveAt shifts the later items down one place. Stepping i back lets the
					// next pass read the item that moved into slot i, so adjacent matches such as
					// "x" followed by "lon" are both taken.
					i--;
				}
			}
			return props;
		}
    }
}
