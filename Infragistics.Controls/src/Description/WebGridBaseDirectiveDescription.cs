/*
 * Holds a grid directive's settings as plain properties, each backed by a private field, and
 * identifies itself with the type string "WebGridBaseDirective". Every setter in the public
 * properties region stores its value and then calls the inherited MarkDirty with the C# property
 * name, so the dirty record uses PascalCase names while the ClientName attribute carries a
 * separate camelCase name. The values are scalar options, template and handler reference strings,
 * nested description objects, and arrays of descriptions. No setter validates a value or compares
 * it with the old one. The order in which callers set properties changes only the order of the
 * MarkDirty calls, never the stored values.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
public abstract class WebGridBaseDirectiveDescription : WebDisplayDensityBaseDescription
    {
        #region Members
        
        /// <summary>
        /// Backing fields keep their C# defaults until a setter runs, because the constructor
        /// assigns nothing. Doubles such as this one start at 0, bools at false, and strings,
        /// arrays and description objects at null. A getter called before its setter returns that
        /// default.
        /// </summary>
        private double _snackbarDisplayTime;
        
        private bool _autoGenerate;
        
        /// <summary>
        /// The array reference is stored exactly as assigned. If a caller later changes an element
        /// through the same array, the getter shows the change, but no MarkDirty call records it.
        /// </summary>
        private string[] _autoGenerateExclude;
        
        private bool _moving;
        
        private string _emptyGridTemplateRef;
        
        private string _addRowEmptyTemplateRef;
        
        private string _loadingGridTemplateRef;
        
        private double _summaryRowHeight;
        
        /// <summary>
        /// Nested description objects are kept by reference. Changes made inside the object after
        /// assignment do not go through this class's setter, so nothing here marks them dirty.
        /// </summary>
        private WebDataCloneStrategyDescription _dataCloneStrategy;
        
        private WebClipboardOptionsDescription _clipboardOptions;
        
        private string _rowClassesRef;
        
        private string _rowStylesRef;
        
        private string _primaryKey;
        
        private WebActionStripDescription[] _actionStripComponents;
        
        private string _dragGhostCustomTemplateRef;
        
        private string _rowEditTextTemplateRef;
        
        private string _rowAddTextTemplateRef;
        
        private string _rowEditActionsTemplateRef;
        
        private string _rowExpandedIndicatorTemplateRef;
        
        private string _rowCollapsedIndicatorTemplateRef;
        
        private string _headerExpandedIndicatorTemplateRef;
        
        private string _headerCollapsedIndicatorTemplateRef;
        
        private string _excelStyleHeaderIconTemplateRef;
        
        private string _sortAscendingHeaderIconTemplateRef;
        
        private string _sortDescendingHeaderIconTemplateRef;
        
        private string _sortHeaderIconTemplateRef;
        
        private WebGridToolbarDescription[] _toolbar;
        
        private WebPaginatorDescription[] _paginationComponents;
        
        private WebGridResourceStringsDescription _resourceStrings;
        
        private string _filteringLogic;
        
        private WebFilteringExpressionsTreeDescription _filteringExpressionsTree;
        
        /// <summary>
        /// This field has the same description type as _filteringExpressionsTree but is a separate
        /// slot. Assigning one tree leaves the other unchanged.
        /// </summary>
        private WebFilteringExpressionsTreeDescription _advancedFilteringExpressionsTree;
        
        private string _locale;
        
        private string _pagingMode;
        
        private bool _hideRowSelectors;
        
        private bool _rowDraggable;
        
        private string _validationTrigger;
        
        private bool _rowEditable;
        
        private string _height;
        
        private string _width;
        
        private double _rowHeight;
        
        private string _columnWidth;
        
        private string _emptyGridMessage;
        
        private bool _isLoading;
        
        /// <summary>
        /// _shouldGenerate is independent of _autoGenerate. Setting either one leaves the other at
        /// its current value.
        /// </summary>
        private bool _shouldGenerate;
        
        private string _emptyFilteredGridMessage;
        
        private WebPinningConfigDescription _pinning;
        
        private bool _allowFiltering;
        
        private bool _allowAdvancedFiltering;
        
        private string _filterMode;
        
        private string _summaryPosition;
        
        private string _summaryCalculationMode;
        
        private bool _showSummaryOnCollapse;
        
        private WebFilteringStrategyDescription _filterStrategy;
        
        private WebGridSortingStrategyDescription _sortStrategy;
        
        private WebSortingOptionsDescription _sortingOptions;

        private string _selectedRowsRef;
        
        private string _headSelectorTemplateRef;
        
        private string _rowSelectorTemplateRef;
        
        private string _dragIndicatorIconTemplateRef;
        
        private WebSortingExpressionDescription[] _sortingExpressions;
        
        private bool _batchEditing;
        
        private string _cellSelection;
        
        private string _rowSelection;
        
        private string _columnSelection;
        
        private WebOverlayOutletDirectiveDescription _outlet;
        
        private WebColumnDescription[] _columns;
        
        private double _totalRecords;
        
        private bool _selectRowOnClick;

        /// <summary>
        /// _columns and _actualColumns are separate arrays, and no code here links them. Setting
        /// Columns never updates ActualColumns, and setting ActualColumns never updates Columns.
        /// </summary>
        private WebColumnDescription[] _actualColumns;
        
        private WebGridStateDescription[] _stateComponents;
        
        /// <summary>
        /// From here to the end of the fields, each field name drops the Ref suffix that its
        /// property carries. For example, _gridScroll backs GridScrollRef. The MarkDirty strings
        /// follow the property name, not the field name, so a rename must keep each setter's string
        /// in step with its property.
        /// </summary>
        private string _filteringExpressionsTreeChange;
        
        private string _advancedFilteringExpressionsTreeChange;
        
        private string _gridScroll;

        private string _cellClick;
        
        private string _formGroupCreated;
        
        private string _validationStatusChange;

        private string _selected;

        private string _rowSelectionChanging;
        
        private string _columnSelectionChanging;
        
        private string _columnPin;
        
        private string _columnPinned;
        
        private string _cellEditEnter;
        
        private string _cellEditExit;
        
        private string _cellEdit;
        
        private string _cellEditDone;
        
        private string _rowEditEnter;
        
        private string _rowEdit;
        
        private string _rowEditDone;
        
        private string _rowEditExit;
        
        private string _columnInit;
        
        private string _columnsAutogenerated;
        
        private string _sorting;
        
        private string _sortingDone;
        
        private string _filtering;
        
        private string _filteringDone;
        
        private string _rowAdded;
        
        private string _rowDeleted;
        
        private string _rowDelete;
        
        private string _rowAdd;
        
        private string _columnResized;
        
        private string _contextMenu;
        
        private string _doubleClick;
        
        private string _columnVisibilityChanging;
        
        private string _columnVisibilityChanged;
        
        private string _columnMovingStart;
        
        private string _columnMoving;
        
        private string _columnMovingEnd;
        
        private string _gridKeydown;
        
        private string _rowDragStart;
        
        private string _rowDragEnd;
        
        private string _gridCopy;
        
        private string _rowToggle;
        
        private string _rowPinning;
        
        private string _rowPinned;
        
        private string _activeNodeChange;
        
        private string _sortingExpressionsChange;
        
        private string _toolbarExporting;
        
        private string _rangeSelected;
        
        private string _rendered;
        
        private string _dataChanging;
        
        private string _dataChanged;
        #endregion
        
        #region Properties
        /// <summary>
        /// This override returns a constant, so every instance reports "WebGridBaseDirective"
        /// unless a derived class overrides Type again. The class is not sealed, so such an
        /// override is possible.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGridBaseDirective";
            }
        }
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// The constructor takes no arguments and sets nothing. Each field starts at its language
        /// default, and MarkDirty is not called until the first setter assignment.
        /// </summary>
        public WebGridBaseDirectiveDescription()
        {
        }
        #endregion
        
        #region Public properties
        /// <summary>
        /// ClientName pairs the property with a camelCase spelling, while the setter passes the
        /// PascalCase property name to MarkDirty. Renaming the property means updating both the
        /// attribute argument and the string literal by hand.
        /// </summary>
        [ClientName("snackbarDisplayTime")]
        public double SnackbarDisplayTime
        {
            get
            {
                return this._snackbarDisplayTime;
            }
            set
            {
                // The field is assigned before MarkDirty runs. A read of the property during that
                // call therefore already returns the new value. The value is not range-checked, so
                // zero or a negative number is stored as given.
                this._snackbarDisplayTime = value;
                // Every call to the setter reaches MarkDirty. Assigning the same value twice
                // produces two calls, because the old value is never compared with the new one.
                this.MarkDirty("SnackbarDisplayTime");
            }
        }
        
        /// <summary>
        /// For example, AutoGenerate = true changes _autoGenerate from false to true and calls
        /// MarkDirty("AutoGenerate"). Assigning true again leaves the field as it is but calls
        /// MarkDirty("AutoGenerate") a second time.
        /// </summary>
        [ClientName("autoGenerate")]
        public bool AutoGenerate
        {
            get
            {
                return this._autoGenerate;
            }
            set
            {
                this._autoGenerate = value;
                this.MarkDirty("AutoGenerate");
            }
        }
        
        /// <summary>
        /// A null array and an empty array are different stored values here. The setter keeps
        /// whichever one it receives, and the getter returns that same reference without
        /// substituting one for the other.
        /// </summary>
        [ClientName("autoGenerateExclude")]
        public string[] AutoGenerateExclude
        {
            get
            {
                return this._autoGenerateExclude;
            }
            set
            {
                this._autoGenerateExclude = value;
                this.MarkDirty("AutoGenerateExclude");
            }
        }
        
        /// <summary>
        /// Moving defaults to false until it is assigned. Like the other bool options, it has no
        /// link to any other property in this class.
        /// </summary>
        [ClientName("moving")]
        public bool Moving
        {
            get
            {
                return this._moving;
            }
            set
            {
                this._moving = value;
                this.MarkDirty("Moving");
            }
        }
        
        /// <summary>
        /// Template reference strings are stored as plain text. This class does not look the name
        /// up, check that it refers to anything, or trim it, so an empty string is stored and
        /// marked dirty like any other value.
        /// </summary>
        [ClientName("emptyGridTemplateRef")]
        public string EmptyGridTemplateRef
        {
            get
            {
                return this._emptyGridTemplateRef;
            }
            set
            {
                this._emptyGridTemplateRef = value;
                this.MarkDirty("EmptyGridTemplateRef");
            }
        }
        
        [ClientName("addRowEmptyTemplateRef")]
        public string AddRowEmptyTemplateRef
        {
            get
            {
                return this._addRowEmptyTemplateRef;
            }
            set
            {
                this._addRowEmptyTemplateRef = value;
                this.MarkDirty("AddRowEmptyTemplateRef");
            }
        }
        
        /// <summary>
        /// LoadingGridTemplateRef and IsLoading are stored independently. Setting the loading flag
        /// does not touch this reference, and setting this reference does not change the flag.
        /// </summary>
        [ClientName("loadingGridTemplateRef")]
        public string LoadingGridTemplateRef
        {
            get
            {
                return this._loadingGridTemplateRef;
            }
            set
            {
                this._loadingGridTemplateRef = value;
                this.MarkDirty("LoadingGridTemplateRef");
            }
        }
        
        /// <summary>
        /// SummaryRowHeight is a double with no range check. Values such as -5 or double.NaN are
        /// stored unchanged and still reported through MarkDirty("SummaryRowHeight").
        /// </summary>
        [ClientName("summaryRowHeight")]
        public double SummaryRowHeight
        {
            get
            {
                return this._summaryRowHeight;
            }
            set
            {
                this._summaryRowHeight = value;
                this.MarkDirty("SummaryRowHeight");
            }
        }
        
        /// <summary>
        /// Assigning null is accepted and still calls MarkDirty("DataCloneStrategy"). Clearing the
        /// strategy is therefore recorded the same way as setting a new one.
        /// </summary>
        [ClientName("dataCloneStrategy")]
        public WebDataCloneStrategyDescription DataCloneStrategy
        {
            get
            {
                return this._dataCloneStrategy;
            }
            set
            {
                this._dataCloneStrategy = value;
                this.MarkDirty("DataCloneStrategy");
            }
        }
        
        /// <summary>
        /// The clipboard options object is kept by reference. If the same instance is assigned to
        /// two descriptions, both share it, and a change made inside it shows up through both
        /// getters.
        /// </summary>
        [ClientName("clipboardOptions")]
        public WebClipboardOptionsDescription ClipboardOptions
        {
            get
            {
                return this._clipboardOptions;
            }
            set
            {
                this._clipboardOptions = value;
                this.MarkDirty("ClipboardOptions");
            }
        }
        
        /// <summary>
        /// RowClassesRef and RowStylesRef hold reference strings whose ClientName ends in Ref.
        /// Unlike the handler references further down, they carry no NativeProperty attribute.
        /// </summary>
        [ClientName("rowClassesRef")]
        public string RowClassesRef
        {
            get
            {
                return this._rowClassesRef;
            }
            set
            {
                this._rowClassesRef = value;
                this.MarkDirty("RowClassesRef");
            }
        }
        
        [ClientName("rowStylesRef")]
        public string RowStylesRef
        {
            get
            {
                return this._rowStylesRef;
            }
            set
            {
                this._rowStylesRef = value;
                this.MarkDirty("RowStylesRef");
            }
        }
        
        /// <summary>
        /// PrimaryKey is a free string. Nothing checks it against Columns or ActualColumns, so a
        /// key that names no column is accepted.
        /// </summary>
        [ClientName("primaryKey")]
        public string PrimaryKey
        {
            get
            {
                return this._primaryKey;
            }
            set
            {
                this._primaryKey = value;
                this.MarkDirty("PrimaryKey");
            }
        }
        
        /// <summary>
        /// The action strip array is stored by reference, like the other description arrays in this
        /// class. Replacing an element in place does not reach MarkDirty; reassigning the array
        /// does.
        /// </summary>
        [ClientName("actionStripComponents")]
        public WebActionStripDescription[] ActionStripComponents
        {
            get
            {
                return this._actionStripComponents;
            }
            set
            {
                this._actionStripComponents = value;
                this.MarkDirty("ActionStripComponents");
            }
        }
        
        /// <summary>
        /// The drag ghost template reference is independent of RowDraggable. Either one can be set
        /// without changing the other.
        /// </summary>
        [ClientName("dragGhostCustomTemplateRef")]
        public string DragGhostCustomTemplateRef
        {
            get
            {
                return this._dragGhostCustomTemplateRef;
            }
            set
            {
                this._dragGhostCustomTemplateRef = value;
                this.MarkDirty("DragGhostCustomTemplateRef");
            }
        }
        
        [ClientName("rowEditTextTemplateRef")]
        public string RowEditTextTemplateRef
        {
            get
            {
                return this._rowEditTextTemplateRef;
            }
            set
            {
                this._rowEditTextTemplateRef = value;
                this.MarkDirty("RowEditTextTemplateRef");
            }
        }
        
        [ClientName("rowAddTextTemplateRef")]
        public string RowAddTextTemplateRef
        {
            get
            {
                return this._rowAddTextTemplateRef;
            }
            set
            {
                this._rowAddTextTemplateRef = value;
                this.MarkDirty("RowAddTextTemplateRef");
            }
        }
        
        [ClientName("rowEditActionsTemplateRef")]
        public string RowEditActionsTemplateRef
        {
            get
            {
                return this._rowEditActionsTemplateRef;
            }
            set
            {
                this._rowEditActionsTemplateRef = value;
                this.MarkDirty("RowEditActionsTemplateRef");
            }
        }
        
        /// <summary>
        /// The row expanded and collapsed indicator references are separate fields. Setting one
        /// leaves the other null, or at its earlier value, until it is assigned.
        /// </summary>
        [ClientName("rowExpandedIndicatorTemplateRef")]
        public string RowExpandedIndicatorTemplateRef
        {
            get
            {
                return this._rowExpandedIndicatorTemplateRef;
            }
            set
            {
                this._rowExpandedIndicatorTemplateRef = value;
                this.MarkDirty("RowExpandedIndicatorTemplateRef");
            }
        }
        
        [ClientName("rowCollapsedIndicatorTemplateRef")]
        public string RowCollapsedIndicatorTemplateRef
        {
            get
            {
                return this._rowCollapsedIndicatorTemplateRef;
            }
            set
            {
                this._rowCollapsedIndicatorTemplateRef = value;
                this.MarkDirty("RowCollapsedIndicatorTemplateRef");
            }
        }
        
        /// <summary>
        /// The header expanded and collapsed indicator references are stored apart from the row
        /// indicator references above. No value is copied between the four.
        /// </summary>
        [ClientName("headerExpandedIndicatorTemplateRef")]
        public string HeaderExpandedIndicatorTemplateRef
        {
            get
            {
                return this._headerExpandedIndicatorTemplateRef;
            }
            set
            {
                this._headerExpandedIndicatorTemplateRef = value;
                this.MarkDirty("HeaderExpandedIndicatorTemplateRef");
            }
        }
        
        [ClientName("headerCollapsedIndicatorTemplateRef")]
        public string HeaderCollapsedIndicatorTemplateRef
        {
            get
            {
                return this._headerCollapsedIndicatorTemplateRef;
            }
            set
            {
                this._headerCollapsedIndicatorTemplateRef = value;
                this.MarkDirty("HeaderCollapsedIndicatorTemplateRef");
            }
        }
        
        [ClientName("excelStyleHeaderIconTemplateRef")]
        public string ExcelStyleHeaderIconTemplateRef
        {
            get
            {
                return this._excelStyleHeaderIconTemplateRef;
            }
            set
            {
                this._excelStyleHeaderIconTemplateRef = value;
                this.MarkDirty("ExcelStyleHeaderIconTemplateRef");
            }
        }
        
        /// <summary>
        /// The ascending, descending and general sort icon references are three separate strings.
        /// Assigning one leaves the other two unchanged.
        /// </summary>
        [ClientName("sortAscendingHeaderIconTemplateRef")]
        public string SortAscendingHeaderIconTemplateRef
        {
            get
            {
                return this._sortAscendingHeaderIconTemplateRef;
            }
            set
            {
                this._sortAscendingHeaderIconTemplateRef = value;
                this.MarkDirty("SortAscendingHeaderIconTemplateRef");
            }
        }
        
        [ClientName("sortDescendingHeaderIconTemplateRef")]
        public string SortDescendingHeaderIconTemplateRef
        {
            get
            {
                return this._sortDescendingHeaderIconTemplateRef;
            }
            set
            {
                this._sortDescendingHeaderIconTemplateRef = value;
                this.MarkDirty("SortDescendingHeaderIconTemplateRef");
            }
        }
        
        [ClientName("sortHeaderIconTemplateRef")]
        public string SortHeaderIconTemplateRef
        {
            get
            {
                return this._sortHeaderIconTemplateRef;
            }
            set
            {
                this._sortHeaderIconTemplateRef = value;
                this.MarkDirty("SortHeaderIconTemplateRef");
            }
        }
        
        /// <summary>
        /// The toolbar is held as an array of descriptions, so null, an empty array and a
        /// one-element array are all distinct stored states.
        /// </summary>
        [ClientName("toolbar")]
        public WebGridToolbarDescription[] Toolbar
        {
            get
            {
                return this._toolbar;
            }
            set
            {
                this._toolbar = value;
                this.MarkDirty("Toolbar");
            }
        }
        
        /// <summary>
        /// PaginationComponents is stored separately from PagingMode. Neither setter reads or
        /// changes the other value.
        /// </summary>
        [ClientName("paginationComponents")]
        public WebPaginatorDescription[] PaginationComponents
        {
            get
            {
                return this._paginationComponents;
            }
            set
            {
                this._paginationComponents = value;
                this.MarkDirty("PaginationComponents");
            }
        }
        
        /// <summary>
        /// The resource strings object is held by reference. Edits made inside it after assignment
        /// are not reported through this setter.
        /// </summary>
        [ClientName("resourceStrings")]
        public WebGridResourceStringsDescription ResourceStrings
        {
            get
            {
                return this._resourceStrings;
            }
            set
            {
                this._resourceStrings = value;
                this.MarkDirty("ResourceStrings");
            }
        }
        
        /// <summary>
        /// FilteringLogic is stored as a free string. It is not parsed, and it is not linked to the
        /// two expression trees that follow.
        /// </summary>
        [ClientName("filteringLogic")]
        public string FilteringLogic
        {
            get
            {
                return this._filteringLogic;
            }
            set
            {
                this._filteringLogic = value;
                this.MarkDirty("FilteringLogic");
            }
        }
        
        /// <summary>
        /// Assigning a tree replaces the whole reference and marks only "FilteringExpressionsTree"
        /// dirty. The advanced tree below keeps whatever it held before.
        /// </summary>
        [ClientName("filteringExpressionsTree")]
        public WebFilteringExpressionsTreeDescription FilteringExpressionsTree
        {
            get
            {
                return this._filteringExpressionsTree;
            }
            set
            {
                this._filteringExpressionsTree = value;
                this.MarkDirty("FilteringExpressionsTree");
            }
        }

        [ClientName("advancedFilteringExpressionsTree")]
        public WebFilteringExpressionsTreeDescription AdvancedFilteringExpressionsTree
        {
            get
            {
                return this._advancedFilteringExpressionsTree;
            }
            set
            {
                this._advancedFilteringExpressionsTree = value;
                this.MarkDirty("AdvancedFilteringExpressionsTree");
            }
        }
        
        /// <summary>
        /// Locale is stored verbatim, with no format check.
        /// </summary>
        [ClientName("locale")]
        public string Locale
        {
            get
            {
                return this._locale;
            }
            set
            {
                this._locale = value;
                this.MarkDirty("Locale");
            }
        }
        
        /// <summary>
        /// PagingMode is an unchecked string. Any text, including null, is stored and reported
        /// through MarkDirty("PagingMode").
        /// </summary>
        [ClientName("pagingMode")]
        public string PagingMode
        {
            get
            {
                return this._pagingMode;
            }
            set
            {
                this._pagingMode = value;
                this.MarkDirty("PagingMode");
            }
        }
        
        /// <summary>
        /// HideRowSelectors does not clear or change RowSelection or RowSelectorTemplateRef. Each
        /// of those three properties keeps its own value.
        /// </summary>
        [ClientName("hideRowSelectors")]
        public bool HideRowSelectors
        {
            get
            {
                return this._hideRowSelectors;
            }
            set
            {
                this._hideRowSelectors = value;
                this.MarkDirty("HideRowSelectors");
            }
        }
        
        /// <summary>
        /// RowDraggable is a plain flag. The drag-related template references and the
        /// RowDragStartRef and RowDragEndRef handler strings are stored independently of it.
        /// </summary>
        [ClientName("rowDraggable")]
        public bool RowDraggable
        {
            get
            {
                return this._rowDraggable;
            }
            set
            {
                this._rowDraggable = value;
                this.MarkDirty("RowDraggable");
            }
        }
        
        /// <summary>
        /// ValidationTrigger is stored as an unchecked string.
        /// </summary>
        [ClientName("validationTrigger")]
        public string ValidationTrigger
        {
            get
            {
                return this._validationTrigger;
            }
            set
            {
                this._validationTrigger = value;
                this.MarkDirty("ValidationTrigger");
            }
        }
        
        /// <summary>
        /// RowEditable and BatchEditing are separate bools. Setting one does not change the other.
        /// </summary>
        [ClientName("rowEditable")]
        public bool RowEditable
        {
            get
            {
                return this._rowEditable;
            }
            set
            {
                this._rowEditable = value;
                this.MarkDirty("RowEditable");
            }
        }
        
        /// <summary>
        /// Height and Width are strings stored verbatim, whereas RowHeight and SummaryRowHeight are
        /// doubles. Size values therefore arrive in two different types in this class.
        /// </summary>
        [ClientName("height")]
        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
                this.MarkDirty("Height");
            }
        }
        
        [ClientName("width")]
        public string Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
                this.MarkDirty("Width");
            }
        }
        
        /// <summary>
        /// RowHeight is a double with no range check. For example, assigning 0 stores 0.0, which is
        /// indistinguishable from the unset default.
        /// </summary>
        [ClientName("rowHeight")]
        public double RowHeight
        {
            get
            {
                return this._rowHeight;
            }
            set
            {
                this._rowHeight = value;
                this.MarkDirty("RowHeight");
            }
        }
        
        /// <summary>
        /// ColumnWidth is a single string stored on the grid description. Nothing here copies it
        /// into the entries of Columns.
        /// </summary>
        [ClientName("columnWidth")]
        public string ColumnWidth
        {
            get
            {
                return this._columnWidth;
            }
            set
            {
                this._columnWidth = value;
                this.MarkDirty("ColumnWidth");
            }
        }
        
        /// <summary>
        /// EmptyGridMessage and EmptyFilteredGridMessage are two separate strings. Setting one
        /// leaves the other null until it is assigned.
        /// </summary>
        [ClientName("emptyGridMessage")]
        public string EmptyGridMessage
        {
            get
            {
                return this._emptyGridMessage;
            }
            set
            {
                this._emptyGridMessage = value;
                this.MarkDirty("EmptyGridMessage");
            }
        }
        
        [ClientName("isLoading")]
        public bool IsLoading
        {
            get
            {
                return this._isLoading;
            }
            set
            {
                this._isLoading = value;
                this.MarkDirty("IsLoading");
            }
        }
        
        /// <summary>
        /// ShouldGenerate is a separate flag from AutoGenerate, and neither setter reads the other.
        /// </summary>
        [ClientName("shouldGenerate")]
        public bool ShouldGenerate
        {
            get
            {
                return this._shouldGenerate;
            }
            set
            {
                this._shouldGenerate = value;
                this.MarkDirty("ShouldGenerate");
            }
        }
        
        [ClientName("emptyFilteredGridMessage")]
        public string EmptyFilteredGridMessage
        {
            get
            {
                return this._emptyFilteredGridMessage;
            }
            set
            {
                this._emptyFilteredGridMessage = value;
                this.MarkDirty("EmptyFilteredGridMessage");
            }
        }
        
        /// <summary>
        /// The pinning config object is held by reference. Replacing it marks "Pinning" dirty, but
        /// mutating the existing instance does not.
        /// </summary>
        [ClientName("pinning")]
        public WebPinningConfigDescription Pinning
        {
            get
            {
                return this._pinning;
            }
            set
            {
                this._pinning = value;
                this.MarkDirty("Pinning");
            }
        }
        
        /// <summary>
        /// AllowFiltering and AllowAdvancedFiltering are independent flags. Both can be true or
        /// both false, because no code here keeps them exclusive.
        /// </summary>
        [ClientName("allowFiltering")]
        public bool AllowFiltering
        {
            get
            {
                return this._allowFiltering;
            }
            set
            {
                this._allowFiltering = value;
                this.MarkDirty("AllowFiltering");
            }
        }
        
        [ClientName("allowAdvancedFiltering")]
        public bool AllowAdvancedFiltering
        {
            get
            {
                return this._allowAdvancedFiltering;
            }
            set
            {
                this._allowAdvancedFiltering = value;
                this.MarkDirty("AllowAdvancedFiltering");
            }
        }
        
        /// <summary>
        /// FilterMode is an unchecked string, stored apart from the filtering flags and trees.
        /// </summary>
        [ClientName("filterMode")]
        public string FilterMode
        {
            get
            {
                return this._filterMode;
            }
            set
            {
                this._filterMode = value;
                this.MarkDirty("FilterMode");
            }
        }
        
        /// <summary>
        /// SummaryPosition and SummaryCalculationMode are unchecked strings. Any value, including
        /// null, is stored and marked dirty.
        /// </summary>
        [ClientName("summaryPosition")]
        public string SummaryPosition
        {
            get
            {
                return this._summaryPosition;
            }
            set
            {
                this._summaryPosition = value;
                this.MarkDirty("SummaryPosition");
            }
        }
        
        [ClientName("summaryCalculationMode")]
        public string SummaryCalculationMode
        {
            get
            {
                return this._summaryCalculationMode;
            }
            set
            {
                this._summaryCalculationMode = value;
                this.MarkDirty("SummaryCalculationMode");
            }
        }
        
        /// <summary>
        /// ShowSummaryOnCollapse is a plain flag with no link to the summary strings or to
        /// SummaryRowHeight.
        /// </summary>
        [ClientName("showSummaryOnCollapse")]
        public bool ShowSummaryOnCollapse
        {
            get
            {
                return this._showSummaryOnCollapse;
            }
            set
            {
                this._showSummaryOnCollapse = value;
                this.MarkDirty("ShowSummaryOnCollapse");
            }
        }
        
        /// <summary>
        /// The filter and sort strategy objects are held by reference. Assigning null clears a
        /// strategy and still calls MarkDirty.
        /// </summary>
        [ClientName("filterStrategy")]
        public WebFilteringStrategyDescription FilterStrategy
        {
            get
            {
                return this._filterStrategy;
            }
            set
            {
                this._filterStrategy = value;
                this.MarkDirty("FilterStrategy");
            }
        }
        
        [ClientName("sortStrategy")]
        public WebGridSortingStrategyDescription SortStrategy
        {
            get
            {
                return this._sortStrategy;
            }
            set
            {
                this._sortStrategy = value;
                this.MarkDirty("SortStrategy");
            }
        }
        
        /// <summary>
        /// SortingOptions, SortStrategy and SortingExpressions are stored in three separate fields.
        /// Changing one does not alter the others.
        /// </summary>
        [ClientName("sortingOptions")]
        public WebSortingOptionsDescription SortingOptions
        {
            get
            {
                return this._sortingOptions;
            }
            set
            {
                this._sortingOptions = value;
                this.MarkDirty("SortingOptions");
            }
        }

        /// <summary>
        /// SelectedRowsRef is a reference string with no NativeProperty attribute and its own
        /// field. It is distinct from SelectedRef further down.
        /// </summary>
        [ClientName("selectedRowsRef")]
        public string SelectedRowsRef
        {
            get
            {
                return this._selectedRowsRef;
            }
            set
            {
                this._selectedRowsRef = value;
                this.MarkDirty("SelectedRowsRef");
            }
        }
        
        /// <summary>
        /// The head selector and row selector template references are separate strings. The
        /// HideRowSelectors flag does not affect either one.
        /// </summary>
        [ClientName("headSelectorTemplateRef")]
        public string HeadSelectorTemplateRef
        {
            get
            {
                return this._headSelectorTemplateRef;
            }
            set
            {
                this._headSelectorTemplateRef = value;
                this.MarkDirty("HeadSelectorTemplateRef");
            }
        }
        
        [ClientName("rowSelectorTemplateRef")]
        public string RowSelectorTemplateRef
        {
            get
            {
                return this._rowSelectorTemplateRef;
            }
            set
            {
                this._rowSelectorTemplateRef = value;
                this.MarkDirty("RowSelectorTemplateRef");
            }
        }
        
        [ClientName("dragIndicatorIconTemplateRef")]
        public string DragIndicatorIconTemplateRef
        {
            get
            {
                return this._dragIndicatorIconTemplateRef;
            }
            set
            {
                this._dragIndicatorIconTemplateRef = value;
                this.MarkDirty("DragIndicatorIconTemplateRef");
            }
        }
        
        /// <summary>
        /// The sorting expressions array is stored by reference. Reordering its elements in place
        /// is not reported, while assigning a new array calls MarkDirty("SortingExpressions").
        /// </summary>
        [ClientName("sortingExpressions")]
        public WebSortingExpressionDescription[] SortingExpressions
        {
            get
            {
                return this._sortingExpressions;
            }
            set
            {
                this._sortingExpressions = value;
                this.MarkDirty("SortingExpressions");
            }
        }
        
        /// <summary>
        /// BatchEditing defaults to false and is stored independently of RowEditable.
        /// </summary>
        [ClientName("batchEditing")]
        public bool BatchEditing
        {
            get
            {
                return this._batchEditing;
            }
            set
            {
                this._batchEditing = value;
                this.MarkDirty("BatchEditing");
            }
        }
        
        /// <summary>
        /// CellSelection, RowSelection and ColumnSelection are three unchecked strings. Each setter
        /// reports only its own property name.
        /// </summary>
        [ClientName("cellSelection")]
        public string CellSelection
        {
            get
            {
                return this._cellSelection;
            }
            set
            {
                this._cellSelection = value;
                this.MarkDirty("CellSelection");
            }
        }
        
        [ClientName("rowSelection")]
        public string RowSelection
        {
            get
            {
                return this._rowSelection;
            }
            set
            {
                this._rowSelection = value;
                this.MarkDirty("RowSelection");
            }
        }
        
        [ClientName("columnSelection")]
        public string ColumnSelection
        {
            get
            {
                return this._columnSelection;
            }
            set
            {
                this._columnSelection = value;
                this.MarkDirty("ColumnSelection");
            }
        }
        
        /// <summary>
        /// The outlet description is held by reference and may be assigned null, which is still
        /// reported through MarkDirty("Outlet").
        /// </summary>
        [ClientName("outlet")]
        public WebOverlayOutletDirectiveDescription Outlet
        {
            get
            {
                return this._outlet;
            }
            set
            {
                this._outlet = value;
                this.MarkDirty("Outlet");
            }
        }
        
        /// <summary>
        /// Columns is stored as assigned. A null array and an empty array stay distinct, and
        /// ActualColumns is not updated when this setter runs.
        /// </summary>
        [ClientName("columns")]
        public WebColumnDescription[] Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = value;
                this.MarkDirty("Columns");
            }
        }
        
        /// <summary>
        /// TotalRecords is a double. For example, assigning the integer 1500 stores 1500.0, and a
        /// fractional or negative number is kept as given.
        /// </summary>
        [ClientName("totalRecords")]
        public double TotalRecords
        {
            get
            {
                return this._totalRecords;
            }
            set
            {
                this._totalRecords = value;
                this.MarkDirty("TotalRecords");
            }
        }
        
        /// <summary>
        /// SelectRowOnClick is a plain flag, stored apart from the RowSelection string.
        /// </summary>
        [ClientName("selectRowOnClick")]
        public bool SelectRowOnClick
        {
            get
            {
                return this._selectRowOnClick;
            }
            set
            {
                this._selectRowOnClick = value;
                this.MarkDirty("SelectRowOnClick");
            }
        }
        
        /// <summary>
        /// ActualColumns has its own field and its own MarkDirty name. Reading it does not consult
        /// Columns.
        /// </summary>
        [ClientName("actualColumns")]
        public WebColumnDescription[] ActualColumns
        {
            get
            {
                return this._actualColumns;
            }
            set
            {
                this._actualColumns = value;
                this.MarkDirty("ActualColumns");
            }
        }
        
        /// <summary>
        /// StateComponents is an array of descriptions kept by reference, like the other arrays in
        /// this class.
        /// </summary>
        [ClientName("stateComponents")]
        public WebGridStateDescription[] StateComponents
        {
            get
            {
                return this._stateComponents;
            }
            set
            {
                this._stateComponents = value;
                this.MarkDirty("StateComponents");
            }
        }
        
        /// <summary>
        /// This is the first of the handler reference properties. Each one from here to the end
        /// carries NativeProperty as well as a ClientName ending in Ref, and stores its string
        /// without interpreting it.
        /// </summary>
        [NativeProperty]
        [ClientName("filteringExpressionsTreeChangeRef")]
        public string FilteringExpressionsTreeChangeRef
        {
            get
            {
                return this._filteringExpressionsTreeChange;
            }
            set
            {
                // For example, assigning "h1" here stores it in _filteringExpressionsTreeChange
                // and then calls MarkDirty("FilteringExpressionsTreeChangeRef"). The field name
                // and the dirty name differ by the Ref suffix.
                this._filteringExpressionsTreeChange = value;
                this.MarkDirty("FilteringExpressionsTreeChangeRef");
            }
        }

        [NativeProperty]
        [ClientName("advancedFilteringExpressionsTreeChangeRef")]
        public string AdvancedFilteringExpressionsTreeChangeRef
        {
            get
            {
                return this._advancedFilteringExpressionsTreeChange;
            }
            set
            {
                // This field is separate from _filteringExpressionsTreeChange, so the basic and
                // advanced tree handler references never overwrite each other.
                this._advancedFilteringExpressionsTreeChange = value;
                this.MarkDirty("AdvancedFilteringExpressionsTreeChangeRef");
            }
        }
        
        [NativeProperty]
        [ClientName("gridScrollRef")]
        public string GridScrollRef
        {
            get
            {
                return this._gridScroll;
            }
            set
            {
                // The backing field _gridScroll lacks the Ref suffix, but the MarkDirty string
                // includes it, which matches the property name.
                this._gridScroll = value;
                this.MarkDirty("GridScrollRef");
            }
        }
        
        [NativeProperty]
        [ClientName("cellClickRef")]
        public string CellClickRef
        {
            get
            {
                return this._cellClick;
            }
            set
            {
                // The cell click reference is stored apart from DoubleClickRef and ContextMenuRef.
                // Each of the three has its own field.
                this._cellClick = value;
                this.MarkDirty("CellClickRef");
            }
        }
        
        [NativeProperty]
        [ClientName("formGroupCreatedRef")]
        public string FormGroupCreatedRef
        {
            get
            {
                return this._formGroupCreated;
            }
            set
            {
                this._formGroupCreated = value;
                this.MarkDirty("FormGroupCreatedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("validationStatusChangeRef")]
        public string ValidationStatusChangeRef
        {
            get
            {
                return this._validationStatusChange;
            }
            set
            {
                this._validationStatusChange = value;
                this.MarkDirty("ValidationStatusChangeRef");
            }
        }

        [NativeProperty]
        [ClientName("selectedRef")]
        public string SelectedRef
        {
            get
            {
                // SelectedRef reads _selected, which is a different field from _selectedRowsRef
                // behind SelectedRowsRef.
                return this._selected;
            }
            set
            {
                this._selected = value;
                this.MarkDirty("SelectedRef");
            }
        }

        [NativeProperty]
        [ClientName("rowSelectionChangingRef")]
        public string RowSelectionChangingRef
        {
            get
            {
                return this._rowSelectionChanging;
            }
            set
            {
                // RowSelectionChangingRef and ColumnSelectionChangingRef each have their own
                // field, and neither one touches the RowSelection or ColumnSelection strings.
                this._rowSelectionChanging = value;
                this.MarkDirty("RowSelectionChangingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnSelectionChangingRef")]
        public string ColumnSelectionChangingRef
        {
            get
            {
                return this._columnSelectionChanging;
            }
            set
            {
                this._columnSelectionChanging = value;
                this.MarkDirty("ColumnSelectionChangingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnPinRef")]
        public string ColumnPinRef
        {
            get
            {
                return this._columnPin;
            }
            set
            {
                // ColumnPinRef and ColumnPinnedRef are backed by _columnPin and _columnPinned. The
                // similar names point to two separate stored values.
                this._columnPin = value;
                this.MarkDirty("ColumnPinRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnPinnedRef")]
        public string ColumnPinnedRef
        {
            get
            {
                return this._columnPinned;
            }
            set
            {
                this._columnPinned = value;
                this.MarkDirty("ColumnPinnedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("cellEditEnterRef")]
        public string CellEditEnterRef
        {
            get
            {
                return this._cellEditEnter;
            }
            set
            {
                // The four cell edit references use the fields _cellEditEnter, _cellEditExit,
                // _cellEdit and _cellEditDone, one per property. Setting one leaves the other
                // three unchanged.
                this._cellEditEnter = value;
                this.MarkDirty("CellEditEnterRef");
            }
        }
        
        [NativeProperty]
        [ClientName("cellEditExitRef")]
        public string CellEditExitRef
        {
            get
            {
                return this._cellEditExit;
            }
            set
            {
                this._cellEditExit = value;
                this.MarkDirty("CellEditExitRef");
            }
        }
        
        [NativeProperty]
        [ClientName("cellEditRef")]
        public string CellEditRef
        {
            get
            {
                return this._cellEdit;
            }
            set
            {
                this._cellEdit = value;
                this.MarkDirty("CellEditRef");
            }
        }
        
        [NativeProperty]
        [ClientName("cellEditDoneRef")]
        public string CellEditDoneRef
        {
            get
            {
                return this._cellEditDone;
            }
            set
            {
                this._cellEditDone = value;
                this.MarkDirty("CellEditDoneRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowEditEnterRef")]
        public string RowEditEnterRef
        {
            get
            {
                return this._rowEditEnter;
            }
            set
            {
                // The four row edit references mirror the cell edit group with their own fields.
                // The MarkDirty string is the property name, including Ref.
                this._rowEditEnter = value;
                this.MarkDirty("RowEditEnterRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowEditRef")]
        public string RowEditRef
        {
            get
            {
                return this._rowEdit;
            }
            set
            {
                this._rowEdit = value;
                this.MarkDirty("RowEditRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowEditDoneRef")]
        public string RowEditDoneRef
        {
            get
            {
                return this._rowEditDone;
            }
            set
            {
                this._rowEditDone = value;
                this.MarkDirty("RowEditDoneRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowEditExitRef")]
        public string RowEditExitRef
        {
            get
            {
                return this._rowEditExit;
            }
            set
            {
                this._rowEditExit = value;
                this.MarkDirty("RowEditExitRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnInitRef")]
        public string ColumnInitRef
        {
            get
            {
                return this._columnInit;
            }
            set
            {
                this._columnInit = value;
                this.MarkDirty("ColumnInitRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnsAutogeneratedRef")]
        public string ColumnsAutogeneratedRef
        {
            get
            {
                return this._columnsAutogenerated;
            }
            set
            {
                this._columnsAutogenerated = value;
                this.MarkDirty("ColumnsAutogeneratedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("sortingRef")]
        public string SortingRef
        {
            get
            {
                return this._sorting;
            }
            set
            {
                // SortingRef and SortingDoneRef are two separate strings. Neither one is tied to
                // SortingExpressions or SortStrategy.
                this._sorting = value;
                this.MarkDirty("SortingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("sortingDoneRef")]
        public string SortingDoneRef
        {
            get
            {
                return this._sortingDone;
            }
            set
            {
                this._sortingDone = value;
                this.MarkDirty("SortingDoneRef");
            }
        }
        
        [NativeProperty]
        [ClientName("filteringRef")]
        public string FilteringRef
        {
            get
            {
                return this._filtering;
            }
            set
            {
                // FilteringRef and FilteringDoneRef are stored apart from
                // FilteringExpressionsTreeChangeRef. Each of the three has its own field and its
                // own dirty name.
                this._filtering = value;
                this.MarkDirty("FilteringRef");
            }
        }
        
        [NativeProperty]
        [ClientName("filteringDoneRef")]
        public string FilteringDoneRef
        {
            get
            {
                return this._filteringDone;
            }
            set
            {
                this._filteringDone = value;
                this.MarkDirty("FilteringDoneRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowAddedRef")]
        public string RowAddedRef
        {
            get
            {
                return this._rowAdded;
            }
            set
            {
                // RowAddedRef uses _rowAdded, whereas RowAddRef further down uses _rowAdd. The two
                // fields differ only in the final "ed".
                this._rowAdded = value;
                this.MarkDirty("RowAddedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowDeletedRef")]
        public string RowDeletedRef
        {
            get
            {
                return this._rowDeleted;
            }
            set
            {
                // RowDeletedRef and RowDeleteRef likewise map to _rowDeleted and _rowDelete.
                // Assigning one does not change the other.
                this._rowDeleted = value;
                this.MarkDirty("RowDeletedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowDeleteRef")]
        public string RowDeleteRef
        {
            get
            {
                return this._rowDelete;
            }
            set
            {
                this._rowDelete = value;
                this.MarkDirty("RowDeleteRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowAddRef")]
        public string RowAddRef
        {
            get
            {
                return this._rowAdd;
            }
            set
            {
                this._rowAdd = value;
                this.MarkDirty("RowAddRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnResizedRef")]
        public string ColumnResizedRef
        {
            get
            {
                return this._columnResized;
            }
            set
            {
                this._columnResized = value;
                this.MarkDirty("ColumnResizedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("contextMenuRef")]
        public string ContextMenuRef
        {
            get
            {
                return this._contextMenu;
            }
            set
            {
                this._contextMenu = value;
                this.MarkDirty("ContextMenuRef");
            }
        }
        
        [NativeProperty]
        [ClientName("doubleClickRef")]
        public string DoubleClickRef
        {
            get
            {
                return this._doubleClick;
            }
            set
            {
                this._doubleClick = value;
                this.MarkDirty("DoubleClickRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnVisibilityChangingRef")]
        public string ColumnVisibilityChangingRef
        {
            get
            {
                return this._columnVisibilityChanging;
            }
            set
            {
                // The visibility changing and changed references are separate fields, and each
                // setter reports only its own name.
                this._columnVisibilityChanging = value;
                this.MarkDirty("ColumnVisibilityChangingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnVisibilityChangedRef")]
        public string ColumnVisibilityChangedRef
        {
            get
            {
                return this._columnVisibilityChanged;
            }
            set
            {
                this._columnVisibilityChanged = value;
                this.MarkDirty("ColumnVisibilityChangedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnMovingStartRef")]
        public string ColumnMovingStartRef
        {
            get
            {
                return this._columnMovingStart;
            }
            set
            {
                // The three column moving references each have a field. They are not linked to the
                // Moving flag declared earlier.
                this._columnMovingStart = value;
                this.MarkDirty("ColumnMovingStartRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnMovingRef")]
        public string ColumnMovingRef
        {
            get
            {
                return this._columnMoving;
            }
            set
            {
                this._columnMoving = value;
                this.MarkDirty("ColumnMovingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("columnMovingEndRef")]
        public string ColumnMovingEndRef
        {
            get
            {
                return this._columnMovingEnd;
            }
            set
            {
                this._columnMovingEnd = value;
                this.MarkDirty("ColumnMovingEndRef");
            }
        }
        
        [NativeProperty]
        [ClientName("gridKeydownRef")]
        public string GridKeydownRef
        {
            get
            {
                return this._gridKeydown;
            }
            set
            {
                this._gridKeydown = value;
                this.MarkDirty("GridKeydownRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowDragStartRef")]
        public string RowDragStartRef
        {
            get
            {
                return this._rowDragStart;
            }
            set
            {
                // RowDragStartRef and RowDragEndRef store handler reference strings apart from the
                // RowDraggable flag.
                this._rowDragStart = value;
                this.MarkDirty("RowDragStartRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowDragEndRef")]
        public string RowDragEndRef
        {
            get
            {
                return this._rowDragEnd;
            }
            set
            {
                this._rowDragEnd = value;
                this.MarkDirty("RowDragEndRef");
            }
        }
        
        [NativeProperty]
        [ClientName("gridCopyRef")]
        public string GridCopyRef
        {
            get
            {
                return this._gridCopy;
            }
            set
            {
                // GridCopyRef is stored independently of ClipboardOptions.
                this._gridCopy = value;
                this.MarkDirty("GridCopyRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowToggleRef")]
        public string RowToggleRef
        {
            get
            {
                return this._rowToggle;
            }
            set
            {
                this._rowToggle = value;
                this.MarkDirty("RowToggleRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowPinningRef")]
        public string RowPinningRef
        {
            get
            {
                return this._rowPinning;
            }
            set
            {
                // RowPinningRef and RowPinnedRef are separate fields, and neither one reads or
                // changes the Pinning config object.
                this._rowPinning = value;
                this.MarkDirty("RowPinningRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rowPinnedRef")]
        public string RowPinnedRef
        {
            get
            {
                return this._rowPinned;
            }
            set
            {
                this._rowPinned = value;
                this.MarkDirty("RowPinnedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("activeNodeChangeRef")]
        public string ActiveNodeChangeRef
        {
            get
            {
                return this._activeNodeChange;
            }
            set
            {
                this._activeNodeChange = value;
                this.MarkDirty("ActiveNodeChangeRef");
            }
        }
        
        [NativeProperty]
        [ClientName("sortingExpressionsChangeRef")]
        public string SortingExpressionsChangeRef
        {
            get
            {
                return this._sortingExpressionsChange;
            }
            set
            {
                // SortingExpressionsChangeRef is stored apart from the SortingExpressions array,
                // so assigning one does not mark the other dirty.
                this._sortingExpressionsChange = value;
                this.MarkDirty("SortingExpressionsChangeRef");
            }
        }
        
        [NativeProperty]
        [ClientName("toolbarExportingRef")]
        public string ToolbarExportingRef
        {
            get
            {
                return this._toolbarExporting;
            }
            set
            {
                // ToolbarExportingRef is a string, stored apart from the Toolbar array of
                // descriptions.
                this._toolbarExporting = value;
                this.MarkDirty("ToolbarExportingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("rangeSelectedRef")]
        public string RangeSelectedRef
        {
            get
            {
                return this._rangeSelected;
            }
            set
            {
                this._rangeSelected = value;
                this.MarkDirty("RangeSelectedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("renderedRef")]
        public string RenderedRef
        {
            get
            {
                return this._rendered;
            }
            set
            {
                this._rendered = value;
                this.MarkDirty("RenderedRef");
            }
        }
        
        [NativeProperty]
        [ClientName("dataChangingRef")]
        public string DataChangingRef
        {
            get
            {
                return this._dataChanging;
            }
            set
            {
                // DataChangingRef and DataChangedRef are the last two handler references. Each
                // one, like the others, assigns its field first and then calls MarkDirty with the
                // property name.
                this._dataChanging = value;
                this.MarkDirty("DataChangingRef");
            }
        }
        
        [NativeProperty]
        [ClientName("dataChangedRef")]
        public string DataChangedRef
        {
            get
            {
                return this._dataChanged;
            }
            set
            {
                this._dataChanged = value;
                // "DataChangedRef" matches the property name rather than the field _dataChanged.
                // Keeping this pattern means a renamed property needs its string literal updated
                // to match.
                this.MarkDirty("DataChangedRef");
            }
        }
        #endregion
    }
}
