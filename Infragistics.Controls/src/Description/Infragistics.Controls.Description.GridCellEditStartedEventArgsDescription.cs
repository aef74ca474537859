/*
 * Event-argument description for the start of a grid cell edit. It has the same three properties
 * as the edit-ended description, and the two differ only in the type name they report.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridCellEditStartedEventArgsDescription : Description {
        
        private DataGridColumnDescription _column;
        
        /// <summary>
        /// Defaults to 0; any int is stored without a range check.
        /// </summary>
        private int _row;
        
        /// <summary>
        /// A string reference for the item, not the item itself.
        /// </summary>
        private string _itemRef;
        
        public virtual string Type {
            get {
                return "GridCellEditStartedEventArgs";
            }
        }
        public GridCellEditStartedEventArgsDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("column")]
        public DataGridColumnDescription Column {
            get {
                return this._column;
            }
            set {
                this._column = value;
                this.MarkDirty("Column");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("row")]
        public int Row {
            get {
                return this._row;
            }
            set {
                this._row = value;
                this.MarkDirty("Row");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("itemRef")]
        public string ItemRef {
            get {
                return this._itemRef;
            }
            set {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
    }
}
