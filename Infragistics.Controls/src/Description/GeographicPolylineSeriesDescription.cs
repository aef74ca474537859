/*
 * Holds the settings of a geographic polyline series on top of
 * GeographicShapeSeriesBaseDescription: a shape style selector, fill, stroke, stroke thickness,
 * opacity and a style-shape event reference. Each setter stores its value and calls MarkDirty with
 * the property name.
 */
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The model description object for GeographicPolylineSeries
    /// </summary>
	[DontObfuscate, DontHide]
	public class GeographicPolylineSeriesDescription : GeographicShapeSeriesBaseDescription
    {
		#region Type

		public override string Type
		{
			get
			{
				return "GeographicPolylineSeries";
			}
		}
		#endregion Type
		
		#region Constructors

		public GeographicPolylineSeriesDescription() : base() { }
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Holds a reference string rather than a selector object.
		/// </summary>
		private string _shapeStyleSelectorRef = null;
		[ClientName("shapeStyleSelectorRef")]
		public string ShapeStyleSelectorRef
		{
			get
			{
				return _shapeStyleSelectorRef;
			}
			set
			{
				_shapeStyleSelectorRef = value;
				MarkDirty("ShapeStyleSelectorRef");
			}
		}

		/// <summary>
		/// Fill and stroke are held as strings and stay null until set.
		/// </summary>
		private string _shapeFill = null;
		[ClientName("shapeFill")]
		public string ShapeFill
		{
			get
			{
				return _shapeFill;
			}
			set
			{
				_shapeFill = value;
				MarkDirty("ShapeFill");
			}
		}

		private string _shapeStroke = null;
		[ClientName("shapeStroke")]
		public string ShapeStroke
		{
			get
			{
				return _shapeStroke;
			}
			set
			{
				_shapeStroke = value;
				MarkDirty("ShapeStroke");
			}
		}

		/// <summary>
		/// ShapeStrokeThickness and ShapeOpacity both start at 0, and their setters accept any
		/// double without range checks.
		/// </summary>
		private double _shapeStrokeThickness = 0;
		[ClientName("shapeStrokeThickness")]
		public double ShapeStrokeThickness
		{
			get
			{
				return _shapeStrokeThickness;
			}
			set
			{
				_shapeStrokeThickness = value;
				MarkDirty("ShapeStrokeThickness");
			}
		}

		private double _shapeOpacity = 0;
		[ClientName("shapeOpacity")]
		public double ShapeOpacity
		{
			get
			{
				return _shapeOpacity;
			}
			set
			{
				_shapeOpacity = value;
				MarkDirty("ShapeOpacity");
			}
		}

		/// <summary>
		/// The backing field drops the Ref suffix. This is the only property in the class that
		/// carries NativeProperty, unlike the plain style properties above it.
		/// </summary>
		private string _styleShape = null;
		[NativeProperty]
		[ClientName("styleShapeRef")]
		public string StyleShapeRef
		{
			get
			{
				return _styleShape;
			}
			set
			{
				_styleShape = value;
				MarkDirty("StyleShapeRef");
			}
		}

		#endregion Public Properties
	}
}
