/*
 * Mutable description of a geographic symbol series. Each setter stores its value and then calls
 * MarkDirty with the property's PascalCase name, which is also the key used in
 * GeographicSymbolSeriesDescriptionMetadata's table. Enumerated settings such as
 * MarkerCollisionAvoidance and ItemSearchMode are held as name strings, so nothing in this class
 * checks them against their allowed lists. The two Ref properties hold event references as strings
 * rather than delegates.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GeographicSymbolSeriesDescription : GeographicMarkerSeriesDescription {
        
        /// <summary>
        /// Backing fields start at null, false or 0 and change only through their setters.
        /// </summary>
        private string _latitudeMemberPath;
        
        private string _longitudeMemberPath;
        
        private string _markerCollisionAvoidance;
        
        private bool _isCustomScatterStyleAllowed;
        
        private bool _isCustomScatterMarkerStyleAllowed;
        
        private string _itemSearchMode;
        
        private int _itemSearchThreshold;
        
        /// <summary>
        /// Backs AssigningScatterStyleRef even though the field name has no Ref suffix.
        /// </summary>
        private string _assigningScatterStyle;
        
        /// <summary>
        /// Backs AssigningScatterMarkerStyleRef in the same way.
        /// </summary>
        private string _assigningScatterMarkerStyle;
        
        public override string Type {
            get {
                // This string is also the key the metadata class registers under, so the two have
                // to be renamed together.
                return "GeographicSymbolSeries";
            }
        }
        public GeographicSymbolSeriesDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("latitudeMemberPath")]
        public string LatitudeMemberPath {
            get {
                return this._latitudeMemberPath;
            }
            set {
                this._latitudeMemberPath = value;
                // MarkDirty receives the PascalCase property name, not the camelCase client name
                // in the attribute.
                this.MarkDirty("LatitudeMemberPath");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("longitudeMemberPath")]
        public string LongitudeMemberPath {
            get {
                return this._longitudeMemberPath;
            }
            set {
                this._longitudeMemberPath = value;
                this.MarkDirty("LongitudeMemberPath");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance {
            get {
                return this._markerCollisionAvoidance;
            }
            set {
                // Any string is stored unchanged; the metadata lists None, Omit, Fade,
                // OmitAndShift and FadeAndShift as names, but the setter never checks the value
                // against them.
                this._markerCollisionAvoidance = value;
                this.MarkDirty("MarkerCollisionAvoidance");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("isCustomScatterStyleAllowed")]
        public bool IsCustomScatterStyleAllowed {
            get {
                return this._isCustomScatterStyleAllowed;
            }
            set {
                this._isCustomScatterStyleAllowed = value;
                // The two style flags are separate fields, so setting one leaves the other and its
                // dirty state untouched.
                this.MarkDirty("IsCustomScatterStyleAllowed");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("isCustomScatterMarkerStyleAllowed")]
        public bool IsCustomScatterMarkerStyleAllowed {
            get {
                return this._isCustomScatterMarkerStyleAllowed;
            }
            set {
                this._isCustomScatterMarkerStyleAllowed = value;
                this.MarkDirty("IsCustomScatterMarkerStyleAllowed");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("itemSearchMode")]
        public string ItemSearchMode {
            get {
                return this._itemSearchMode;
            }
            set {
                // Stored as a name such as ClosestPoint, with no parsing or validation at this
                // point.
                this._itemSearchMode = value;
                this.MarkDirty("ItemSearchMode");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("itemSearchThreshold")]
        public int ItemSearchThreshold {
            get {
                return this._itemSearchThreshold;
            }
            set {
                // Any int, including zero or a negative number, is stored as given.
                this._itemSearchThreshold = value;
                this.MarkDirty("ItemSearchThreshold");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("assigningScatterStyleRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string AssigningScatterStyleRef {
            get {
                return this._assigningScatterStyle;
            }
            set {
                this._assigningScatterStyle = value;
                // The dirty key carries the Ref suffix, which matches the metadata key rather than
                // the backing field's name.
                this.MarkDirty("AssigningScatterStyleRef");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("assigningScatterMarkerStyleRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string AssigningScatterMarkerStyleRef {
            get {
                return this._assigningScatterMarkerStyle;
            }
            set {
                this._assigningScatterMarkerStyle = value;
                // The marker-style variant works the same way: its key is
                // AssigningScatterMarkerStyleRef, and its field is _assigningScatterMarkerStyle.
                this.MarkDirty("AssigningScatterMarkerStyleRef");
            }
        }
    }
}
