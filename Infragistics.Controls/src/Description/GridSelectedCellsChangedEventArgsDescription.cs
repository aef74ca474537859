/*
 * Describes a selected-cells-changed grid event through three arrays of cell key descriptions: the
 * current cells, the added cells and the removed cells. Each setter stores the array it receives
 * and calls MarkDirty with its property name. The arrays are not compared or merged.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridSelectedCellsChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridSelectedCellsChangedEventArgs";
            }
        }



        public GridSelectedCellsChangedEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// Null until assigned; a null or empty array is stored like any other.
        /// </summary>
        private CellKeyDescription[] _currentCells;
        [ClientName("currentCells")]
        public CellKeyDescription[] CurrentCells
        {
            get
            {
                return _currentCells;

            }
            set
            {
                _currentCells = value;
                MarkDirty("CurrentCells");
            }
        }

        

		/// <summary>
		/// Kept by reference, so editing the array's elements afterward does not call MarkDirty.
		/// </summary>
		private CellKeyDescription[] _addedCells;
        [ClientName("addedCells")]
        public CellKeyDescription[] AddedCells
        {
            get
            {
                return _addedCells;

            }
            set
            {
                _addedCells = value;
                MarkDirty("AddedCells");
            }
        }

        

		/// <summary>
		/// Assigning this leaves CurrentCells and AddedCells untouched.
		/// </summary>
		private CellKeyDescription[] _removedCells;
        [ClientName("removedCells")]
        public CellKeyDescription[] RemovedCells
        {
            get
            {
                return _removedCells;

            }
            set
            {
                _removedCells = value;
                MarkDirty("RemovedCells");
            }
        }

        

    }
}
