using System;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// Type of shape files data in shape file
	/// </summary>
	public enum ShapeType
	{
		/// <summary>
		/// Null shape
		/// </summary>
		None = 0,
		
		/// <summary>
		/// Point 
		/// </summary>
		Point = 1,
		
		/// <summary>
		/// Poly Line
		/// </summary>
		PolyLine = 3,
		
		/// <summary>
		/// Polygon
		/// </summary>
		Polygon = 5,
		
		/// <summary>
		/// Poly Point
		/// </summary>
		PolyPoint = 8,
		
		/// <summary>
		/// Point Z
		/// </summary>
		PointZ = 11,
		
		/// <summary>
		/// Poly Line Z
		/// </summary>
		PolyLineZ = 13,
		
		/// <summary>
		/// Polygon Z
		/// </summary>
		PolygonZ = 15,
		
		/// <summary>
		/// Poly Point Z
		/// </summary>
		PolyPointZ = 18,
		
		/// <summary>
		/// Point M
		/// </summary>
		PointM = 21,
		
		/// <summary>
		/// Poly Line M
		/// </summary>
		PolyLineM = 23,
		
		/// <summary>
		/// Polygon M
		/// </summary>
		PolygonM = 25,
		
		/// <summary>
		/// Poly Point M
		/// </summary>
		PolyPointM = 28,
		
		/// <summary>
		/// Poly Patch
		/// </summary>
		PolyPatch = 31
	}
}
