/*
 * Describes the state of a grid filter dialog: a property-type name, a top-level OR flag, a
 * grouping-level limit and an array of GridFilterDialogViewModelRowDescription rows. Each setter
 * stores its value and calls MarkDirty with the property name.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridFilterDialogViewModelDescription : Infragistics.Controls.Description.Description
    {
			string _propertyType;
			bool _isTopLevelOr;
			int _maxGroupingLevels;
			/// <summary>
			/// Null until assigned, so readers of Rows must handle a missing array.
			/// </summary>
			GridFilterDialogViewModelRowDescription[] _rows;

        public virtual string Type { get { return "GridFilterDialogViewModel"; } }
        public GridFilterDialogViewModelDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("propertyType")]
        public string PropertyType {
            get { return _propertyType; }
            // Stored as a string; the metadata lists twelve names for it, from StringValue to
            // ObjectValue.
            set { _propertyType = value; MarkDirty ("PropertyType"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("isTopLevelOr")]
        public bool IsTopLevelOr {
            get { return _isTopLevelOr; }
            set { _isTopLevelOr = value; MarkDirty ("IsTopLevelOr"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("maxGroupingLevels")]
        public int MaxGroupingLevels {
            get { return _maxGroupingLevels; }
            // No check ties this value to the rows, so any int, including zero or a negative, is
            // stored.
            set { _maxGroupingLevels = value; MarkDirty ("MaxGroupingLevels"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("rows")]
        public GridFilterDialogViewModelRowDescription[] Rows {
            get { return _rows; }
            // Only replacing the array marks Rows dirty; editing a row goes through that row's own
            // setters instead.
            set { _rows = value; MarkDirty ("Rows"); }
        }
	}
}
