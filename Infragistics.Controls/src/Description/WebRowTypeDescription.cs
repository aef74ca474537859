/*
 * Describes one grid row as a serializable object: its indexes, kind flags (group-by, summary,
 * add-row UI), state flags, key and data, cells, tree links to parent and children, validation
 * state and owning grid. Each setter assigns the backing field and calls MarkDirty with the
 * property name, the same key WebRowTypeDescriptionMetadata uses for that property. Nested values
 * are other description types held by reference, so a row can point to itself through RowParent,
 * Children and Grid. Type returns "WebRowType" and is virtual, so derived row descriptions can
 * report their own name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using Infragistics.Shared;
using System.Xaml;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization functionality for the <see cref="Infragistics.WebRowType" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebRowTypeDescription : Description
    {
        /// <summary>
        /// Double rather than int because the metadata gives Index as "Number:double"; a row index
        /// of 3 is held as 3.0.
        /// </summary>
        private double _index;
        /// <summary>
        /// Gets or sets row index of the underlying data. Corresponds to the property <see cref="Infragistics.WebRowType.Index" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("index")]
        public double Index
        {
            get
            {
                return _index;

            }
            set
            {
                // Each setter assigns first and calls MarkDirty second, so the new value is
                // already readable by the time the property is reported dirty.
                _index = value;
                MarkDirty("Index");
            }
        }

        /// <summary>
        /// Kept separately from Index. Both start at 0 until set, so a fresh description cannot
        /// tell an unset index from row 0.
        /// </summary>
        private double _viewIndex;
        /// <summary>
        /// Gets row index of the underlying data. Corresponds to the property <see cref="Infragistics.WebRowType.ViewIndex" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("viewIndex")]
        public double ViewIndex
        {
            get
            {
                return _viewIndex;

            }
            set
            {
                _viewIndex = value;
                MarkDirty("ViewIndex");
            }
        }

        /// <summary>
        /// IsGroupByRow and IsSummaryRow are independent flags; neither setter clears the other, so
        /// both can be true at once.
        /// </summary>
        private bool _isGroupByRow;
        /// <summary>
        /// Gets or sets if the current row is a group by row. Corresponds to the property <see cref="Infragistics.WebRowType.IsGroupByRow" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("isGroupByRow")]
        public bool IsGroupByRow
        {
            get
            {
                return _isGroupByRow;

            }
            set
            {
                _isGroupByRow = value;
                MarkDirty("IsGroupByRow");
            }
        }

        private bool _isSummaryRow;
        /// <summary>
        /// Gets or sets if the current row is a summary row. Corresponds to the property <see cref="Infragistics.WebRowType.IsSummaryRow" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("isSummaryRow")]
        public bool IsSummaryRow
        {
            get
            {
                return _isSummaryRow;

            }
            set
            {
                _isSummaryRow = value;
                MarkDirty("IsSummaryRow");
            }
        }

        /// <summary>
        /// Stored by reference and typed in the metadata as the exported WebGroupByRecord; it is
        /// null until assigned.
        /// </summary>
        private WebGroupByRecordDescription _groupRow;
        /// <summary>
        /// Gets group by row information, such as description for the group, column, and count of the items in it. Corresponds to the property <see cref="Infragistics.WebRowType.GroupRow" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("groupRow")]
        public WebGroupByRecordDescription GroupRow
        {
            get
            {
                return _groupRow;

            }
            set
            {
                _groupRow = value;
                MarkDirty("GroupRow");
            }
        }

        /// <summary>
        /// Held as object and listed as "Unknown" in the metadata, so any key value can be stored;
        /// null means no key was set.
        /// </summary>
        private object _key;
        /// <summary>
        /// Gets or sets primary key value of the row if primary key exists. Corresponds to the property <see cref="Infragistics.WebRowType.Key" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("key")]
        public object Key
        {
            get
            {
                return _key;

            }
            set
            {
                _key = value;
                MarkDirty("Key");
            }
        }

        /// <summary>
        /// Assigning a new state object marks Validation dirty; changes made inside the existing
        /// object do not pass through this setter.
        /// </summary>
        private WebGridValidationStateDescription _validation;
        /// <summary>
        /// Gets a WebGridValidationState with the state of the validation in the row.
        /// </summary>
        [DontObfuscate()]
        [ClientName("validation")]
        public WebGridValidationStateDescription Validation
        {
            get
            {
                return _validation;

            }
            set
            {
                _validation = value;
                MarkDirty("Validation");
            }
        }

        /// <summary>
        /// The row data is stored as given, so the description and the caller refer to the same
        /// value.
        /// </summary>
        private object _data;
        /// <summary>
        /// Gets or sets row data. Corresponds to the property <see cref="Infragistics.WebRowType.Data" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("data")]
        public object Data
        {
            get
            {
                return _data;

            }
            set
            {
                _data = value;
                MarkDirty("Data");
            }
        }

        /// <summary>
        /// The setter keeps the array reference itself, so replacing an element later does not call
        /// MarkDirty; reassign the whole array to record a change. The metadata lists it as an
        /// array of WebCellTypeDescription with the second name CellType.
        /// </summary>
        private WebCellTypeDescription[] _cells;
        /// <summary>
        /// Gets the cells of the row. Corresponds to the property <see cref="Infragistics.WebRowType.Cells" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("cells")]
        public WebCellTypeDescription[] Cells
        {
            get
            {
                // Returns the stored array directly, so callers can modify it in place without
                // MarkDirty running.
                return _cells;

            }
            set
            {
                _cells = value;
                MarkDirty("Cells");
            }
        }

        /// <summary>
        /// The boolean state flags from here on share one pattern: each defaults to false, no
        /// combination is rejected, and every set calls MarkDirty, including setting the same value
        /// again.
        /// </summary>
        private bool _disabled;
        /// <summary>
        /// Gets or sets whether the row is disabled, e.g. it's not able to interact with it. Corresponds to the property <see cref="Infragistics.WebRowType.Disabled" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;

            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
        }

        private bool _pinned;
        /// <summary>
        /// Gets whether the row is pinned or not. Corresponds to the property <see cref="Infragistics.WebRowType.Pinned" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("pinned")]
        public bool Pinned
        {
            get
            {
                return _pinned;

            }
            set
            {
                _pinned = value;
                MarkDirty("Pinned");
            }
        }

        private bool _selected;
        /// <summary>
        /// Gets or sets whether the row is selected. Corresponds to the property <see cref="Infragistics.WebRowType.Selected" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;

            }
            set
            {
                _selected = value;
                MarkDirty("Selected");
            }
        }

        private bool _expanded;
        /// <summary>
        /// Gets or sets whether the row is expanded. Corresponds to the property <see cref="Infragistics.WebRowType.Expanded" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("expanded")]
        public bool Expanded
        {
            get
            {
                return _expanded;

            }
            set
            {
                _expanded = value;
                MarkDirty("Expanded");
            }
        }

        private bool _deleted;
        /// <summary>
        /// Gets or sets whether the row is deleted. Corresponds to the property <see cref="Infragistics.WebRowType.Deleted" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("deleted")]
        public bool Deleted
        {
            get
            {
                return _deleted;

            }
            set
            {
                _deleted = value;
                MarkDirty("Deleted");
            }
        }

        private bool _inEditMode;
        /// <summary>
        /// Gets or sets whether the row is in edit mode. Corresponds to the property <see cref="Infragistics.WebRowType.InEditMode" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("inEditMode")]
        public bool InEditMode
        {
            get
            {
                return _inEditMode;

            }
            set
            {
                _inEditMode = value;
                MarkDirty("InEditMode");
            }
        }

        /// <summary>
        /// Children and RowParent can form a cycle, with a parent listing a child that points back
        /// to it. The setters accept this without checks, so any walk over these links has to guard
        /// against revisiting rows.
        /// </summary>
        private WebRowTypeDescription[] _children;
        /// <summary>
        /// In a tree grid case when primaryKey and foreignKey are  set, this is the way to get the children of the row.  In a tree grid scenario when rows tree structure is given like array  (where array items may have property with array of child items)  this is the way to get the children of the row. Corresponds to the property <see cref="Infragistics.WebRowType.Children" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("children")]
        public WebRowTypeDescription[] Children
        {
            get
            {
                return _children;

            }
            set
            {
                _children = value;
                MarkDirty("Children");
            }
        }

        /// <summary>
        /// The metadata gives this entry a "(wc:Parent)" prefix ahead of "ExportedType:WebRowType",
        /// which sets it apart from the array entry for Children.
        /// </summary>
        private WebRowTypeDescription _rowParent;
        /// <summary>
        /// In a tree grid case when primaryKey and foreignKey are  set, this is the way to get the parent of the row.  In a tree grid scenario when rows tree structure is given like array  (where array items may have property with array of child items)  this is the way to get the parent of the row. Corresponds to the property <see cref="Infragistics.WebRowType.RowParent" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("rowParent")]
        public WebRowTypeDescription RowParent
        {
            get
            {
                return _rowParent;

            }
            set
            {
                _rowParent = value;
                MarkDirty("RowParent");
            }
        }

        /// <summary>
        /// Set independently of Children. Nothing here derives it from the array, so HasChildren
        /// can be true while Children is empty or null.
        /// </summary>
        private bool _hasChildren;
        /// <summary>
        /// Gets whether a row has children after get children operation has finished.    In case of remote virtualization or load on demand features will return true if   the row expander has children while in progress of children load. Corresponds to the property <see cref="Infragistics.WebRowType.HasChildren" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("hasChildren")]
        public bool HasChildren
        {
            get
            {
                return _hasChildren;

            }
            set
            {
                _hasChildren = value;
                MarkDirty("HasChildren");
            }
        }

        /// <summary>
        /// Holds tree-grid record information as a WebTreeGridRecordDescription; its metadata kind
        /// is the exported WebTreeGridRecord.
        /// </summary>
        private WebTreeGridRecordDescription _treeRow;
        /// <summary>
        /// Gets tree row information of the underlying data, e.g. level of nesting, etc. Corresponds to the property <see cref="Infragistics.WebRowType.TreeRow" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("treeRow")]
        public WebTreeGridRecordDescription TreeRow
        {
            get
            {
                return _treeRow;

            }
            set
            {
                _treeRow = value;
                MarkDirty("TreeRow");
            }
        }

        /// <summary>
        /// Marks the add-row UI row; like the other flags, it is independent of IsGroupByRow and
        /// IsSummaryRow.
        /// </summary>
        private bool _addRowUI;
        /// <summary>
        /// Gets whether the row is the adding row UI row.
        /// </summary>
        [DontObfuscate()]
        [ClientName("addRowUI")]
        public bool AddRowUI
        {
            get
            {
                return _addRowUI;

            }
            set
            {
                _addRowUI = value;
                MarkDirty("AddRowUI");
            }
        }




        /// <summary>
        /// Gets the type name.
        /// </summary>
        [DontObfuscate()]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string Type
        {
            get
            {
                // Must match the "WebRowType" key used by RegisterDescriptionConstructor and
                // Register; derived types override it.
                return "WebRowType";
            }
        }

        /// <summary>
        /// Focus is a separate flag from Selected; setting one never changes the other.
        /// </summary>
        private bool _focused;
        /// <summary>
        /// Gets or sets whether a row is focused. Corresponds to the property <see cref="Infragistics.WebRowType.Focused" />.
        /// </summary>
        [DontObfuscate()]
        [ClientName("focused")]
        public bool Focused
        {
            get
            {
                return _focused;

            }
            set
            {
                _focused = value;
                MarkDirty("Focused");
            }
        }




        /// <summary>
        /// Initializes a new instance of the <see cref="WebRowTypeDescription" /> class.
        /// </summary>
        public WebRowTypeDescription()
            : base()
        {


        }





        /// <summary>
        /// A back-reference to the owning grid description, assigned by reference like the other
        /// nested values. The metadata types it as the exported WebGridBaseDirective, which
        /// WebRowTypeDescriptionMetadata registers alongside this type.
        /// </summary>
        private WebGridBaseDirectiveDescription _grid;
        /// <summary>
        /// Gets the grid component to which the current row belongs.
        /// </summary>
        [DontObfuscate()]
        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return _grid;

            }
            set
            {
                _grid = value;
                MarkDirty("Grid");
            }
        }

        /// <summary>
        /// Matches the "__marshalByValue" entry in the metadata. The alias equals the RowType part
        /// of "__qualifiedNameTS" and the second name used for the element type of Children.
        /// </summary>
        [DontObfuscate()]
        private static bool __marshalByValue = true;

        [DontObfuscate()]
        private static string __marshalByValueAlias = "RowType";

    }
}
