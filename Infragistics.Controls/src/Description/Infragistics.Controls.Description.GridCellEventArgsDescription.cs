/*
 * Event-argument description for a pointer action on a grid cell. It carries the cell's
 * information and the owning grid as nested descriptions, the mouse button as a name string, and
 * whether the action was a double click.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridCellEventArgsDescription : Description {
        
        private CellInfoDescription _cellInfo;
        
        private DataGridDescription _grid;
        
        /// <summary>
        /// Holds the button as a name; the metadata lists four names, but any string is stored.
        /// </summary>
        private string _button;
        
        /// <summary>
        /// Defaults to false, so a single click needs no explicit set.
        /// </summary>
        private bool _isDoubleClick;
        
        public virtual string Type {
            get {
                return "GridCellEventArgs";
            }
        }
        public GridCellEventArgsDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("cellInfo")]
        public CellInfoDescription CellInfo {
            get {
                return this._cellInfo;
            }
            set {
                this._cellInfo = value;
                // CellInfo and Grid are stored by reference; null is accepted and still marks the
                // property dirty.
                this.MarkDirty("CellInfo");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("grid")]
        public DataGridDescription Grid {
            get {
                return this._grid;
            }
            set {
                this._grid = value;
                this.MarkDirty("Grid");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("button")]
        public string Button {
            get {
                return this._button;
            }
            set {
                this._button = value;
                this.MarkDirty("Button");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("isDoubleClick")]
        public bool IsDoubleClick {
            get {
                return this._isDoubleClick;
            }
            set {
                this._isDoubleClick = value;
                this.MarkDirty("IsDoubleClick");
            }
        }
    }
}
