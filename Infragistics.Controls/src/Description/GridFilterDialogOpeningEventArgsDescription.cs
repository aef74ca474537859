/*
 * Carries a single DataGridColumnDescription for a GridFilterDialogOpeningEventArgs description;
 * its setter stores the reference and calls MarkDirty with "Column".
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridFilterDialogOpeningEventArgsDescription : Infragistics.Controls.Description.Description
    {
			DataGridColumnDescription _column;

        public virtual string Type { get { return "GridFilterDialogOpeningEventArgs"; } }
        public GridFilterDialogOpeningEventArgsDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("column")]
        public DataGridColumnDescription Column {
            get { return _column; }
            // Assigning null also stores the value and marks Column dirty.
            set { _column = value; MarkDirty ("Column"); }
        }
	}
}
