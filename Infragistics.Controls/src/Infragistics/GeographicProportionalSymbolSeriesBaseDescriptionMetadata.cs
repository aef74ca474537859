/*
 * Registers metadata for the proportional-symbol series base under the name
 * GeographicProportionalSymbolSeriesBase, with no description constructor, which fits the abstract
 * GeographicProportionalSymbolSeriesBaseDescription that cannot be instantiated. The dictionary is
 * built once from the marker-series base entries alone, adds none of its own, and is shared by
 * every context.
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
            public class GeographicProportionalSymbolSeriesBaseDescriptionMetadata
            {
                static Dictionary<string, string> _metadata;
                static void EnsureMetadata(TypeDescriptionContext context)
                {
                    if (_metadata == null)
                    {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                    }

                    // Nothing else is registered after marking, so this check only keeps the mark
                    // from being set a second time on the same context.
                    if (context.HasMetadata(_metadata))
                        return;

                    context.MarkSeen(_metadata);
                }

                /// <summary>
                /// Internal so that derived metadata classes can copy these entries into their own
                /// dictionaries. It does not call EnsureMetadata or trigger any registration.
                /// </summary>
                internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    GeographicMarkerSeriesBaseDescriptionMetadata.FillMetadata(metadata);

                }

                public static void Register(TypeDescriptionContext context)
                {
                    EnsureMetadata(context);
                    // EnsureMetadata must run first, because _metadata is still null until its
                    // first call fills it.
                    context.Register("GeographicProportionalSymbolSeriesBase", _metadata);
                }
            }
        }
    }
}
#endregion
