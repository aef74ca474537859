/*
 * Registers the GeographicPolylineSeries description type with a TypeDescriptionContext. Register
 * first runs EnsureMetadata. EnsureMetadata builds one static property-to-type dictionary on first
 * use and, once per context, registers the style-shape event-args metadata this series refers to.
 * Register then adds a factory that creates GeographicPolylineSeriesDescription and binds the
 * dictionary to the same type name. The dictionary holds every shape-series base entry plus five
 * shape-style entries and one event reference, and the module class only forwards to the metadata
 * class.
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
            public class GeographicPolylineSeriesDescriptionMetadata
            {
                /// <summary>
                /// Built lazily once and then shared by every context this class registers with, so
                /// each context receives the same dictionary instance.
                /// </summary>
                static Dictionary<string, string> _metadata;
                static void EnsureMetadata(TypeDescriptionContext context)
                {
                    if (_metadata == null)
                    {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                    }

                    // A context that already holds this dictionary stops here, so a repeated
                    // Register on it does not register the dependent metadata again.
                    if (context.HasMetadata(_metadata))
                        return;

                    // The mark is set before the dependent registration below. As long as
                    // HasMetadata reports what MarkSeen recorded, a registration that leads back
                    // here returns early instead of recursing.
                    context.MarkSeen(_metadata);
                    StyleShapeEventArgsDescriptionMetadata.Register(context);
                    
                }

                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Base entries go in first, and indexer assignment overwrites, so any key
                    // written below replaces the base's value for that key.
                    GeographicShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
                    metadata["ShapeStyleSelectorRef"] = "(w:ShapeStyleSelector,wf:ShapeStyleSelector)DataRef::object";
                    metadata["ShapeFill"] = "(w:ShapeStyle.Fill,wf:ShapeFill)String";
                    metadata["ShapeStroke"] = "(w:ShapeStyle.Stroke,wf:ShapeStroke)String";
                    metadata["ShapeStrokeThickness"] = "(w:ShapeStyle.StrokeThickness,wf:ShapeStrokeThickness)Number:double";
                    metadata["ShapeOpacity"] = "(w:ShapeStyle.Opacity,wf:ShapeOpacity)Number:double";
                    
                    metadata["StyleShapeRef"] = "EventRef::styleShape";
                }

                public static void Register(TypeDescriptionContext context)
                {
                    EnsureMetadata(context);
                    // The delegate creates a new description each time the context invokes it, not
                    // once here.
                    context.RegisterDescriptionConstructor("GeographicPolylineSeries", delegate () { return new GeographicPolylineSeriesDescription(); });
                    context.Register("GeographicPolylineSeries", _metadata);
                }
            }

            /// <summary>
            /// The geographic polyline series description module.
            /// </summary>
            [DontObfuscate]
            public class GeographicPolylineSeriesDescriptionModule
            {


                /// <summary>
                /// Registers the context.
                /// </summary>
                /// <param name="context">The context.</param>
                public static void Register(TypeDescriptionContext context)
                {
                    GeographicPolylineSeriesDescriptionMetadata.Register(context);
                    
                }
            }
        }
    }
}
#endregion
