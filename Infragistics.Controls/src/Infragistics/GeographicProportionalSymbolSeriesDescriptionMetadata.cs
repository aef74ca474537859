/*
 * Registers the GeographicProportionalSymbolSeries description type. EnsureMetadata builds the
 * static dictionary once. Then, per context, it marks the dictionary and registers metadata for
 * the size scale, the brush scale and the two scatter-style event-args types that the series'
 * properties refer to. Register then adds a factory for
 * GeographicProportionalSymbolSeriesDescription and binds the dictionary to that type name, which
 * matches the description's Type string. The dictionary holds every
 * GeographicMarkerSeriesDescription entry plus this series' own entries, keyed by the
 * description's property names.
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
            public class GeographicProportionalSymbolSeriesDescriptionMetadata
            {
                /// <summary>
                /// One instance per process, shared by every context; FillMetadata fills it on the
                /// first EnsureMetadata call.
                /// </summary>
                static Dictionary<string, string> _metadata;
                static void EnsureMetadata(TypeDescriptionContext context)
                {
                    if (_metadata == null)
                    {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                    }

                    if (context.HasMetadata(_metadata))
                        return;

                    // Marking precedes the four dependent registrations, so a repeated Register on
                    // the same context skips all of them at the check above.
                    context.MarkSeen(_metadata);

                    SizeScaleDescriptionMetadata.Register(context);
                    BrushScaleDescriptionMetadata.Register(context);
                    AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
                    AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);
                    
                }

                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Base entries come first, so a key that is also set below keeps the value
                    // assigned here, because the indexer overwrites.
                    GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
                    metadata["LatitudeMemberPath"] = "String";
                    metadata["LongitudeMemberPath"] = "String";
                    metadata["RadiusMemberPath"] = "String";
                    // ExportedType entries name a nested description type; these two match the
                    // SizeScale and BrushScale metadata registered in EnsureMetadata.
                    metadata["RadiusScale"] = "ExportedType:SizeScale";
                    metadata["LabelMemberPath"] = "String";
                    metadata["FillMemberPath"] = "String";
                    metadata["FillScale"] = "ExportedType:BrushScale";
                    metadata["FillScaleUseGlobalValues"] = "Boolean";
                    metadata["MarkerOutlineUsesFillScale"] = "Boolean";
                    metadata["MarkerOutlineBrightness"] = "Number:double";
                    metadata["MarkerBrushBrightness"] = "Number:double";
                    metadata["RadiusScaleUseGlobalValues"] = "Boolean";
                    metadata["IsCustomScatterStyleAllowed"] = "Boolean";
                    metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
                    // The companion @names key holds the allowed names separated by semicolons,
                    // six of them here. It has no matching property on the description.
                    metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
                    metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
                    metadata["ItemSearchThreshold"] = "Number:int";
                    metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
                    metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
                }

                public static void Register(TypeDescriptionContext context)
                {
                    EnsureMetadata(context);
                    // The factory is a delegate, so each invocation by the context creates a fresh
                    // description.
                    context.RegisterDescriptionConstructor("GeographicProportionalSymbolSeries", delegate () { return new GeographicProportionalSymbolSeriesDescription(); });
                    context.Register("GeographicProportionalSymbolSeries", _metadata);
                }
            }

            /// <summary>
            /// The geographic proportional symbol series description module.
            /// </summary>
            [DontObfuscate]
            public class GeographicProportionalSymbolSeriesDescriptionModule
            {


                /// <summary>
                /// Registers the context.
                /// </summary>
                /// <param name="context">The context.</param>
                public static void Register(TypeDescriptionContext context)
                {
                    GeographicProportionalSymbolSeriesDescriptionMetadata.Register(context);
                    
                }
            }
        }
    }
}
#endregion
