/*
 * Event-argument description for requesting a tile image address. It carries the tile level and
 * the X/Y position as integers, plus a string for the resulting URI. It derives directly from
 * Description and declares Type as virtual instead of overriding it.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GetTileImageUriArgsDescription : Description {
        
        /// <summary>
        /// The three integer fields default to 0, so an unset request reads as level 0 at position
        /// (0, 0).
        /// </summary>
        private int _tileLevel;
        
        private int _tilePositionX;
        
        private int _tilePositionY;
        
        private string _tileImageUri;
        
        public virtual string Type {
            get {
                return "GetTileImageUriArgs";
            }
        }
        public GetTileImageUriArgsDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("tileLevel")]
        public int TileLevel {
            get {
                return this._tileLevel;
            }
            set {
                // Any int is stored, including negatives; no range check is made.
                this._tileLevel = value;
                this.MarkDirty("TileLevel");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("tilePositionX")]
        public int TilePositionX {
            get {
                return this._tilePositionX;
            }
            set {
                this._tilePositionX = value;
                this.MarkDirty("TilePositionX");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("tilePositionY")]
        public int TilePositionY {
            get {
                return this._tilePositionY;
            }
            set {
                this._tilePositionY = value;
                this.MarkDirty("TilePositionY");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("tileImageUri")]
        public string TileImageUri {
            get {
                return this._tileImageUri;
            }
            set {
                this._tileImageUri = value;
                // The value is stored as given, with no URI parsing here.
                this.MarkDirty("TileImageUri");
            }
        }
    }
}
