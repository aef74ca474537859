/*
 * Carries three object arrays for a GridSelectedItemsChangedEventArgs description: the current,
 * added and removed items. Each setter stores the array reference and calls MarkDirty with its own
 * property name, so setting all three produces three separate calls.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridSelectedItemsChangedEventArgsDescription : Infragistics.Controls.Description.Description
    {
			/// <summary>
			/// Elements are typed as object, so the arrays can hold items of any type.
			/// </summary>
			object[] _currentItems;
			object[] _addedItems;
			object[] _removedItems;

        public virtual string Type { get { return "GridSelectedItemsChangedEventArgs"; } }
        public GridSelectedItemsChangedEventArgsDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("currentItems")]
        public object[] CurrentItems {
            get { return _currentItems; }
            set { _currentItems = value; MarkDirty ("CurrentItems"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("addedItems")]
        public object[] AddedItems {
            get { return _addedItems; }
            set { _addedItems = value; MarkDirty ("AddedItems"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("removedItems")]
        public object[] RemovedItems {
            get { return _removedItems; }
            // A null or empty array is stored and marked dirty like any other value.
            set { _removedItems = value; MarkDirty ("RemovedItems"); }
        }
	}
}
