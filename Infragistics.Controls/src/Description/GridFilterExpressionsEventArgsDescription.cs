/*
 * Carries an array of FilterExpressionDescription objects for a GridFilterExpressionsEventArgs
 * description; the setter stores the array and calls MarkDirty with "FilterExpressions".
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridFilterExpressionsEventArgsDescription : Infragistics.Controls.Description.Description
    {
			FilterExpressionDescription[] _filterExpressions;

        public virtual string Type { get { return "GridFilterExpressionsEventArgs"; } }
        public GridFilterExpressionsEventArgsDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("filterExpressions")]
        public FilterExpressionDescription[] FilterExpressions {
            get { return _filterExpressions; }
            // Only assigning a new array marks the property dirty; element edits do not.
            set { _filterExpressions = value; MarkDirty ("FilterExpressions"); }
        }
	}
}
