/*
 * Describes one grid column as a flat set of values: identity and header text, on/off feature
 * flags, width strings, style and template references, layout positions, nested filter, sort and
 * pipe descriptions, and child columns. Every setter stores the value and passes its own property
 * name to MarkDirty. Those names match the keys in WebColumnDescriptionMetadata, which registers
 * this class under "WebColumn", the same name Type returns. Children in ColumnChildren are
 * themselves WebColumnDescription instances, so a column can hold a tree of columns, and the
 * event-args descriptions reach a column through their Detail property.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class representing "Column" description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
    public class WebColumnDescription : Description

    {
        #region Properties
        /// <summary>
        /// Gets/sets the value for Field
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("field")]
        public string Field
        {
            get
            {
                return _field;
            }
            // Stored without checks: null, an empty string or a value that repeats another
            // column's Field are all accepted here.
            set
            {
                _field = value;
                // The string passed must equal the key "Field" in WebColumnDescriptionMetadata,
                // not the camelCase ClientName "field"; every setter below follows the same rule
                // for its own name.
                MarkDirty("Field");
            }
        }
        /// <summary>
        /// Gets/sets the value for Header
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("header")]
        public string Header
        {
            get
            {
                return _header;
            }
            // Header and Title are independent strings; setting one leaves the other unchanged and
            // reports only its own name.
            set
            {
                _header = value;
                MarkDirty("Header");
            }
        }
        /// <summary>
        /// Gets/sets the value for Title
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("title")]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                MarkDirty("Title");
            }
        }
        /// <summary>
        /// Gets/sets the value for Sortable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortable")]
        public bool Sortable
        {
            get
            {
                return _sortable;
            }
            // Every flag in this class starts as false, the bool default, because no field
            // initializer or constructor here gives it another value.
            set
            {
                _sortable = value;
                MarkDirty("Sortable");
            }
        }
        /// <summary>
        /// Gets/sets the value for Selectable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("selectable")]
        public bool Selectable
        {
            get
            {
                return _selectable;
            }
            // Selectable and Selected are separate flags, and neither setter reads the other, so
            // Selected can be true while Selectable stays false.
            set
            {
                _selectable = value;
                MarkDirty("Selectable");
            }
        }
        /// <summary>
        /// Gets/sets the value for Groupable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("groupable")]
        public bool Groupable
        {
            get
            {
                return _groupable;
            }
            set
            {
                _groupable = value;
                MarkDirty("Groupable");
            }
        }
        /// <summary>
        /// Gets/sets the value for Editable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editable")]
        public bool Editable
        {
            get
            {
                return _editable;
            }
            // Each flag setter changes only its own field; for example, setting Editable to true
            // leaves Sortable, Filterable and the editor template reference as they were.
            set
            {
                _editable = value;
                MarkDirty("Editable");
            }
        }
        /// <summary>
        /// Gets/sets the value for Filterable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filterable")]
        public bool Filterable
        {
            get
            {
                return _filterable;
            }
            set
            {
                _filterable = value;
                MarkDirty("Filterable");
            }
        }
        /// <summary>
        /// Gets/sets the value for Resizable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("resizable")]
        public bool Resizable
        {
            get
            {
                return _resizable;
            }
            set
            {
                _resizable = value;
                MarkDirty("Resizable");
            }
        }
        /// <summary>
        /// Gets/sets the value for AutosizeHeader
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("autosizeHeader")]
        public bool AutosizeHeader
        {
            get
            {
                return _autosizeHeader;
            }
            set
            {
                _autosizeHeader = value;
                MarkDirty("AutosizeHeader");
            }
        }
        /// <summary>
        /// Gets/sets the value for HasSummary
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("hasSummary")]
        public bool HasSummary
        {
            get
            {
                return _hasSummary;
            }
            // HasSummary is independent of SummariesRef, SummaryFormatterRef and
            // SummaryTemplateRef; assigning any of those does not turn it on.
            set
            {
                _hasSummary = value;
                MarkDirty("HasSummary");
            }
        }
        /// <summary>
        /// Gets/sets the value for Hidden
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("hidden")]
        public bool Hidden
        {
            get
            {
                return _hidden;
            }
            // Hidden and DisableHiding are stored separately, as are Pinned and DisablePinning;
            // none of these setters reads its partner, so any combination of each pair can be
            // held.
            set
            {
                _hidden = value;
                MarkDirty("Hidden");
            }
        }
        /// <summary>
        /// Gets/sets the value for Selected
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("selected")]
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
        /// <summary>
        /// Gets/sets the value for DisableHiding
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("disableHiding")]
        public bool DisableHiding
        {
            get
            {
                return _disableHiding;
            }
            set
            {
                _disableHiding = value;
                MarkDirty("DisableHiding");
            }
        }
        /// <summary>
        /// Gets/sets the value for DisablePinning
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("disablePinning")]
        public bool DisablePinning
        {
            get
            {
                return _disablePinning;
            }
            set
            {
                _disablePinning = value;
                MarkDirty("DisablePinning");
            }
        }
        /// <summary>
        /// Gets/sets the value for Movable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("movable")]
        public bool Movable
        {
            get
            {
                return _movable;
            }
            set
            {
                _movable = value;
                MarkDirty("Movable");
            }
        }
        /// <summary>
        /// Gets/sets the value for Width
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("width")]
        public string Width
        {
            get
            {
                return _width;
            }
            // Width, MinWidth and MaxWidth are plain strings that are neither parsed nor compared
            // here, so no order among the three is enforced and any text is stored exactly as
            // given.
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
        /// <summary>
        /// Gets/sets the value for MaxWidth
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("maxWidth")]
        public string MaxWidth
        {
            get
            {
                return _maxWidth;
            }
            set
            {
                _maxWidth = value;
                MarkDirty("MaxWidth");
            }
        }
        /// <summary>
        /// Gets/sets the value for HeaderClasses
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerClasses")]
        public string HeaderClasses
        {
            get
            {
                return _headerClasses;
            }
            set
            {
                _headerClasses = value;
                MarkDirty("HeaderClasses");
            }
        }
        /// <summary>
        /// Gets/sets the value for HeaderStyles
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerStyles")]
        public object HeaderStyles
        {
            get
            {
                return _headerStyles;
            }
            // Typed as object and listed as "Unknown" in the metadata, so any value, including
            // null, is stored without a type check.
            set
            {
                _headerStyles = value;
                MarkDirty("HeaderStyles");
            }
        }
        /// <summary>
        /// Gets/sets the value for HeaderGroupClasses
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerGroupClasses")]
        public string HeaderGroupClasses
        {
            get
            {
                return _headerGroupClasses;
            }
            // HeaderClasses and HeaderGroupClasses are stored separately; the metadata lists both
            // as String, while their Styles counterparts are listed as "Unknown".
            set
            {
                _headerGroupClasses = value;
                MarkDirty("HeaderGroupClasses");
            }
        }
        /// <summary>
        /// Gets/sets the value for HeaderGroupStyles
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerGroupStyles")]
        public object HeaderGroupStyles
        {
            get
            {
                return _headerGroupStyles;
            }
            set
            {
                _headerGroupStyles = value;
                MarkDirty("HeaderGroupStyles");
            }
        }
        /// <summary>
        /// Gets/sets the value for CellClassesRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("cellClassesRef")]
        public string CellClassesRef
        {
            get
            {
                return _cellClassesRef;
            }
            // Stored as a string; the metadata lists it with the DataRef::object kind, and the
            // parenthesized prefix names CellClasses, which is the property name without "Ref".
            set
            {
                _cellClassesRef = value;
                MarkDirty("CellClassesRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for CellStylesRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("cellStylesRef")]
        public string CellStylesRef
        {
            get
            {
                return _cellStylesRef;
            }
            set
            {
                _cellStylesRef = value;
                MarkDirty("CellStylesRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for FormatterRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatterRef")]
        public string FormatterRef
        {
            get
            {
                return _formatterRef;
            }
            // Unlike the class and style references, the metadata gives the formatter references
            // the MethodRef kind with no "::object" suffix.
            set
            {
                _formatterRef = value;
                MarkDirty("FormatterRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for SummaryFormatterRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("summaryFormatterRef")]
        public string SummaryFormatterRef
        {
            get
            {
                return _summaryFormatterRef;
            }
            set
            {
                _summaryFormatterRef = value;
                MarkDirty("SummaryFormatterRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for FilteringIgnoreCase
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filteringIgnoreCase")]
        public bool FilteringIgnoreCase
        {
            get
            {
                return _filteringIgnoreCase;
            }
            // FilteringIgnoreCase and SortingIgnoreCase are separate values, so one can be true
            // while the other stays false.
            set
            {
                _filteringIgnoreCase = value;
                MarkDirty("FilteringIgnoreCase");
            }
        }
        /// <summary>
        /// Gets/sets the value for SortingIgnoreCase
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortingIgnoreCase")]
        public bool SortingIgnoreCase
        {
            get
            {
                return _sortingIgnoreCase;
            }
            set
            {
                _sortingIgnoreCase = value;
                MarkDirty("SortingIgnoreCase");
            }
        }
        /// <summary>
        /// Gets/sets the value for Searchable
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("searchable")]
        public bool Searchable
        {
            get
            {
                return _searchable;
            }
            set
            {
                _searchable = value;
                MarkDirty("Searchable");
            }
        }
        /// <summary>
        /// Gets/sets the value for DataType
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dataType")]
        public string DataType
        {
            get
            {
                return _dataType;
            }
            // Held as a free string, while the metadata lists nine names from String to Image
            // under "DataType@names"; the setter does not check the value against that list, so
            // text outside it is stored and reported like any other.
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }
        /// <summary>
        /// Gets/sets the value for RowEnd
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rowEnd")]
        public double RowEnd
        {
            get
            {
                return _rowEnd;
            }
            // RowStart, RowEnd, ColStart and ColEnd are doubles that start at 0 and are stored as
            // given; no check keeps a start below its end, so RowStart 3 with RowEnd 1 is held
            // exactly as set.
            set
            {
                _rowEnd = value;
                MarkDirty("RowEnd");
            }
        }
        /// <summary>
        /// Gets/sets the value for ColEnd
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("colEnd")]
        public double ColEnd
        {
            get
            {
                return _colEnd;
            }
            set
            {
                _colEnd = value;
                MarkDirty("ColEnd");
            }
        }
        /// <summary>
        /// Gets/sets the value for RowStart
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rowStart")]
        public double RowStart
        {
            get
            {
                return _rowStart;
            }
            set
            {
                _rowStart = value;
                MarkDirty("RowStart");
            }
        }
        /// <summary>
        /// Gets/sets the value for ColStart
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("colStart")]
        public double ColStart
        {
            get
            {
                return _colStart;
            }
            set
            {
                _colStart = value;
                MarkDirty("ColStart");
            }
        }
        /// <summary>
        /// Gets/sets the value for AdditionalTemplateContext
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("additionalTemplateContext")]
        public object AdditionalTemplateContext
        {
            get
            {
                return _additionalTemplateContext;
            }
            // Only assigning a new value here calls MarkDirty; changes made inside the stored
            // object later do not pass through this setter.
            set
            {
                _additionalTemplateContext = value;
                MarkDirty("AdditionalTemplateContext");
            }
        }
        /// <summary>
        /// Gets/sets the value for MinWidth
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("minWidth")]
        public string MinWidth
        {
            get
            {
                return _minWidth;
            }
            set
            {
                _minWidth = value;
                MarkDirty("MinWidth");
            }
        }
        /// <summary>
        /// Gets/sets the value for Pinned
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pinned")]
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
        /// <summary>
        /// Gets/sets the value for SummariesRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("summariesRef")]
        public string SummariesRef
        {
            get
            {
                return _summariesRef;
            }
            // Listed in the metadata with the DataRef::object kind, like the cell class and style
            // references, and paired with the name Summaries.
            set
            {
                _summariesRef = value;
                MarkDirty("SummariesRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for Filters
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filters")]
        public WebFilteringOperandDescription Filters
        {
            get
            {
                // Returns null until a filtering description has been assigned, because no default
                // instance is created.
                return _filters;
            }
            set
            {
                _filters = value;
                MarkDirty("Filters");
            }
        }
        /// <summary>
        /// Gets/sets the value for SortStrategy
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("sortStrategy")]
        public WebSortingStrategyDescription SortStrategy
        {
            get
            {
                return _sortStrategy;
            }
            // WebColumnDescriptionMetadata.EnsureMetadata calls
            // WebSortingStrategyDescriptionMetadata.Register for the context before it registers
            // this class's constructor, so this property's type is registered first.
            set
            {
                _sortStrategy = value;
                MarkDirty("SortStrategy");
            }
        }
        /// <summary>
        /// Gets/sets the value for SummaryTemplateRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("summaryTemplateRef")]
        public string SummaryTemplateRef
        {
            get
            {
                return _summaryTemplateRef;
            }
            set
            {
                _summaryTemplateRef = value;
                MarkDirty("SummaryTemplateRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for BodyTemplateRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("bodyTemplateRef")]
        public string BodyTemplateRef
        {
            get
            {
                return _bodyTemplateRef;
            }
            // Template references are strings here; the metadata gives each one the
            // TemplateRef::object kind with a prefix that names the template without "Ref", for
            // example BodyTemplateRef pairs with BodyTemplate.
            set
            {
                _bodyTemplateRef = value;
                MarkDirty("BodyTemplateRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for HeaderTemplateRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("headerTemplateRef")]
        public string HeaderTemplateRef
        {
            get
            {
                return _headerTemplateRef;
            }
            set
            {
                _headerTemplateRef = value;
                MarkDirty("HeaderTemplateRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for InlineEditorTemplateRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("inlineEditorTemplateRef")]
        public string InlineEditorTemplateRef
        {
            get
            {
                return _inlineEditorTemplateRef;
            }
            // Setting an editor template does not turn Editable on; the two values are stored
            // separately.
            set
            {
                _inlineEditorTemplateRef = value;
                MarkDirty("InlineEditorTemplateRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for ErrorTemplateRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("errorTemplateRef")]
        public string ErrorTemplateRef
        {
            get
            {
                return _errorTemplateRef;
            }
            set
            {
                _errorTemplateRef = value;
                MarkDirty("ErrorTemplateRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for FilterCellTemplateRef
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("filterCellTemplateRef")]
        public string FilterCellTemplateRef
        {
            get
            {
                return _filterCellTemplateRef;
            }
            set
            {
                _filterCellTemplateRef = value;
                MarkDirty("FilterCellTemplateRef");
            }
        }
        /// <summary>
        /// Gets/sets the value for VisibleWhenCollapsed
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("visibleWhenCollapsed")]
        public bool VisibleWhenCollapsed
        {
            get
            {
                return _visibleWhenCollapsed;
            }
            set
            {
                _visibleWhenCollapsed = value;
                MarkDirty("VisibleWhenCollapsed");
            }
        }
        /// <summary>
        /// Gets/sets the value for PipeArgs
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("pipeArgs")]
        public WebColumnPipeArgsDescription PipeArgs
        {
            get
            {
                return _pipeArgs;
            }
            // The metadata adds the "PipeArgs@mustSetInCode" entry for this property, but the
            // setter itself stores the value and reports it like every other setter.
            set
            {
                _pipeArgs = value;
                MarkDirty("PipeArgs");
            }
        }
        /// <summary>
        /// Gets/sets the value for ParentColumn
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("parentColumn")]
        public object ParentColumn
        {
            get
            {
                return _parentColumn;
            }
            // Typed as object rather than WebColumnDescription and listed as "(wc:Parent)Unknown";
            // nothing here sets it from ColumnChildren or keeps it in step with a parent's child
            // array.
            set
            {
                _parentColumn = value;
                MarkDirty("ParentColumn");
            }
        }
        /// <summary>
        /// Gets/sets the value for ColumnChildren
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("columnChildren")]
        public WebColumnDescription[] ColumnChildren
        {
            get
            {
                // Returns the stored array itself, so a caller that writes into an element changes
                // this column's children without any MarkDirty call.
                return _columnChildren;
            }
            set
            {
                // Null and an empty array are both accepted; only assigning a new array reference
                // reports ColumnChildren, and because the children share this type, columns can
                // nest to any depth.
                _columnChildren = value;
                MarkDirty("ColumnChildren");
            }
        }
        /// <summary>
        /// Gets/sets the value for Name
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            // Name is a separate string from Field and Header; setting it changes neither of them.
            set
            {
                _name = value;
                MarkDirty("Name");
            }
        }
        #endregion
        #region Properties, Serialization
        /// <summary>
        /// Returns the string name of the type.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Virtual, so a derived description can return its own registered name;
                // "WebColumn" matches the key that RegisterDescriptionConstructor and Register use
                // for this class.
                return "WebColumn";
            }
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Each backing field keeps its default, null, false or 0, until its setter runs; nothing
        /// else in the class writes to these fields.
        /// </summary>
        private string _field;
        private string _header;
        private string _title;
        private bool _sortable;
        private bool _selectable;
        private bool _groupable;
        private bool _editable;
        private bool _filterable;
        private bool _resizable;
        private bool _autosizeHeader;
        private bool _hasSummary;
        private bool _hidden;
        private bool _selected;
        private bool _disableHiding;
        private bool _disablePinning;
        private bool _movable;
        private string _width;
        private string _maxWidth;
        private string _headerClasses;
        private object _headerStyles;
        private string _headerGroupClasses;
        private object _headerGroupStyles;
        private string _cellClassesRef;
        private string _cellStylesRef;
        private string _formatterRef;
        private string _summaryFormatterRef;
        private bool _filteringIgnoreCase;
        private bool _sortingIgnoreCase;
        private bool _searchable;
        private string _dataType;
        private double _rowEnd;
        private double _colEnd;
        private double _rowStart;
        private double _colStart;
        private object _additionalTemplateContext;
        private string _minWidth;
        private bool _pinned;
        private string _summariesRef;
        private WebFilteringOperandDescription _filters;
        private WebSortingStrategyDescription _sortStrategy;
        private string _summaryTemplateRef;
        private string _bodyTemplateRef;
        private string _headerTemplateRef;
        private string _inlineEditorTemplateRef;
        private string _errorTemplateRef;
        private string _filterCellTemplateRef;
        private bool _visibleWhenCollapsed;
        private WebColumnPipeArgsDescription _pipeArgs;
        private object _parentColumn;
        private WebColumnDescription[] _columnChildren;
        private string _name;
        /// <summary>
        /// Static, so one value serves every instance; the alias "Column" below is the same name
        /// the metadata gives under "__qualifiedNameTS".
        /// </summary>
        [global::System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __canMarshalByValue = true;
        [global::System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = @"Column";
        #endregion
    }
}
