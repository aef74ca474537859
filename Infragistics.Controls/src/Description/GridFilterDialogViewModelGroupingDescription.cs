/*
 * Describes one grouping in the filter dialog as a start index, an end index and an OR flag. Each
 * setter stores the value and calls MarkDirty with its property name.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridFilterDialogViewModelGroupingDescription : Infragistics.Controls.Description.Description
    {
			int _startIndex;
			int _endIndex;
			bool _isOrGrouping;

        public virtual string Type { get { return "GridFilterDialogViewModelGrouping"; } }
        public GridFilterDialogViewModelGroupingDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("startIndex")]
        public int StartIndex {
            get { return _startIndex; }
            // No check ties StartIndex to EndIndex, so a start greater than the end is stored as
            // given.
            set { _startIndex = value; MarkDirty ("StartIndex"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("endIndex")]
        public int EndIndex {
            get { return _endIndex; }
            set { _endIndex = value; MarkDirty ("EndIndex"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("isOrGrouping")]
        public bool IsOrGrouping {
            get { return _isOrGrouping; }
            // MarkDirty runs even when the flag keeps its old value.
            set { _isOrGrouping = value; MarkDirty ("IsOrGrouping"); }
        }
	}
}
