/*
 * Identifies one grid cell by row index and column unique key. It is the nested type used for the
 * old and new active cells in the active-cell-changed event description.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class GridCellPositionDescription : Description {
        
        /// <summary>
        /// RowIndex defaults to 0 and accepts any int; ColumnUniqueKey defaults to null.
        /// </summary>
        private int _rowIndex;
        
        private string _columnUniqueKey;
        
        public virtual string Type {
            get {
                return "GridCellPosition";
            }
        }
        public GridCellPositionDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("rowIndex")]
        public int RowIndex {
            get {
                return this._rowIndex;
            }
            set {
                this._rowIndex = value;
                this.MarkDirty("RowIndex");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("columnUniqueKey")]
        public string ColumnUniqueKey {
            get {
                return this._columnUniqueKey;
            }
            set {
                this._columnUniqueKey = value;
                this.MarkDirty("ColumnUniqueKey");
            }
        }
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "GridCellPosition";
    }
}
