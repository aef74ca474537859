/*
 * Builds and registers metadata for the abstract GeographicShapeSeriesBase description, with no
 * description constructor, since the matching class cannot be instantiated. The static dictionary
 * starts from the map series host entries and adds the shape-series base entries. Derived shape
 * metadata classes call FillMetadata to copy these entries into their own dictionaries. Once per
 * context, EnsureMetadata marks the dictionary and registers the shapefile data source and two
 * shape-style event-args metadata types before Register binds the dictionary to the name.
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
            public class GeographicShapeSeriesBaseDescriptionMetadata
            {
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

                    // Only Register reaches these three registrations; a derived class that copies
                    // the entries through FillMetadata does not trigger them.
                    context.MarkSeen(_metadata);

                    ShapeDataSourceDescriptionMetadata.Register(context);
                    AssigningShapeStyleEventArgsDescriptionMetadata.Register(context);
                    AssigningShapeMarkerStyleEventArgsDescriptionMetadata.Register(context);
                    
                }

                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Host entries go in first, so the shape keys below win over any host entry
                    // with the same name.
                    GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
                    metadata["ShapeMemberPath"] = "String";
                    metadata["IsCustomShapeStyleAllowed"] = "Boolean";
                    metadata["IsCustomShapeMarkerStyleAllowed"] = "Boolean";
                    metadata["ItemSearchMode"] = "ExportedType:string:ShapeItemSearchMode";
                    // Semicolon-separated list of the five allowed names for ItemSearchMode.
                    metadata["ItemSearchMode@names"] = "Auto;ClosestBoundingBox;ClosestShape;ClosestPointOnClosestShape;None";
                    metadata["ItemSearchThreshold"] = "Number:int";
                    metadata["ItemSearchPointsThreshold"] = "Number:int";
                    // The ShapefileDataSource key maps to the exported type ShapefileConverter,
                    // whose metadata is registered via ShapeDataSourceDescriptionMetadata in
                    // EnsureMetadata.
                    metadata["ShapefileDataSource"] = "ExportedType:ShapefileConverter";
                    metadata["ShapeFilterResolution"] = "Number:double";
                    metadata["AssigningShapeStyleRef"] = "EventRef::assigningShapeStyle";
                    metadata["AssigningShapeMarkerStyleRef"] = "EventRef::assigningShapeMarkerStyle";
                }

                public static void Register(TypeDescriptionContext context)
                {
                    EnsureMetadata(context);
                    context.Register("GeographicShapeSeriesBase", _metadata);
                }
            }
        }
    }
}
#endregion
