/*
 * Event-argument description that holds a grid's previous and new active cell positions, each as a
 * nested GridCellPositionDescription.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridActiveCellChangedEventArgsDescription : Description {
        
        /// <summary>
        /// Both positions are held by reference and may be null; setting one does not touch the
        /// other.
        /// </summary>
        private GridCellPositionDescription _newActiveCell;
        
        private GridCellPositionDescription _oldActiveCell;
        
        public virtual string Type {
            get {
                return "GridActiveCellChangedEventArgs";
            }
        }
        public GridActiveCellChangedEventArgsDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("newActiveCell")]
        public GridCellPositionDescription NewActiveCell {
            get {
                return this._newActiveCell;
            }
            set {
                this._newActiveCell = value;
                // Only the property being set is marked dirty, so replacing the new cell leaves
                // OldActiveCell's dirty state unchanged.
                this.MarkDirty("NewActiveCell");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("oldActiveCell")]
        public GridCellPositionDescription OldActiveCell {
            get {
                return this._oldActiveCell;
            }
            set {
                this._oldActiveCell = value;
                this.MarkDirty("OldActiveCell");
            }
        }
    }
}
