/*
 * Registers the GeographicShapeSeries description type with a TypeDescriptionContext.
 * EnsureMetadata fills the static dictionary once from the shape-series base entries plus
 * shape-style, marker and event entries. Then, once per context, it marks the dictionary and
 * registers the style-shape event-args metadata. Register adds a factory for
 * GeographicShapeSeriesDescription and binds the dictionary to GeographicShapeSeries, matching
 * that class's Type. Its five shape-style entries and its StyleShapeRef entry are identical to
 * those in GeographicPolylineSeriesDescriptionMetadata.
 */
using System; using System.Collections.Generic; using System.Linq; using System.ComponentModel; using System.Windows; using System.Windows.Input; using System.Windows.Controls; using System.Windows.Data; using System.Windows.Navigation; using System.Diagnostics; using Infragistics; using Infragistics.Shared; using System.Windows.Shapes; using System.Windows.Media.Imaging; using System.Collections.ObjectModel;
using Infragistics.Controls.Charts; using Infragistics.Controls.Data; using Infragistics.Controls.Events; using Infragistics.Controls.Maps; using Infragistics.Controls.Menus; using Infragistics.Controls.Primitives;
using System.Runtime.CompilerServices;
#region Infragistics Namespace

namespace Infragistics
{
    namespace Controls
    {
        namespace Description
        {
            public class GeographicShapeSeriesDescriptionMetadata
            {
                /// <summary>
                /// Shared by all contexts, and built only on the first EnsureMetadata call.
                /// </summary>
                static Dictionary<string, string> _metadata;
                static void EnsureMetadata(TypeDescriptionContext context)
                {
                    if (_metadata == null)
                    {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                    }

                    // A context that has already seen this dictionary returns before the
                    // event-args registration, so a repeated Register adds nothing there.
                    if (context.HasMetadata(_metadata))
                        return;

                    context.MarkSeen(_metadata);
                    StyleShapeEventArgsDescriptionMetadata.Register(context);
                    
                }

                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // This copies only the base entries. The base's own dependent registrations,
                    // for the shapefile data source and shape-style event args, happen only if its
                    // Register is called.
                    GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
                    metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
                    metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
                    metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
                    metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
                    metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
                    metadata["MarkerType"] = "ExportedType:string:MarkerType";
                    // Companion @names entries hold the allowed names separated by semicolons:
                    // fourteen for MarkerType, three each for outline mode and fill mode, and five
                    // for collision avoidance.
                    metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
                    metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
                    metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
                    metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
                    metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
                    metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
                    // Marker brushes are typed Brush here, while ShapeFill and ShapeStroke above
                    // are typed String.
                    metadata["MarkerBrush"] = "Brush";
                    metadata["MarkerOutline"] = "Brush";
                    metadata["MarkerThickness"] = "Number:double";
                    metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
                    metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
                    metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
                    metadata["ActualMarkerBrush"] = "Brush";
                    metadata["ActualMarkerOutline"] = "Brush";
                    // The event-args metadata for this reference is registered in EnsureMetadata.
                    metadata["StyleShapeRef"] = "EventRef::styleShape";
                }

                public static void Register(TypeDescriptionContext context)
                {
                    EnsureMetadata(context);
                    // The constructor is registered before the dictionary is bound, and both calls
                    // use the same type name string.
                    context.RegisterDescriptionConstructor("GeographicShapeSeries", delegate () { return new GeographicShapeSeriesDescription(); });
                    context.Register("GeographicShapeSeries", _metadata);
                }
            }

            /// <summary>
            /// The geographic shape series description module.
            /// </summary>
            [DontObfuscate]
            public class GeographicShapeSeriesDescriptionModule
            {


                /// <summary>
                /// Registers the context.
                /// </summary>
                /// <param name="context">The context.</param>
                public static void Register(TypeDescriptionContext context)
                {
                    GeographicShapeSeriesDescriptionMetadata.Register(context);
                    
                }
            }
        }
    }
}
#endregion
