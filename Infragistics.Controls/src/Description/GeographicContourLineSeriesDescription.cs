/*
 * Describes a geographic contour line series by extending
 * GeographicXYTriangulatingSeriesDescription with a value path, two fill scales, a value resolver
 * and a triangulation status event reference. Setters store the value and then call MarkDirty with
 * the property's name. The metadata class builds a dictionary that starts from the base series
 * entries and adds its own tags. On a context's first visit, it also registers the description
 * types that these properties refer to. Registration uses the key "GeographicContourLineSeries",
 * the value the Type override returns.
 */
#pragma warning disable 1634, 1691

namespace Infragistics.Controls.Description
{
    using System;

    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GeographicContourLineSeriesDescription : GeographicXYTriangulatingSeriesDescription
    {
        /// <summary>
        /// Uses override, so a call through a GeographicXYTriangulatingSeriesDescription reference
        /// also returns this key.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicContourLineSeries";
            }
        }
        
        public GeographicContourLineSeriesDescription()
        {
        }
        
        /// <summary>
        /// A plain String-tagged path that is null until set.
        /// </summary>
        private string _valueMemberPath;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }
        
        /// <summary>
        /// FillScale and ActualFillScale hold separate ValueBrushScaleDescription references with
        /// the same ExportedType:ValueBrushScale tag, and setting one leaves the other unchanged.
        /// </summary>
        private ValueBrushScaleDescription _fillScale;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("fillScale")]
        public ValueBrushScaleDescription FillScale
        {
            get
            {
                return _fillScale;
            }
            set
            {
                _fillScale = value;
                MarkDirty("FillScale");
            }
        }
        
        private ValueBrushScaleDescription _actualFillScale;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("actualFillScale")]
        public ValueBrushScaleDescription ActualFillScale
        {
            get
            {
                return _actualFillScale;
            }
            set
            {
                _actualFillScale = value;
                MarkDirty("ActualFillScale");
            }
        }
        
        /// <summary>
        /// Holds a ContourValueResolverDescription reference. Its metadata type is registered from
        /// EnsureMetadata below.
        /// </summary>
        private ContourValueResolverDescription _valueResolver;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("valueResolver")]
        public ContourValueResolverDescription ValueResolver
        {
            get
            {
                return _valueResolver;
            }
            set
            {
                _valueResolver = value;
                MarkDirty("ValueResolver");
            }
        }
        
        /// <summary>
        /// The backing field drops the Ref suffix. The client name and the metadata tag both refer
        /// to the triangulationStatusChanged event.
        /// </summary>
        private string _triangulationStatusChanged;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("triangulationStatusChangedRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string TriangulationStatusChangedRef
        {
            get
            {
                return _triangulationStatusChanged;
            }
            set
            {
                _triangulationStatusChanged = value;
                MarkDirty("TriangulationStatusChangedRef");
            }
        }
    }

    public class GeographicContourLineSeriesDescriptionMetadata
    {
        /// <summary>
        /// Registers metadata for the <see cref="GeographicContourLineSeriesDescription"/> type with the specified <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GeographicContourLineSeries", () => { return new GeographicContourLineSeriesDescription(); });
            context.Register("GeographicContourLineSeries", _metadata);
        }

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary skips MarkSeen and all three nested
            // registrations.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Marks the context before the nested calls, then registers the scale, resolver and
            // triangulation status event-args types that the properties and the event reference
            // rely on.
            context.MarkSeen(_metadata);
            ValueBrushScaleDescriptionMetadata.Register(context);
            ContourValueResolverDescriptionMetadata.Register(context);
            TriangulationStatusEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Copies the base series entries first, so any key set below with the same name replaces
        /// the inherited tag.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueMemberPath"] = "String";
            metadata["FillScale"] = "ExportedType:ValueBrushScale";
            metadata["ActualFillScale"] = "ExportedType:ValueBrushScale";
            metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
            // The EventRef tag names the client event after a double colon, matching the client
            // name without its Ref suffix.
            metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
        }
    }
}
