/*
 * Holds the settings for one row island (a nested grid layout) as plain stored values, each behind
 * a property that can be read and written. Each setter stores the new value and then calls the
 * inherited MarkDirty with that property's own name, so the base Description can tell which
 * settings were assigned. MarkDirty is called even when the new value equals the old one. Each
 * property also carries a ClientName attribute whose text is the property name with a lowercase
 * first letter. Properties ending in Ref and marked NativeProperty hold string references rather
 * than the values themselves. ChildLayoutList holds more instances of this same class, so layouts
 * can nest into a tree.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description {
    [DontHide()]
    [DontObfuscate()]
    public class WebRowIslandDescription : Description {
        /// <summary>
        /// Read-only and virtual: it returns the same constant text on every call and has no
        /// setter, so it never reaches MarkDirty; a derived class can override it to report a
        /// different type text.
        /// </summary>
        public virtual string Type {
            get {
                return "WebRowIsland";
            }
        }

        /// <summary>
        /// Empty on purpose: every field starts at its language default (null for strings, arrays
        /// and descriptions, false for bools, 0.0 for doubles) and no MarkDirty call happens during
        /// construction.
        /// </summary>
        public WebRowIslandDescription() {
        }

        /// <summary>
        /// Backing store for ChildDataKey; stays null until the setter runs, and the getter returns
        /// it unchanged.
        /// </summary>
        private string _childDataKey;
        [ClientName( "childDataKey" )]
        public string ChildDataKey {
            get {
                    return this._childDataKey;
            }
            set {
                    // The value is stored before MarkDirty runs, so anything MarkDirty reads
                    // through the getter already sees the new value.
                    this._childDataKey = value;
                MarkDirty("ChildDataKey");
            }
        }

        /// <summary>
        /// Each element is another WebRowIslandDescription, which lets child layouts hold their own
        /// ChildLayoutList; nothing here limits the nesting depth.
        /// </summary>
        private WebRowIslandDescription[] _childLayoutList;
        [ClientName( "childLayoutList" )]
        public WebRowIslandDescription[] ChildLayoutList {
            get {
                    return this._childLayoutList;
            }
            set {
                    // Only the array reference is stored; replacing an element inside an array
                    // already assigned does not pass through this setter and so triggers no
                    // MarkDirty call, so assign a new array to have the change recorded.
                    this._childLayoutList = value;
                MarkDirty("ChildLayoutList");
            }
        }

        /// <summary>
        /// A string reference; it is kept exactly as given, null included, with no lookup or check
        /// at assignment time.
        /// </summary>
        private string _dataRef;
        [ClientName( "dataRef" )]
        public string DataRef {
            get {
                    return this._dataRef;
            }
            set {
                    this._dataRef = value;
                MarkDirty("DataRef");
            }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _expandChildren;
        [ClientName( "expandChildren" )]
        public bool ExpandChildren {
            get {
                    return this._expandChildren;
            }
            set {
                    // Assigning false when the field is already false still calls MarkDirty,
                    // because the setter makes no comparison with the old value.
                    this._expandChildren = value;
                MarkDirty("ExpandChildren");
            }
        }

        /// <summary>
        /// Null until assigned; the setter accepts null and still records the change under
        /// "HasChildrenKey".
        /// </summary>
        private string _hasChildrenKey;
        [ClientName( "hasChildrenKey" )]
        public string HasChildrenKey {
            get {
                    return this._hasChildrenKey;
            }
            set {
                    this._hasChildrenKey = value;
                MarkDirty("HasChildrenKey");
            }
        }

        /// <summary>
        /// Default false; like the other bool settings it is stored and reported without any
        /// comparison.
        /// </summary>
        private bool _showExpandAll;
        [ClientName( "showExpandAll" )]
        public bool ShowExpandAll {
            get {
                    return this._showExpandAll;
            }
            set {
                    this._showExpandAll = value;
                MarkDirty("ShowExpandAll");
            }
        }

        /// <summary>
        /// Defaults to false, so a fresh instance reports false here until the setter is used.
        /// </summary>
        private bool _batchEditing;
        [ClientName( "batchEditing" )]
        public bool BatchEditing {
            get {
                    return this._batchEditing;
            }
            set {
                    this._batchEditing = value;
                MarkDirty("BatchEditing");
            }
        }

        /// <summary>
        /// A double that starts at 0.0; any double, including negative values or NaN, is stored
        /// unchanged because the setter has no range check.
        /// </summary>
        private double _snackbarDisplayTime;
        [ClientName( "snackbarDisplayTime" )]
        public double SnackbarDisplayTime {
            get {
                    return this._snackbarDisplayTime;
            }
            set {
                    this._snackbarDisplayTime = value;
                MarkDirty("SnackbarDisplayTime");
            }
        }

        /// <summary>
        /// Default false; the setter passes "AutoGenerate" to MarkDirty, matching the property name
        /// rather than the field name.
        /// </summary>
        private bool _autoGenerate;
        [ClientName( "autoGenerate" )]
        public bool AutoGenerate {
            get {
                    return this._autoGenerate;
            }
            set {
                    this._autoGenerate = value;
                MarkDirty("AutoGenerate");
            }
        }

        /// <summary>
        /// Only the array reference is kept, so editing its entries in place afterwards triggers no
        /// MarkDirty call; assign a new array to have the change recorded.
        /// </summary>
        private string[] _autoGenerateExclude;
        [ClientName( "autoGenerateExclude" )]
        public string[] AutoGenerateExclude {
            get {
                    return this._autoGenerateExclude;
            }
            set {
                    this._autoGenerateExclude = value;
                MarkDirty("AutoGenerateExclude");
            }
        }

        /// <summary>
        /// Default false; stored as given.
        /// </summary>
        private bool _moving;
        [ClientName( "moving" )]
        public bool Moving {
            get {
                    return this._moving;
            }
            set {
                    this._moving = value;
                MarkDirty("Moving");
            }
        }

        /// <summary>
        /// Template reference text; the property stores only the string and never resolves it.
        /// </summary>
        private string _emptyGridTemplateRef;
        [ClientName( "emptyGridTemplateRef" )]
        public string EmptyGridTemplateRef {
            get {
                    return this._emptyGridTemplateRef;
            }
            set {
                    this._emptyGridTemplateRef = value;
                MarkDirty("EmptyGridTemplateRef");
            }
        }

        /// <summary>
        /// Null until set; the setter keeps whatever string arrives, null included.
        /// </summary>
        private string _addRowEmptyTemplateRef;
        [ClientName( "addRowEmptyTemplateRef" )]
        public string AddRowEmptyTemplateRef {
            get {
                    return this._addRowEmptyTemplateRef;
            }
            set {
                    this._addRowEmptyTemplateRef = value;
                MarkDirty("AddRowEmptyTemplateRef");
            }
        }

        /// <summary>
        /// Same storage pattern as the other template references: assign, then MarkDirty with the
        /// property name.
        /// </summary>
        private string _loadingGridTemplateRef;
        [ClientName( "loadingGridTemplateRef" )]
        public string LoadingGridTemplateRef {
            get {
                    return this._loadingGridTemplateRef;
            }
            set {
                    this._loadingGridTemplateRef = value;
                MarkDirty("LoadingGridTemplateRef");
            }
        }

        /// <summary>
        /// Starts at 0.0 until set; the double is kept as is, so for example 32.5 is read back as
        /// 32.5 with no rounding.
        /// </summary>
        private double _summaryRowHeight;
        [ClientName( "summaryRowHeight" )]
        public double SummaryRowHeight {
            get {
                    return this._summaryRowHeight;
            }
            set {
                    this._summaryRowHeight = value;
                MarkDirty("SummaryRowHeight");
            }
        }

        /// <summary>
        /// Holds a reference to another description object; changes made later inside that object
        /// do not go through this setter.
        /// </summary>
        private WebDataCloneStrategyDescription _dataCloneStrategy;
        [ClientName( "dataCloneStrategy" )]
        public WebDataCloneStrategyDescription DataCloneStrategy {
            get {
                    return this._dataCloneStrategy;
            }
            set {
                    // Assigning the same instance again still calls MarkDirty, since there is no
                    // equality check.
                    this._dataCloneStrategy = value;
                MarkDirty("DataCloneStrategy");
            }
        }

        /// <summary>
        /// Null until assigned; the stored object is the caller's instance, not a copy made here.
        /// </summary>
        private WebClipboardOptionsDescription _clipboardOptions;
        [ClientName( "clipboardOptions" )]
        public WebClipboardOptionsDescription ClipboardOptions {
            get {
                    return this._clipboardOptions;
            }
            set {
                    this._clipboardOptions = value;
                MarkDirty("ClipboardOptions");
            }
        }

        /// <summary>
        /// A string reference, null by default, kept without checks.
        /// </summary>
        private string _rowClassesRef;
        [ClientName( "rowClassesRef" )]
        public string RowClassesRef {
            get {
                    return this._rowClassesRef;
            }
            set {
                    this._rowClassesRef = value;
                MarkDirty("RowClassesRef");
            }
        }

        /// <summary>
        /// Kept apart from RowClassesRef: each has its own field and its own MarkDirty name, so
        /// setting one leaves the other untouched.
        /// </summary>
        private string _rowStylesRef;
        [ClientName( "rowStylesRef" )]
        public string RowStylesRef {
            get {
                    return this._rowStylesRef;
            }
            set {
                    this._rowStylesRef = value;
                MarkDirty("RowStylesRef");
            }
        }

        /// <summary>
        /// Plain string, null until set; nothing here checks that it names one of the Columns
        /// entries.
        /// </summary>
        private string _primaryKey;
        [ClientName( "primaryKey" )]
        public string PrimaryKey {
            get {
                    return this._primaryKey;
            }
            set {
                    this._primaryKey = value;
                MarkDirty("PrimaryKey");
            }
        }

        /// <summary>
        /// The array reference is stored as given; a null array is accepted and recorded the same
        /// way as a filled one.
        /// </summary>
        private WebActionStripDescription[] _actionStripComponents;
        [ClientName( "actionStripComponents" )]
        public WebActionStripDescription[] ActionStripComponents {
            get {
                    return this._actionStripComponents;
            }
            set {
                    this._actionStripComponents = value;
                MarkDirty("ActionStripComponents");
            }
        }

        /// <summary>
        /// Template reference string; null by default.
        /// </summary>
        private string _dragGhostCustomTemplateRef;
        [ClientName( "dragGhostCustomTemplateRef" )]
        public string DragGhostCustomTemplateRef {
            get {
                    return this._dragGhostCustomTemplateRef;
            }
            set {
                    this._dragGhostCustomTemplateRef = value;
                MarkDirty("DragGhostCustomTemplateRef");
            }
        }

        /// <summary>
        /// Stored unchanged; the setter reports "RowEditTextTemplateRef" to MarkDirty.
        /// </summary>
        private string _rowEditTextTemplateRef;
        [ClientName( "rowEditTextTemplateRef" )]
        public string RowEditTextTemplateRef {
            get {
                    return this._rowEditTextTemplateRef;
            }
            set {
                    this._rowEditTextTemplateRef = value;
                MarkDirty("RowEditTextTemplateRef");
            }
        }

        /// <summary>
        /// Separate from RowEditTextTemplateRef even though the two are alike; each keeps its own
        /// field and dirty name.
        /// </summary>
        private string _rowAddTextTemplateRef;
        [ClientName( "rowAddTextTemplateRef" )]
        public string RowAddTextTemplateRef {
            get {
                    return this._rowAddTextTemplateRef;
            }
            set {
                    this._rowAddTextTemplateRef = value;
                MarkDirty("RowAddTextTemplateRef");
            }
        }

        /// <summary>
        /// Null until assigned, and kept exactly as given.
        /// </summary>
        private string _rowEditActionsTemplateRef;
        [ClientName( "rowEditActionsTemplateRef" )]
        public string RowEditActionsTemplateRef {
            get {
                    return this._rowEditActionsTemplateRef;
            }
            set {
                    this._rowEditActionsTemplateRef = value;
                MarkDirty("RowEditActionsTemplateRef");
            }
        }

        /// <summary>
        /// Paired with RowCollapsedIndicatorTemplateRef; the two are set independently and neither
        /// setter touches the other.
        /// </summary>
        private string _rowExpandedIndicatorTemplateRef;
        [ClientName( "rowExpandedIndicatorTemplateRef" )]
        public string RowExpandedIndicatorTemplateRef {
            get {
                    return this._rowExpandedIndicatorTemplateRef;
            }
            set {
                    this._rowExpandedIndicatorTemplateRef = value;
                MarkDirty("RowExpandedIndicatorTemplateRef");
            }
        }

        /// <summary>
        /// Stored on its own, with no link to the expanded counterpart.
        /// </summary>
        private string _rowCollapsedIndicatorTemplateRef;
        [ClientName( "rowCollapsedIndicatorTemplateRef" )]
        public string RowCollapsedIndicatorTemplateRef {
            get {
                    return this._rowCollapsedIndicatorTemplateRef;
            }
            set {
                    this._rowCollapsedIndicatorTemplateRef = value;
                MarkDirty("RowCollapsedIndicatorTemplateRef");
            }
        }

        /// <summary>
        /// Template reference, null by default.
        /// </summary>
        private string _headerExpandedIndicatorTemplateRef;
        [ClientName( "headerExpandedIndicatorTemplateRef" )]
        public string HeaderExpandedIndicatorTemplateRef {
            get {
                    return this._headerExpandedIndicatorTemplateRef;
            }
            set {
                    this._headerExpandedIndicatorTemplateRef = value;
                MarkDirty("HeaderExpandedIndicatorTemplateRef");
            }
        }

        /// <summary>
        /// Independent of HeaderExpandedIndicatorTemplateRef; each setter reports only its own
        /// name.
        /// </summary>
        private string _headerCollapsedIndicatorTemplateRef;
        [ClientName( "headerCollapsedIndicatorTemplateRef" )]
        public string HeaderCollapsedIndicatorTemplateRef {
            get {
                    return this._headerCollapsedIndicatorTemplateRef;
            }
            set {
                    this._headerCollapsedIndicatorTemplateRef = value;
                MarkDirty("HeaderCollapsedIndicatorTemplateRef");
            }
        }

        /// <summary>
        /// Null until set; stored without a check.
        /// </summary>
        private string _excelStyleHeaderIconTemplateRef;
        [ClientName( "excelStyleHeaderIconTemplateRef" )]
        public string ExcelStyleHeaderIconTemplateRef {
            get {
                    return this._excelStyleHeaderIconTemplateRef;
            }
            set {
                    this._excelStyleHeaderIconTemplateRef = value;
                MarkDirty("ExcelStyleHeaderIconTemplateRef");
            }
        }

        /// <summary>
        /// One of three sort icon references; ascending, descending and the plain one each keep
        /// their own field.
        /// </summary>
        private string _sortAscendingHeaderIconTemplateRef;
        [ClientName( "sortAscendingHeaderIconTemplateRef" )]
        public string SortAscendingHeaderIconTemplateRef {
            get {
                    return this._sortAscendingHeaderIconTemplateRef;
            }
            set {
                    this._sortAscendingHeaderIconTemplateRef = value;
                MarkDirty("SortAscendingHeaderIconTemplateRef");
            }
        }

        /// <summary>
        /// Stored separately from the ascending reference, so setting one leaves the other as it
        /// was.
        /// </summary>
        private string _sortDescendingHeaderIconTemplateRef;
        [ClientName( "sortDescendingHeaderIconTemplateRef" )]
        public string SortDescendingHeaderIconTemplateRef {
            get {
                    return this._sortDescendingHeaderIconTemplateRef;
            }
            set {
                    this._sortDescendingHeaderIconTemplateRef = value;
                MarkDirty("SortDescendingHeaderIconTemplateRef");
            }
        }

        /// <summary>
        /// The third sort icon reference; it stays null unless assigned directly, since no other
        /// setter fills it in.
        /// </summary>
        private string _sortHeaderIconTemplateRef;
        [ClientName( "sortHeaderIconTemplateRef" )]
        public string SortHeaderIconTemplateRef {
            get {
                    return this._sortHeaderIconTemplateRef;
            }
            set {
                    this._sortHeaderIconTemplateRef = value;
                MarkDirty("SortHeaderIconTemplateRef");
            }
        }

        /// <summary>
        /// An array of toolbar descriptions, reference only; in-place edits skip MarkDirty.
        /// </summary>
        private WebGridToolbarDescription[] _toolbar;
        [ClientName( "toolbar" )]
        public WebGridToolbarDescription[] Toolbar {
            get {
                    return this._toolbar;
            }
            set {
                    this._toolbar = value;
                MarkDirty("Toolbar");
            }
        }

        /// <summary>
        /// Array reference, null by default; reassign a new array to have changes recorded.
        /// </summary>
        private WebPaginatorDescription[] _paginationComponents;
        [ClientName( "paginationComponents" )]
        public WebPaginatorDescription[] PaginationComponents {
            get {
                    return this._paginationComponents;
            }
            set {
                    this._paginationComponents = value;
                MarkDirty("PaginationComponents");
            }
        }

        /// <summary>
        /// A single description object, not an array; null until assigned.
        /// </summary>
        private WebGridResourceStringsDescription _resourceStrings;
        [ClientName( "resourceStrings" )]
        public WebGridResourceStringsDescription ResourceStrings {
            get {
                    return this._resourceStrings;
            }
            set {
                    this._resourceStrings = value;
                MarkDirty("ResourceStrings");
            }
        }

        /// <summary>
        /// Stored as free text; the property does not limit it to any set of values.
        /// </summary>
        private string _filteringLogic;
        [ClientName( "filteringLogic" )]
        public string FilteringLogic {
            get {
                    return this._filteringLogic;
            }
            set {
                    this._filteringLogic = value;
                MarkDirty("FilteringLogic");
            }
        }

        /// <summary>
        /// Shares its type with AdvancedFilteringExpressionsTree but not its storage; assigning one
        /// instance to both makes the two properties point at the same object.
        /// </summary>
        private WebFilteringExpressionsTreeDescription _filteringExpressionsTree;
        [ClientName( "filteringExpressionsTree" )]
        public WebFilteringExpressionsTreeDescription FilteringExpressionsTree {
            get {
                    return this._filteringExpressionsTree;
            }
            set {
                    this._filteringExpressionsTree = value;
                MarkDirty("FilteringExpressionsTree");
            }
        }

        /// <summary>
        /// Has its own field, so setting it leaves FilteringExpressionsTree unchanged.
        /// </summary>
        private WebFilteringExpressionsTreeDescription _advancedFilteringExpressionsTree;
        [ClientName( "advancedFilteringExpressionsTree" )]
        public WebFilteringExpressionsTreeDescription AdvancedFilteringExpressionsTree {
            get {
                    return this._advancedFilteringExpressionsTree;
            }
            set {
                    this._advancedFilteringExpressionsTree = value;
                MarkDirty("AdvancedFilteringExpressionsTree");
            }
        }

        /// <summary>
        /// Plain string with no format check.
        /// </summary>
        private string _locale;
        [ClientName( "locale" )]
        public string Locale {
            get {
                    return this._locale;
            }
            set {
                    this._locale = value;
                MarkDirty("Locale");
            }
        }

        /// <summary>
        /// Free text; nothing here restricts which modes can be set.
        /// </summary>
        private string _pagingMode;
        [ClientName( "pagingMode" )]
        public string PagingMode {
            get {
                    return this._pagingMode;
            }
            set {
                    this._pagingMode = value;
                MarkDirty("PagingMode");
            }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        private bool _hideRowSelectors;
        [ClientName( "hideRowSelectors" )]
        public bool HideRowSelectors {
            get {
                    return this._hideRowSelectors;
            }
            set {
                    this._hideRowSelectors = value;
                MarkDirty("HideRowSelectors");
            }
        }

        /// <summary>
        /// Default false; stored and reported without comparison.
        /// </summary>
        private bool _rowDraggable;
        [ClientName( "rowDraggable" )]
        public bool RowDraggable {
            get {
                    return this._rowDraggable;
            }
            set {
                    this._rowDraggable = value;
                MarkDirty("RowDraggable");
            }
        }

        /// <summary>
        /// Stored as text, null until set.
        /// </summary>
        private string _validationTrigger;
        [ClientName( "validationTrigger" )]
        public string ValidationTrigger {
            get {
                    return this._validationTrigger;
            }
            set {
                    this._validationTrigger = value;
                MarkDirty("ValidationTrigger");
            }
        }

        /// <summary>
        /// Default false; independent of BatchEditing, since neither setter reads the other field.
        /// </summary>
        private bool _rowEditable;
        [ClientName( "rowEditable" )]
        public bool RowEditable {
            get {
                    return this._rowEditable;
            }
            set {
                    this._rowEditable = value;
                MarkDirty("RowEditable");
            }
        }

        /// <summary>
        /// Kept as a string, so a value with units such as "500px" is stored as given with no
        /// parsing; contrast RowHeight, which is a double.
        /// </summary>
        private string _height;
        [ClientName( "height" )]
        public string Height {
            get {
                    return this._height;
            }
            set {
                    this._height = value;
                MarkDirty("Height");
            }
        }

        /// <summary>
        /// String like Height; no numeric conversion happens here.
        /// </summary>
        private string _width;
        [ClientName( "width" )]
        public string Width {
            get {
                    return this._width;
            }
            set {
                    this._width = value;
                MarkDirty("Width");
            }
        }

        /// <summary>
        /// A double starting at 0.0, unlike Height and Width, which are strings.
        /// </summary>
        private double _rowHeight;
        [ClientName( "rowHeight" )]
        public double RowHeight {
            get {
                    return this._rowHeight;
            }
            set {
                    this._rowHeight = value;
                MarkDirty("RowHeight");
            }
        }

        /// <summary>
        /// Stored as text, so a value with units is kept as given.
        /// </summary>
        private string _columnWidth;
        [ClientName( "columnWidth" )]
        public string ColumnWidth {
            get {
                    return this._columnWidth;
            }
            set {
                    this._columnWidth = value;
                MarkDirty("ColumnWidth");
            }
        }

        /// <summary>
        /// Message text, null until set.
        /// </summary>
        private string _emptyGridMessage;
        [ClientName( "emptyGridMessage" )]
        public string EmptyGridMessage {
            get {
                    return this._emptyGridMessage;
            }
            set {
                    this._emptyGridMessage = value;
                MarkDirty("EmptyGridMessage");
            }
        }

        /// <summary>
        /// Default false; setting it true and then false calls MarkDirty twice, once per
        /// assignment.
        /// </summary>
        private bool _isLoading;
        [ClientName( "isLoading" )]
        public bool IsLoading {
            get {
                    return this._isLoading;
            }
            set {
                    this._isLoading = value;
                MarkDirty("IsLoading");
            }
        }

        /// <summary>
        /// Default false; stored as given.
        /// </summary>
        private bool _shouldGenerate;
        [ClientName( "shouldGenerate" )]
        public bool ShouldGenerate {
            get {
                    return this._shouldGenerate;
            }
            set {
                    this._shouldGenerate = value;
                MarkDirty("ShouldGenerate");
            }
        }

        /// <summary>
        /// Held separately from EmptyGridMessage; each message has its own field and dirty name.
        /// </summary>
        private string _emptyFilteredGridMessage;
        [ClientName( "emptyFilteredGridMessage" )]
        public string EmptyFilteredGridMessage {
            get {
                    return this._emptyFilteredGridMessage;
            }
            set {
                    this._emptyFilteredGridMessage = value;
                MarkDirty("EmptyFilteredGridMessage");
            }
        }

        /// <summary>
        /// A single pinning description reference, null until assigned.
        /// </summary>
        private WebPinningConfigDescription _pinning;
        [ClientName( "pinning" )]
        public WebPinningConfigDescription Pinning {
            get {
                    return this._pinning;
            }
            set {
                    this._pinning = value;
                MarkDirty("Pinning");
            }
        }

        /// <summary>
        /// Default false; independent of AllowAdvancedFiltering.
        /// </summary>
        private bool _allowFiltering;
        [ClientName( "allowFiltering" )]
        public bool AllowFiltering {
            get {
                    return this._allowFiltering;
            }
            set {
                    this._allowFiltering = value;
                MarkDirty("AllowFiltering");
            }
        }

        /// <summary>
        /// Stored on its own field; setting it does not change AllowFiltering.
        /// </summary>
        private bool _allowAdvancedFiltering;
        [ClientName( "allowAdvancedFiltering" )]
        public bool AllowAdvancedFiltering {
            get {
                    return this._allowAdvancedFiltering;
            }
            set {
                    this._allowAdvancedFiltering = value;
                MarkDirty("AllowAdvancedFiltering");
            }
        }

        /// <summary>
        /// Free text; no check against AllowFiltering or any other setting.
        /// </summary>
        private string _filterMode;
        [ClientName( "filterMode" )]
        public string FilterMode {
            get {
                    return this._filterMode;
            }
            set {
                    this._filterMode = value;
                MarkDirty("FilterMode");
            }
        }

        /// <summary>
        /// Text value, null by default.
        /// </summary>
        private string _summaryPosition;
        [ClientName( "summaryPosition" )]
        public string SummaryPosition {
            get {
                    return this._summaryPosition;
            }
            set {
                    this._summaryPosition = value;
                MarkDirty("SummaryPosition");
            }
        }

        /// <summary>
        /// Text value kept without validation.
        /// </summary>
        private string _summaryCalculationMode;
        [ClientName( "summaryCalculationMode" )]
        public string SummaryCalculationMode {
            get {
                    return this._summaryCalculationMode;
            }
            set {
                    this._summaryCalculationMode = value;
                MarkDirty("SummaryCalculationMode");
            }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        private bool _showSummaryOnCollapse;
        [ClientName( "showSummaryOnCollapse" )]
        public bool ShowSummaryOnCollapse {
            get {
                    return this._showSummaryOnCollapse;
            }
            set {
                    this._showSummaryOnCollapse = value;
                MarkDirty("ShowSummaryOnCollapse");
            }
        }

        /// <summary>
        /// Strategy description reference; stored as the caller's instance.
        /// </summary>
        private WebFilteringStrategyDescription _filterStrategy;
        [ClientName( "filterStrategy" )]
        public WebFilteringStrategyDescription FilterStrategy {
            get {
                    return this._filterStrategy;
            }
            set {
                    this._filterStrategy = value;
                MarkDirty("FilterStrategy");
            }
        }

        /// <summary>
        /// Separate from FilterStrategy; each strategy property keeps its own reference.
        /// </summary>
        private WebGridSortingStrategyDescription _sortStrategy;
        [ClientName( "sortStrategy" )]
        public WebGridSortingStrategyDescription SortStrategy {
            get {
                    return this._sortStrategy;
            }
            set {
                    this._sortStrategy = value;
                MarkDirty("SortStrategy");
            }
        }

        /// <summary>
        /// Single options object, null until set.
        /// </summary>
        private WebSortingOptionsDescription _sortingOptions;
        [ClientName( "sortingOptions" )]
        public WebSortingOptionsDescription SortingOptions {
            get {
                    return this._sortingOptions;
            }
            set {
                    this._sortingOptions = value;
                MarkDirty("SortingOptions");
            }
        }

        /// <summary>
        /// String reference, not the rows themselves; null by default.
        /// </summary>
        private string _selectedRowsRef;
        [ClientName( "selectedRowsRef" )]
        public string SelectedRowsRef {
            get {
                    return this._selectedRowsRef;
            }
            set {
                    this._selectedRowsRef = value;
                MarkDirty("SelectedRowsRef");
            }
        }

        /// <summary>
        /// Template reference text, kept unchanged.
        /// </summary>
        private string _headSelectorTemplateRef;
        [ClientName( "headSelectorTemplateRef" )]
        public string HeadSelectorTemplateRef {
            get {
                    return this._headSelectorTemplateRef;
            }
            set {
                    this._headSelectorTemplateRef = value;
                MarkDirty("HeadSelectorTemplateRef");
            }
        }

        /// <summary>
        /// Null until set; stored independently of HeadSelectorTemplateRef.
        /// </summary>
        private string _rowSelectorTemplateRef;
        [ClientName( "rowSelectorTemplateRef" )]
        public string RowSelectorTemplateRef {
            get {
                    return this._rowSelectorTemplateRef;
            }
            set {
                    this._rowSelectorTemplateRef = value;
                MarkDirty("RowSelectorTemplateRef");
            }
        }

        /// <summary>
        /// Template reference string, null by default.
        /// </summary>
        private string _dragIndicatorIconTemplateRef;
        [ClientName( "dragIndicatorIconTemplateRef" )]
        public string DragIndicatorIconTemplateRef {
            get {
                    return this._dragIndicatorIconTemplateRef;
            }
            set {
                    this._dragIndicatorIconTemplateRef = value;
                MarkDirty("DragIndicatorIconTemplateRef");
            }
        }

        /// <summary>
        /// Array reference of sorting expressions; element edits in place do not call MarkDirty.
        /// </summary>
        private WebSortingExpressionDescription[] _sortingExpressions;
        [ClientName( "sortingExpressions" )]
        public WebSortingExpressionDescription[] SortingExpressions {
            get {
                    return this._sortingExpressions;
            }
            set {
                    this._sortingExpressions = value;
                MarkDirty("SortingExpressions");
            }
        }

        /// <summary>
        /// Stored as free text, null until set.
        /// </summary>
        private string _cellSelection;
        [ClientName( "cellSelection" )]
        public string CellSelection {
            get {
                    return this._cellSelection;
            }
            set {
                    this._cellSelection = value;
                MarkDirty("CellSelection");
            }
        }

        /// <summary>
        /// Independent of CellSelection and ColumnSelection; each selection setting has its own
        /// field.
        /// </summary>
        private string _rowSelection;
        [ClientName( "rowSelection" )]
        public string RowSelection {
            get {
                    return this._rowSelection;
            }
            set {
                    this._rowSelection = value;
                MarkDirty("RowSelection");
            }
        }

        /// <summary>
        /// Text value, null by default.
        /// </summary>
        private string _columnSelection;
        [ClientName( "columnSelection" )]
        public string ColumnSelection {
            get {
                    return this._columnSelection;
            }
            set {
                    this._columnSelection = value;
                MarkDirty("ColumnSelection");
            }
        }

        /// <summary>
        /// Holds the column descriptions as one array reference; a null or empty array is stored
        /// and reported the same way as any other.
        /// </summary>
        private WebColumnDescription[] _columns;
        [ClientName( "columns" )]
        public WebColumnDescription[] Columns {
            get {
                    return this._columns;
            }
            set {
                    this._columns = value;
                MarkDirty("Columns");
            }
        }

        /// <summary>
        /// A double, default 0.0; whole counts such as 120 are held as 120.0, and fractional or
        /// negative values are accepted too.
        /// </summary>
        private double _totalRecords;
        [ClientName( "totalRecords" )]
        public double TotalRecords {
            get {
                    return this._totalRecords;
            }
            set {
                    this._totalRecords = value;
                MarkDirty("TotalRecords");
            }
        }

        /// <summary>
        /// Default false.
        /// </summary>
        private bool _selectRowOnClick;
        [ClientName( "selectRowOnClick" )]
        public bool SelectRowOnClick {
            get {
                    return this._selectRowOnClick;
            }
            set {
                    this._selectRowOnClick = value;
                MarkDirty("SelectRowOnClick");
            }
        }

        /// <summary>
        /// Plain string, null until set; no uniqueness check is made.
        /// </summary>
        private string _name;
        [ClientName( "name" )]
        public string Name {
            get {
                    return this._name;
            }
            set {
                    this._name = value;
                MarkDirty("Name");
            }
        }

        /// <summary>
        /// The field name lacks the Ref suffix, but the setter reports "GridCreatedRef", so the
        /// dirty name follows the property, not the field; keep them matched when renaming.
        /// </summary>
        private string _gridCreated;
        /// <summary>
        /// NativeProperty marks this, and the other Ref properties that follow, apart from the
        /// plain setting properties above.
        /// </summary>
        [NativeProperty()]
        [ClientName( "gridCreatedRef" )]
        public string GridCreatedRef {
            get {
                    return this._gridCreated;
            }
            set {
                    this._gridCreated = value;
                MarkDirty("GridCreatedRef");
            }
        }

        /// <summary>
        /// Same pattern: the field omits Ref while the ClientName and MarkDirty text include it.
        /// </summary>
        private string _gridInitialized;
        [NativeProperty()]
        [ClientName( "gridInitializedRef" )]
        public string GridInitializedRef {
            get {
                    return this._gridInitialized;
            }
            set {
                    this._gridInitialized = value;
                MarkDirty("GridInitializedRef");
            }
        }

        /// <summary>
        /// Holds a string reference only; nothing here invokes or checks what it refers to.
        /// </summary>
        private string _dataPreLoad;
        [NativeProperty()]
        [ClientName( "dataPreLoadRef" )]
        public string DataPreLoadRef {
            get {
                    return this._dataPreLoad;
            }
            set {
                    this._dataPreLoad = value;
                MarkDirty("DataPreLoadRef");
            }
        }

        /// <summary>
        /// Separate from the FilteringExpressionsTree property above: this one stores a string
        /// reference, not a tree description.
        /// </summary>
        private string _filteringExpressionsTreeChange;
        [NativeProperty()]
        [ClientName( "filteringExpressionsTreeChangeRef" )]
        public string FilteringExpressionsTreeChangeRef {
            get {
                    return this._filteringExpressionsTreeChange;
            }
            set {
                    this._filteringExpressionsTreeChange = value;
                MarkDirty("FilteringExpressionsTreeChangeRef");
            }
        }

        /// <summary>
        /// Kept apart from FilteringExpressionsTreeChangeRef; each has its own field and dirty
        /// name.
        /// </summary>
        private string _advancedFilteringExpressionsTreeChange;
        [NativeProperty()]
        [ClientName( "advancedFilteringExpressionsTreeChangeRef" )]
        public string AdvancedFilteringExpressionsTreeChangeRef {
            get {
                    return this._advancedFilteringExpressionsTreeChange;
            }
            set {
                    this._advancedFilteringExpressionsTreeChange = value;
                MarkDirty("AdvancedFilteringExpressionsTreeChangeRef");
            }
        }

        /// <summary>
        /// String reference, null by default.
        /// </summary>
        private string _gridScroll;
        [NativeProperty()]
        [ClientName( "gridScrollRef" )]
        public string GridScrollRef {
            get {
                    return this._gridScroll;
            }
            set {
                    this._gridScroll = value;
                MarkDirty("GridScrollRef");
            }
        }

        /// <summary>
        /// Null until set; stored without checks.
        /// </summary>
        private string _cellClick;
        [NativeProperty()]
        [ClientName( "cellClickRef" )]
        public string CellClickRef {
            get {
                    return this._cellClick;
            }
            set {
                    this._cellClick = value;
                MarkDirty("CellClickRef");
            }
        }

        /// <summary>
        /// Reference string; the setter reports "FormGroupCreatedRef".
        /// </summary>
        private string _formGroupCreated;
        [NativeProperty()]
        [ClientName( "formGroupCreatedRef" )]
        public string FormGroupCreatedRef {
            get {
                    return this._formGroupCreated;
            }
            set {
                    this._formGroupCreated = value;
                MarkDirty("FormGroupCreatedRef");
            }
        }

        /// <summary>
        /// Stored independently of ValidationTrigger; setting one leaves the other untouched.
        /// </summary>
        private string _validationStatusChange;
        [NativeProperty()]
        [ClientName( "validationStatusChangeRef" )]
        public string ValidationStatusChangeRef {
            get {
                    return this._validationStatusChange;
            }
            set {
                    this._validationStatusChange = value;
                MarkDirty("ValidationStatusChangeRef");
            }
        }

        /// <summary>
        /// The field is named _selected while the dirty name is "SelectedRef"; match the property
        /// name if renaming.
        /// </summary>
        private string _selected;
        [NativeProperty()]
        [ClientName( "selectedRef" )]
        public string SelectedRef {
            get {
                    return this._selected;
            }
            set {
                    this._selected = value;
                MarkDirty("SelectedRef");
            }
        }

        /// <summary>
        /// Reference string, null by default.
        /// </summary>
        private string _rowSelectionChanging;
        [NativeProperty()]
        [ClientName( "rowSelectionChangingRef" )]
        public string RowSelectionChangingRef {
            get {
                    return this._rowSelectionChanging;
            }
            set {
                    this._rowSelectionChanging = value;
                MarkDirty("RowSelectionChangingRef");
            }
        }

        /// <summary>
        /// Independent of the ColumnSelection setting; this holds only a reference string.
        /// </summary>
        private string _columnSelectionChanging;
        [NativeProperty()]
        [ClientName( "columnSelectionChangingRef" )]
        public string ColumnSelectionChangingRef {
            get {
                    return this._columnSelectionChanging;
            }
            set {
                    this._columnSelectionChanging = value;
                MarkDirty("ColumnSelectionChangingRef");
            }
        }

        /// <summary>
        /// Paired with ColumnPinnedRef; each is set on its own.
        /// </summary>
        private string _columnPin;
        [NativeProperty()]
        [ClientName( "columnPinRef" )]
        public string ColumnPinRef {
            get {
                    return this._columnPin;
            }
            set {
                    this._columnPin = value;
                MarkDirty("ColumnPinRef");
            }
        }

        /// <summary>
        /// Has its own field separate from ColumnPinRef.
        /// </summary>
        private string _columnPinned;
        [NativeProperty()]
        [ClientName( "columnPinnedRef" )]
        public string ColumnPinnedRef {
            get {
                    return this._columnPinned;
            }
            set {
                    this._columnPinned = value;
                MarkDirty("ColumnPinnedRef");
            }
        }

        /// <summary>
        /// One of four cell edit references; each keeps its own field.
        /// </summary>
        private string _cellEditEnter;
        [NativeProperty()]
        [ClientName( "cellEditEnterRef" )]
        public string CellEditEnterRef {
            get {
                    return this._cellEditEnter;
            }
            set {
                    this._cellEditEnter = value;
                MarkDirty("CellEditEnterRef");
            }
        }

        /// <summary>
        /// Null until set; stored independently of CellEditEnterRef.
        /// </summary>
        private string _cellEditExit;
        [NativeProperty()]
        [ClientName( "cellEditExitRef" )]
        public string CellEditExitRef {
            get {
                    return this._cellEditExit;
            }
            set {
                    this._cellEditExit = value;
                MarkDirty("CellEditExitRef");
            }
        }

        /// <summary>
        /// Reference string; setting it does not touch CellEditDoneRef.
        /// </summary>
        private string _cellEdit;
        [NativeProperty()]
        [ClientName( "cellEditRef" )]
        public string CellEditRef {
            get {
                    return this._cellEdit;
            }
            set {
                    this._cellEdit = value;
                MarkDirty("CellEditRef");
            }
        }

        /// <summary>
        /// Stored separately; its setter reports only "CellEditDoneRef".
        /// </summary>
        private string _cellEditDone;
        [NativeProperty()]
        [ClientName( "cellEditDoneRef" )]
        public string CellEditDoneRef {
            get {
                    return this._cellEditDone;
            }
            set {
                    this._cellEditDone = value;
                MarkDirty("CellEditDoneRef");
            }
        }

        /// <summary>
        /// One of four row edit references, each with its own storage.
        /// </summary>
        private string _rowEditEnter;
        [NativeProperty()]
        [ClientName( "rowEditEnterRef" )]
        public string RowEditEnterRef {
            get {
                    return this._rowEditEnter;
            }
            set {
                    this._rowEditEnter = value;
                MarkDirty("RowEditEnterRef");
            }
        }

        /// <summary>
        /// Reference string, null by default.
        /// </summary>
        private string _rowEdit;
        [NativeProperty()]
        [ClientName( "rowEditRef" )]
        public string RowEditRef {
            get {
                    return this._rowEdit;
            }
            set {
                    this._rowEdit = value;
                MarkDirty("RowEditRef");
            }
        }

        /// <summary>
        /// Kept apart from RowEditRef and RowEditExitRef.
        /// </summary>
        private string _rowEditDone;
        [NativeProperty()]
        [ClientName( "rowEditDoneRef" )]
        public string RowEditDoneRef {
            get {
                    return this._rowEditDone;
            }
            set {
                    this._rowEditDone = value;
                MarkDirty("RowEditDoneRef");
            }
        }

        /// <summary>
        /// Null until set; the setter stores and reports it on its own.
        /// </summary>
        private string _rowEditExit;
        [NativeProperty()]
        [ClientName( "rowEditExitRef" )]
        public string RowEditExitRef {
            get {
                    return this._rowEditExit;
            }
            set {
                    this._rowEditExit = value;
                MarkDirty("RowEditExitRef");
            }
        }

        /// <summary>
        /// Reference string; stored without checks.
        /// </summary>
        private string _columnInit;
        [NativeProperty()]
        [ClientName( "columnInitRef" )]
        public string ColumnInitRef {
            get {
                    return this._columnInit;
            }
            set {
                    this._columnInit = value;
                MarkDirty("ColumnInitRef");
            }
        }

        /// <summary>
        /// The field spells the name with a lowercase g, and the ClientName and MarkDirty text use
        /// the same spelling, so keep that casing consistent if editing.
        /// </summary>
        private string _columnsAutogenerated;
        [NativeProperty()]
        [ClientName( "columnsAutogeneratedRef" )]
        public string ColumnsAutogeneratedRef {
            get {
                    return this._columnsAutogenerated;
            }
            set {
                    this._columnsAutogenerated = value;
                MarkDirty("ColumnsAutogeneratedRef");
            }
        }

        /// <summary>
        /// Separate from the SortingExpressions and SortStrategy properties; this stores only a
        /// reference string.
        /// </summary>
        private string _sorting;
        [NativeProperty()]
        [ClientName( "sortingRef" )]
        public string SortingRef {
            get {
                    return this._sorting;
            }
            set {
                    this._sorting = value;
                MarkDirty("SortingRef");
            }
        }

        /// <summary>
        /// Independent of SortingRef; each has its own field.
        /// </summary>
        private string _sortingDone;
        [NativeProperty()]
        [ClientName( "sortingDoneRef" )]
        public string SortingDoneRef {
            get {
                    return this._sortingDone;
            }
            set {
                    this._sortingDone = value;
                MarkDirty("SortingDoneRef");
            }
        }

        /// <summary>
        /// Reference string, null by default.
        /// </summary>
        private string _filtering;
        [NativeProperty()]
        [ClientName( "filteringRef" )]
        public string FilteringRef {
            get {
                    return this._filtering;
            }
            set {
                    this._filtering = value;
                MarkDirty("FilteringRef");
            }
        }

        /// <summary>
        /// Stored separately from FilteringRef.
        /// </summary>
        private string _filteringDone;
        [NativeProperty()]
        [ClientName( "filteringDoneRef" )]
        public string FilteringDoneRef {
            get {
                    return this._filteringDone;
            }
            set {
                    this._filteringDone = value;
                MarkDirty("FilteringDoneRef");
            }
        }

        /// <summary>
        /// Paired in name with RowAddRef but stored apart; each setter reports only itself.
        /// </summary>
        private string _rowAdded;
        [NativeProperty()]
        [ClientName( "rowAddedRef" )]
        public string RowAddedRef {
            get {
                    return this._rowAdded;
            }
            set {
                    this._rowAdded = value;
                MarkDirty("RowAddedRef");
            }
        }

        /// <summary>
        /// Reference string, null until set.
        /// </summary>
        private string _rowDeleted;
        [NativeProperty()]
        [ClientName( "rowDeletedRef" )]
        public string RowDeletedRef {
            get {
                    return this._rowDeleted;
            }
            set {
                    this._rowDeleted = value;
                MarkDirty("RowDeletedRef");
            }
        }

        /// <summary>
        /// Independent of RowDeletedRef; each has its own field and dirty name.
        /// </summary>
        private string _rowDelete;
        [NativeProperty()]
        [ClientName( "rowDeleteRef" )]
        public string RowDeleteRef {
            get {
                    return this._rowDelete;
            }
            set {
                    this._rowDelete = value;
                MarkDirty("RowDeleteRef");
            }
        }

        /// <summary>
        /// Null until set; stored without checks.
        /// </summary>
        private string _rowAdd;
        [NativeProperty()]
        [ClientName( "rowAddRef" )]
        public string RowAddRef {
            get {
                    return this._rowAdd;
            }
            set {
                    this._rowAdd = value;
                MarkDirty("RowAddRef");
            }
        }

        /// <summary>
        /// Reference string, kept as given.
        /// </summary>
        private string _columnResized;
        [NativeProperty()]
        [ClientName( "columnResizedRef" )]
        public string ColumnResizedRef {
            get {
                    return this._columnResized;
            }
            set {
                    this._columnResized = value;
                MarkDirty("ColumnResizedRef");
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _contextMenu;
        [NativeProperty()]
        [ClientName( "contextMenuRef" )]
        public string ContextMenuRef {
            get {
                    return this._contextMenu;
            }
            set {
                    this._contextMenu = value;
                MarkDirty("ContextMenuRef");
            }
        }

        /// <summary>
        /// Reference string; stored without checks.
        /// </summary>
        private string _doubleClick;
        [NativeProperty()]
        [ClientName( "doubleClickRef" )]
        public string DoubleClickRef {
            get {
                    return this._doubleClick;
            }
            set {
                    this._doubleClick = value;
                MarkDirty("DoubleClickRef");
            }
        }

        /// <summary>
        /// Paired with ColumnVisibilityChangedRef; the two are assigned independently.
        /// </summary>
        private string _columnVisibilityChanging;
        [NativeProperty()]
        [ClientName( "columnVisibilityChangingRef" )]
        public string ColumnVisibilityChangingRef {
            get {
                    return this._columnVisibilityChanging;
            }
            set {
                    this._columnVisibilityChanging = value;
                MarkDirty("ColumnVisibilityChangingRef");
            }
        }

        /// <summary>
        /// Has its own field, separate from ColumnVisibilityChangingRef.
        /// </summary>
        private string _columnVisibilityChanged;
        [NativeProperty()]
        [ClientName( "columnVisibilityChangedRef" )]
        public string ColumnVisibilityChangedRef {
            get {
                    return this._columnVisibilityChanged;
            }
            set {
                    this._columnVisibilityChanged = value;
                MarkDirty("ColumnVisibilityChangedRef");
            }
        }

        /// <summary>
        /// One of three column moving references, each stored on its own.
        /// </summary>
        private string _columnMovingStart;
        [NativeProperty()]
        [ClientName( "columnMovingStartRef" )]
        public string ColumnMovingStartRef {
            get {
                    return this._columnMovingStart;
            }
            set {
                    this._columnMovingStart = value;
                MarkDirty("ColumnMovingStartRef");
            }
        }

        /// <summary>
        /// Reference string, null by default.
        /// </summary>
        private string _columnMoving;
        [NativeProperty()]
        [ClientName( "columnMovingRef" )]
        public string ColumnMovingRef {
            get {
                    return this._columnMoving;
            }
            set {
                    this._columnMoving = value;
                MarkDirty("ColumnMovingRef");
            }
        }

        /// <summary>
        /// Stored independently of the start and moving references.
        /// </summary>
        private string _columnMovingEnd;
        [NativeProperty()]
        [ClientName( "columnMovingEndRef" )]
        public string ColumnMovingEndRef {
            get {
                    return this._columnMovingEnd;
            }
            set {
                    this._columnMovingEnd = value;
                MarkDirty("ColumnMovingEndRef");
            }
        }

        /// <summary>
        /// Reference string, null until set.
        /// </summary>
        private string _gridKeydown;
        [NativeProperty()]
        [ClientName( "gridKeydownRef" )]
        public string GridKeydownRef {
            get {
                    return this._gridKeydown;
            }
            set {
                    this._gridKeydown = value;
                MarkDirty("GridKeydownRef");
            }
        }

        /// <summary>
        /// Paired with RowDragEndRef; independent of the RowDraggable bool.
        /// </summary>
        private string _rowDragStart;
        [NativeProperty()]
        [ClientName( "rowDragStartRef" )]
        public string RowDragStartRef {
            get {
                    return this._rowDragStart;
            }
            set {
                    this._rowDragStart = value;
                MarkDirty("RowDragStartRef");
            }
        }

        /// <summary>
        /// Stored on its own field.
        /// </summary>
        private string _rowDragEnd;
        [NativeProperty()]
        [ClientName( "rowDragEndRef" )]
        public string RowDragEndRef {
            get {
                    return this._rowDragEnd;
            }
            set {
                    this._rowDragEnd = value;
                MarkDirty("RowDragEndRef");
            }
        }

        /// <summary>
        /// Separate from ClipboardOptions; this holds only a reference string.
        /// </summary>
        private string _gridCopy;
        [NativeProperty()]
        [ClientName( "gridCopyRef" )]
        public string GridCopyRef {
            get {
                    return this._gridCopy;
            }
            set {
                    this._gridCopy = value;
                MarkDirty("GridCopyRef");
            }
        }

        /// <summary>
        /// Reference string; independent of ExpandChildren and ShowExpandAll.
        /// </summary>
        private string _rowToggle;
        [NativeProperty()]
        [ClientName( "rowToggleRef" )]
        public string RowToggleRef {
            get {
                    return this._rowToggle;
            }
            set {
                    this._rowToggle = value;
                MarkDirty("RowToggleRef");
            }
        }

        /// <summary>
        /// Paired with RowPinnedRef; each setter reports only its own name.
        /// </summary>
        private string _rowPinning;
        [NativeProperty()]
        [ClientName( "rowPinningRef" )]
        public string RowPinningRef {
            get {
                    return this._rowPinning;
            }
            set {
                    this._rowPinning = value;
                MarkDirty("RowPinningRef");
            }
        }

        /// <summary>
        /// Stored apart from RowPinningRef and from the Pinning description.
        /// </summary>
        private string _rowPinned;
        [NativeProperty()]
        [ClientName( "rowPinnedRef" )]
        public string RowPinnedRef {
            get {
                    return this._rowPinned;
            }
            set {
                    this._rowPinned = value;
                MarkDirty("RowPinnedRef");
            }
        }

        /// <summary>
        /// Reference string, null by default.
        /// </summary>
        private string _activeNodeChange;
        [NativeProperty()]
        [ClientName( "activeNodeChangeRef" )]
        public string ActiveNodeChangeRef {
            get {
                    return this._activeNodeChange;
            }
            set {
                    this._activeNodeChange = value;
                MarkDirty("ActiveNodeChangeRef");
            }
        }

        /// <summary>
        /// A reference string kept apart from the SortingExpressions array; setting one does not
        /// change the other.
        /// </summary>
        private string _sortingExpressionsChange;
        [NativeProperty()]
        [ClientName( "sortingExpressionsChangeRef" )]
        public string SortingExpressionsChangeRef {
            get {
                    return this._sortingExpressionsChange;
            }
            set {
                    this._sortingExpressionsChange = value;
                MarkDirty("SortingExpressionsChangeRef");
            }
        }

        /// <summary>
        /// Independent of the Toolbar array; stored as text only.
        /// </summary>
        private string _toolbarExporting;
        [NativeProperty()]
        [ClientName( "toolbarExportingRef" )]
        public string ToolbarExportingRef {
            get {
                    return this._toolbarExporting;
            }
            set {
                    this._toolbarExporting = value;
                MarkDirty("ToolbarExportingRef");
            }
        }

        /// <summary>
        /// Reference string, null until set.
        /// </summary>
        private string _rangeSelected;
        [NativeProperty()]
        [ClientName( "rangeSelectedRef" )]
        public string RangeSelectedRef {
            get {
                    return this._rangeSelected;
            }
            set {
                    this._rangeSelected = value;
                MarkDirty("RangeSelectedRef");
            }
        }

        /// <summary>
        /// Stored without checks; the setter reports "RenderedRef".
        /// </summary>
        private string _rendered;
        [NativeProperty()]
        [ClientName( "renderedRef" )]
        public string RenderedRef {
            get {
                    return this._rendered;
            }
            set {
                    this._rendered = value;
                MarkDirty("RenderedRef");
            }
        }

        /// <summary>
        /// Paired with DataChangedRef; each has its own field.
        /// </summary>
        private string _dataChanging;
        [NativeProperty()]
        [ClientName( "dataChangingRef" )]
        public string DataChangingRef {
            get {
                    return this._dataChanging;
            }
            set {
                    this._dataChanging = value;
                MarkDirty("DataChangingRef");
            }
        }

        /// <summary>
        /// The last reference property; like the rest, it stores the string first and then calls
        /// MarkDirty with the property name.
        /// </summary>
        private string _dataChanged;
        [NativeProperty()]
        [ClientName( "dataChangedRef" )]
        public string DataChangedRef {
            get {
                    return this._dataChanged;
            }
            set {
                    this._dataChanged = value;
                MarkDirty("DataChangedRef");
            }
        }
    }
}
