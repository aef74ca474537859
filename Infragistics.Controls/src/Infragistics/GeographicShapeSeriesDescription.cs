/*
 * Concrete description of a geographic shape series. It adds shape styling values, marker
 * settings, actual marker values and a style-shape event reference to the shape-series base. Every
 * setter stores the value and calls MarkDirty with the property's own name, the key used in
 * GeographicShapeSeriesDescriptionMetadata; there is no validation or equality check. Type
 * overrides the base's GeographicShapeSeriesBase with GeographicShapeSeries, the name the factory
 * for this class is registered under.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;
#region Infragistics Namespace

namespace Infragistics
{
	namespace Controls
    {
        namespace Description
		{
            [DontObfuscate]
            [DontHide]
            public class GeographicShapeSeriesDescription : GeographicShapeSeriesBaseDescription
			{

                /// <summary>
                /// Gets the type for this description.
                /// </summary>
                public override string Type { get { return "GeographicShapeSeries"; } }

                /// <summary>
                /// Strings stay null, and ShapeStrokeThickness and ShapeOpacity stay 0, until a
                /// value is set.
                /// </summary>
                string _shapeStyleSelectorRef;
				string _shapeFill;
				string _shapeStroke;
				double _shapeStrokeThickness;
				double _shapeOpacity;
				/// <summary>
				/// MarkerType, MarkerOutlineMode, MarkerFillMode and MarkerCollisionAvoidance are
				/// strings; the metadata lists their allowed names, for example fourteen for
				/// MarkerType, from Unset to Hidden.
				/// </summary>
				string _markerType;
				string _markerOutlineMode;
				string _markerFillMode;
				/// <summary>
				/// Template references are strings typed DataRef::object in the metadata, like
				/// ShapeStyleSelectorRef.
				/// </summary>
				string _markerTemplateRef;
				string _markerBrush;
				string _markerOutline;
				double _markerThickness;
				string _markerCollisionAvoidance;
				/// <summary>
				/// The Actual marker fields are separate from the requested ones, so setting
				/// MarkerBrush does not change ActualMarkerBrush.
				/// </summary>
				string _actualMarkerTemplateRef;
				string _actualMarkerBrush;
				string _actualMarkerOutline;
				/// <summary>
				/// Backs StyleShapeRef; the field name lacks the Ref suffix.
				/// </summary>
				string _styleShape;

                /// <summary>
                /// Carries a Ref suffix but no NativeProperty attribute, unlike StyleShapeRef; the
                /// metadata types it as DataRef::object, not as an event reference.
                /// </summary>
                [ClientName("shapeStyleSelectorRef")]
				public string ShapeStyleSelectorRef
				{
					get { return _shapeStyleSelectorRef; }
					set 
					{ 
						_shapeStyleSelectorRef = value; 
						MarkDirty("ShapeStyleSelectorRef"); 
					}
				}

				[ClientName("shapeFill")]
				public string ShapeFill
				{
					get { return _shapeFill; }
					set 
					{ 
						_shapeFill = value; 
						MarkDirty("ShapeFill"); 
					}
				}

				[ClientName("shapeStroke")]
				public string ShapeStroke
				{
					get { return _shapeStroke; }
					set 
					{ 
						_shapeStroke = value; 
						MarkDirty("ShapeStroke"); 
					}
				}

				[ClientName("shapeStrokeThickness")]
				public double ShapeStrokeThickness
				{
					get { return _shapeStrokeThickness; }
					set 
					{ 
						_shapeStrokeThickness = value; 
						MarkDirty("ShapeStrokeThickness"); 
					}
				}

				[ClientName("shapeOpacity")]
				public double ShapeOpacity
				{
					get { return _shapeOpacity; }
					set 
					{ 
						_shapeOpacity = value; 
						MarkDirty("ShapeOpacity"); 
					}
				}

				[ClientName("markerType")]
				public string MarkerType
				{
					get { return _markerType; }
					set 
					{ 
						_markerType = value; 
						MarkDirty("MarkerType"); 
					}
				}

				[ClientName("markerOutlineMode")]
				public string MarkerOutlineMode
				{
					get { return _markerOutlineMode; }
					set 
					{ 
						_markerOutlineMode = value; 
						MarkDirty("MarkerOutlineMode"); 
					}
				}

				[ClientName("markerFillMode")]
				public string MarkerFillMode
				{
					get { return _markerFillMode; }
					set 
					{ 
						_markerFillMode = value; 
						MarkDirty("MarkerFillMode"); 
					}
				}

				[ClientName("markerTemplateRef")]
				public string MarkerTemplateRef
				{
					get { return _markerTemplateRef; }
					set 
					{ 
						_markerTemplateRef = value; 
						MarkDirty("MarkerTemplateRef"); 
					}
				}

				[ClientName("markerBrush")]
				public string MarkerBrush
				{
					get { return _markerBrush; }
					set 
					{ 
						_markerBrush = value; 
						MarkDirty("MarkerBrush"); 
					}
				}

				[ClientName("markerOutline")]
				public string MarkerOutline
				{
					get { return _markerOutline; }
					set 
					{ 
						_markerOutline = value; 
						MarkDirty("MarkerOutline"); 
					}
				}

				/// <summary>
				/// No range check is applied, so a thickness of 0 or a negative value is stored as
				/// given.
				/// </summary>
				[ClientName("markerThickness")]
				public double MarkerThickness
				{
					get { return _markerThickness; }
					set 
					{ 
						_markerThickness = value; 
						MarkDirty("MarkerThickness"); 
					}
				}

				[ClientName("markerCollisionAvoidance")]
				public string MarkerCollisionAvoidance
				{
					get { return _markerCollisionAvoidance; }
					set 
					{ 
						_markerCollisionAvoidance = value; 
						MarkDirty("MarkerCollisionAvoidance"); 
					}
				}

				[ClientName("actualMarkerTemplateRef")]
				public string ActualMarkerTemplateRef
				{
					get { return _actualMarkerTemplateRef; }
					set 
					{ 
						_actualMarkerTemplateRef = value; 
						MarkDirty("ActualMarkerTemplateRef"); 
					}
				}

				/// <summary>
				/// Settable directly and marked like any other property; nothing here derives it
				/// from MarkerBrush.
				/// </summary>
				[ClientName("actualMarkerBrush")]
				public string ActualMarkerBrush
				{
					get { return _actualMarkerBrush; }
					set 
					{ 
						_actualMarkerBrush = value; 
						MarkDirty("ActualMarkerBrush"); 
					}
				}

				[ClientName("actualMarkerOutline")]
				public string ActualMarkerOutline
				{
					get { return _actualMarkerOutline; }
					set 
					{ 
						_actualMarkerOutline = value; 
						MarkDirty("ActualMarkerOutline"); 
					}
				}

                /// <summary>
                /// A NativeProperty string typed EventRef::styleShape in the metadata, so it refers
                /// to an event rather than holding a style.
                /// </summary>
                [ClientName("styleShapeRef"), NativeProperty()]
                public string StyleShapeRef
                {
                    get { return _styleShape; }
                    set
                    {
                        _styleShape = value;
                        MarkDirty("StyleShapeRef");
                    }
                }


            }
		}
	}
}
#endregion
