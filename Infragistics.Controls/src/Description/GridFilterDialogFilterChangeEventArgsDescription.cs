/*
 * Carries a single ColumnFilterConditionDescription for a GridFilterDialogFilterChangeEventArgs
 * description. Its setter stores the reference and calls MarkDirty with "Filter".
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridFilterDialogFilterChangeEventArgsDescription : Infragistics.Controls.Description.Description
    {
			ColumnFilterConditionDescription _filter;

        public virtual string Type { get { return "GridFilterDialogFilterChangeEventArgs"; } }
        public GridFilterDialogFilterChangeEventArgsDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("filter")]
        public ColumnFilterConditionDescription Filter {
            get { return _filter; }
            // Null is stored like any other value and still marks the property dirty.
            set { _filter = value; MarkDirty ("Filter"); }
        }
	}
}
