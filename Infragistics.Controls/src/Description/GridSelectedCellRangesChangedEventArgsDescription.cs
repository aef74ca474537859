/*
 * Describes a selected-cell-ranges-changed grid event through four arrays of cell range
 * descriptions: current, added, removed and updated ranges. The four properties are independent,
 * and nothing here keeps them consistent with one another. Each setter stores its array and calls
 * MarkDirty with its own property name, which is also its key in the metadata map.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridSelectedCellRangesChangedEventArgsDescription : Description
    {

        public virtual String Type
        {
            get
            {
                return "GridSelectedCellRangesChangedEventArgs";
            }
        }



        public GridSelectedCellRangesChangedEventArgsDescription()
            : base()
        {
        }

        /// <summary>
        /// Null until assigned; the array reference is stored as passed, with no copy.
        /// </summary>
        private CellRangeDescription[] _currentRanges;
        [ClientName("currentRanges")]
        public CellRangeDescription[] CurrentRanges
        {
            get
            {
                return _currentRanges;

            }
            set
            {
                _currentRanges = value;
                MarkDirty("CurrentRanges");
            }
        }

        

		/// <summary>
		/// Setting this does not change CurrentRanges; each array has to be set separately.
		/// </summary>
		private CellRangeDescription[] _addedRanges;
        [ClientName("addedRanges")]
        public CellRangeDescription[] AddedRanges
        {
            get
            {
                return _addedRanges;

            }
            set
            {
                _addedRanges = value;
                MarkDirty("AddedRanges");
            }
        }

        

		private CellRangeDescription[] _removedRanges;
        [ClientName("removedRanges")]
        public CellRangeDescription[] RemovedRanges
        {
            get
            {
                return _removedRanges;

            }
            set
            {
                _removedRanges = value;
                MarkDirty("RemovedRanges");
            }
        }

        

		/// <summary>
		/// Marks only "UpdatedRanges" as dirty, even when the same array is assigned again.
		/// </summary>
		private CellRangeDescription[] _updatedRanges;
        [ClientName("updatedRanges")]
        public CellRangeDescription[] UpdatedRanges
        {
            get
            {
                return _updatedRanges;

            }
            set
            {
                _updatedRanges = value;
                MarkDirty("UpdatedRanges");
            }
        }

        

    }
}
