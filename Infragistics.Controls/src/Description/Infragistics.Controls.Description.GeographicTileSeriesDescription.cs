/*
 * Describes a geographic tile series with two settable properties: a nested imagery description
 * and a string reference for the image-tiles-ready event. Each setter stores its value and calls
 * MarkDirty with the matching metadata key.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GeographicTileSeriesDescription : GeographicShapeSeriesBaseDescription {
        
        /// <summary>
        /// Holds another description object by reference; the setter keeps whatever it is given,
        /// including null.
        /// </summary>
        private GeographicMapImageryDescription _tileImagery;
        
        /// <summary>
        /// Backs ImageTilesReadyRef.
        /// </summary>
        private string _imageTilesReady;
        
        public override string Type {
            get {
                return "GeographicTileSeries";
            }
        }
        public GeographicTileSeriesDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("tileImagery")]
        public GeographicMapImageryDescription TileImagery {
            get {
                return this._tileImagery;
            }
            set {
                this._tileImagery = value;
                // Only reassignment marks TileImagery dirty; changes made inside the nested object
                // do not pass through this setter.
                this.MarkDirty("TileImagery");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("imageTilesReadyRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string ImageTilesReadyRef {
            get {
                return this._imageTilesReady;
            }
            set {
                this._imageTilesReady = value;
                this.MarkDirty("ImageTilesReadyRef");
            }
        }
    }
}
