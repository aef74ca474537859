/*
 * Describes the marker settings of marker-based chart series and registers their metadata.
 * MarkerSeriesDescription is abstract and extends SeriesDescription, so it supplies only the
 * marker properties and the MarkerSeries type name. Each setter stores its value and calls
 * MarkDirty with the property name. MarkerSeriesDescriptionMetadata builds its table by copying
 * the series metadata first and then adding the marker entries. Register files that table under
 * "MarkerSeries" without a factory, because an abstract class cannot be instantiated.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public abstract class MarkerSeriesDescription : SeriesDescription
    {
        #region Constructors
        /// <summary>
        /// Matches the key Register uses for the metadata table.
        /// </summary>
        public override string Type
        {
            get{ return "MarkerSeries"; }
        }

        public MarkerSeriesDescription() : base()
        {
        }
		#endregion
		#region Public Properties

        string _markerType;
        
        [System.Runtime.CompilerServices.ClientName("markerType")]
        public string MarkerType
        {
            get
            {
                return this._markerType;
            }
            set
            {
                // The setter records MarkDirty with the literal name even when the new value
                // equals the old one, because no comparison is made. The name must match the
                // MarkerType metadata key.
                this._markerType = value;
                this.MarkDirty("MarkerType");
            }
        }
        /// <summary>
        /// The Actual properties are separate fields with their own dirty names; nothing here links
        /// ActualMarkerType to MarkerType.
        /// </summary>
        string _actualMarkerType;
        
        [System.Runtime.CompilerServices.ClientName("actualMarkerType")]
        public string ActualMarkerType
        {
            get
            {
                return this._actualMarkerType;
            }
            set
            {
                this._actualMarkerType = value;
                this.MarkDirty("ActualMarkerType");
            }
        }
        string _markerOutlineMode;
        
        [System.Runtime.CompilerServices.ClientName("markerOutlineMode")]
        public string MarkerOutlineMode
        {
            get
            {
                return this._markerOutlineMode;
            }
            set
            {
                this._markerOutlineMode = value;
                this.MarkDirty("MarkerOutlineMode");
            }
        }
        string _markerFillMode;
        
        [System.Runtime.CompilerServices.ClientName("markerFillMode")]
        public string MarkerFillMode
        {
            get
            {
                return this._markerFillMode;
            }
            set
            {
                this._markerFillMode = value;
                this.MarkDirty("MarkerFillMode");
            }
        }
        /// <summary>
        /// Stored as a string, but the metadata entry tags it as a DataRef of object rather than as
        /// a plain string.
        /// </summary>
        string _markerTemplateRef;
        
        [System.Runtime.CompilerServices.ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            {
                return this._markerTemplateRef;
            }
            set
            {
                this._markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
            }
        }
        /// <summary>
        /// A plain double with no range check; it is 0.0 until set.
        /// </summary>
        double _markerThickness;
        
        [System.Runtime.CompilerServices.ClientName("markerThickness")]
        public double MarkerThickness
        {
            get
            {
                return this._markerThickness;
            }
            set
            {
                this._markerThickness = value;
                this.MarkDirty("MarkerThickness");
            }
        }
        string _actualMarkerTemplateRef;
        
        [System.Runtime.CompilerServices.ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef
        {
            get
            {
                return this._actualMarkerTemplateRef;
            }
            set
            {
                this._actualMarkerTemplateRef = value;
                this.MarkDirty("ActualMarkerTemplateRef");
            }
        }
        /// <summary>
        /// Brush values are held as strings, and the metadata tags them as Brush.
        /// </summary>
        string _markerBrush;
        
        [System.Runtime.CompilerServices.ClientName("markerBrush")]
        public string MarkerBrush
        {
            get
            {
                return this._markerBrush;
            }
            set
            {
                this._markerBrush = value;
                this.MarkDirty("MarkerBrush");
            }
        }
        string _actualMarkerBrush;
        
        [System.Runtime.CompilerServices.ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush
        {
            get
            {
                return this._actualMarkerBrush;
            }
            set
            {
                this._actualMarkerBrush = value;
                this.MarkDirty("ActualMarkerBrush");
            }
        }
        string _markerOutline;
        
        [System.Runtime.CompilerServices.ClientName("markerOutline")]
        public string MarkerOutline
        {
            get
            {
                return this._markerOutline;
            }
            set
            {
                this._markerOutline = value;
                this.MarkDirty("MarkerOutline");
            }
        }
        string _actualMarkerOutline;
        
        [System.Runtime.CompilerServices.ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline
        {
            get
            {
                return this._actualMarkerOutline;
            }
            set
            {
                this._actualMarkerOutline = value;
                this.MarkDirty("ActualMarkerOutline");
            }
        }
		#endregion
	}

    public class MarkerSeriesDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and reused for every context.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early for a context that already reports this table; otherwise the table is
            // only marked, since there are no nested types to register.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			// Base entries go in first, so any key this method writes again replaces the series
			// value; the dictionary indexer overwrites rather than throwing.
			SeriesDescriptionMetadata.FillMetadata(metadata);
			
			// Each enum-like property gets a type tag and an @names list. MarkerType and
			// ActualMarkerType share the same tag and the same fourteen names.
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			
			metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			
			metadata["ActualMarkerType"] = "ExportedType:string:MarkerType";
			
			metadata["ActualMarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			
			metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			
			// The outline mode and fill mode each list three names, and the last of each is a
			// Match value that names the other marker property.
			metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
			
			metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			
			metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
			
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			
			metadata["MarkerThickness"] = "Number:double";
			
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			
			metadata["MarkerBrush"] = "Brush";
			
			metadata["ActualMarkerBrush"] = "Brush";
			
			metadata["MarkerOutline"] = "Brush";
			
			metadata["ActualMarkerOutline"] = "Brush";
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No description constructor is registered here because MarkerSeriesDescription is
            // abstract.
            context.Register("MarkerSeries", _metadata);
        }
    }

}
