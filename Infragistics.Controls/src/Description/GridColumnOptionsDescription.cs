/*
 * Collects the settings of a column options description in one flat class on top of the options
 * base description. It covers font and padding for the column name, visibility flags for the
 * header and each options section, captions for the sort, move, pin and filter actions, densities
 * and colors for the summary and filter lists, and two click-handler references. Every setter
 * follows one rule: store into the backing field, then pass the PascalCase property name to
 * MarkDirty. Type reports GridColumnOptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
	/// <exclude />
    public class GridColumnOptionsDescription : GridColumnOptionsBaseDescription
    {
        /// <summary>
        /// Overrides the base Type with the name that identifies this description.
        /// </summary>
        public override string Type
        {
            get { return "GridColumnOptions"; }
        }


        public GridColumnOptionsDescription() {}

        /// <summary>
        /// Null until set. It is one of four font fields, each stored and marked independently, so
        /// setting the family leaves size, style and weight untouched.
        /// </summary>
        string _columnNameFontFamily;
        /// <exclude />
        [ClientName("columnNameFontFamily")]
        [NativeProperty]
        public string ColumnNameFontFamily
        {
            get
            {
                return this._columnNameFontFamily;
            }
            set
            {
                this._columnNameFontFamily = value;
                // Passes ColumnNameFontFamily, the property name, not the client name
                // columnNameFontFamily.
                this.MarkDirty("ColumnNameFontFamily");
            }
        }
        
        /// <summary>
        /// A double that is 0 before any set. Assigning 0 explicitly still calls MarkDirty, even
        /// though the stored value does not change.
        /// </summary>
        double _columnNameFontSize;
        /// <exclude />
        [ClientName("columnNameFontSize")]
        [NativeProperty]
        public double ColumnNameFontSize
        {
            get
            {
                return this._columnNameFontSize;
            }
            set
            {
                this._columnNameFontSize = value;
                this.MarkDirty("ColumnNameFontSize");
            }
        }
        
        /// <summary>
        /// Held as a free-form string. Nothing here checks its value before storing it.
        /// </summary>
        string _columnNameFontStyle;
        /// <exclude />
        [ClientName("columnNameFontStyle")]
        [NativeProperty]
        public string ColumnNameFontStyle
        {
            get
            {
                return this._columnNameFontStyle;
            }
            set
            {
                this._columnNameFontStyle = value;
                this.MarkDirty("ColumnNameFontStyle");
            }
        }
        
        /// <summary>
        /// Same as the style: the weight string is stored without parsing or validation.
        /// </summary>
        string _columnNameFontWeight;
        /// <exclude />
        [ClientName("columnNameFontWeight")]
        [NativeProperty]
        public string ColumnNameFontWeight
        {
            get
            {
                return this._columnNameFontWeight;
            }
            set
            {
                this._columnNameFontWeight = value;
                this.MarkDirty("ColumnNameFontWeight");
            }
        }
        
        /// <summary>
        /// Padding is stored as int, one field per side, each defaulting to 0. Setting all four
        /// sides takes four separate MarkDirty calls, one per name.
        /// </summary>
        int _paddingLeft;
        /// <exclude />
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return this._paddingLeft;
            }
            set
            {
                this._paddingLeft = value;
                // Only this side is reported. For example, setting PaddingLeft to 8 marks
                // PaddingLeft, while PaddingTop keeps 0 and no call names it.
                this.MarkDirty("PaddingLeft");
            }
        }
        
        int _paddingTop;
        /// <exclude />
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return this._paddingTop;
            }
            set
            {
                this._paddingTop = value;
                this.MarkDirty("PaddingTop");
            }
        }
        
        int _paddingRight;
        /// <exclude />
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return this._paddingRight;
            }
            set
            {
                this._paddingRight = value;
                this.MarkDirty("PaddingRight");
            }
        }
        
        int _paddingBottom;
        /// <exclude />
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return this._paddingBottom;
            }
            set
            {
                this._paddingBottom = value;
                this.MarkDirty("PaddingBottom");
            }
        }
        
        /// <summary>
        /// Like every bool field in this class, this defaults to false, so each visibility flag
        /// reads false until explicitly set.
        /// </summary>
        bool _headerVisible;
        /// <exclude />
        [ClientName("headerVisible")]
        public bool HeaderVisible
        {
            get
            {
                return this._headerVisible;
            }
            set
            {
                this._headerVisible = value;
                this.MarkDirty("HeaderVisible");
            }
        }
        
        /// <summary>
        /// The section visibility flags are independent fields. No setter reads or changes another
        /// flag.
        /// </summary>
        bool _sortOptionsVisible;
        /// <exclude />
        [ClientName("sortOptionsVisible")]
        public bool SortOptionsVisible
        {
            get
            {
                return this._sortOptionsVisible;
            }
            set
            {
                this._sortOptionsVisible = value;
                this.MarkDirty("SortOptionsVisible");
            }
        }
        
        bool _moveOptionsVisible;
        /// <exclude />
        [ClientName("moveOptionsVisible")]
        public bool MoveOptionsVisible
        {
            get
            {
                return this._moveOptionsVisible;
            }
            set
            {
                this._moveOptionsVisible = value;
                this.MarkDirty("MoveOptionsVisible");
            }
        }
        
        bool _pinOptionsVisible;
        /// <exclude />
        [ClientName("pinOptionsVisible")]
        public bool PinOptionsVisible
        {
            get
            {
                return this._pinOptionsVisible;
            }
            set
            {
                this._pinOptionsVisible = value;
                this.MarkDirty("PinOptionsVisible");
            }
        }
        
        bool _hideOptionsVisible;
        /// <exclude />
        [ClientName("hideOptionsVisible")]
        public bool HideOptionsVisible
        {
            get
            {
                return this._hideOptionsVisible;
            }
            set
            {
                this._hideOptionsVisible = value;
                this.MarkDirty("HideOptionsVisible");
            }
        }
        
        bool _groupOptionsVisible;
        /// <exclude />
        [ClientName("groupOptionsVisible")]
        public bool GroupOptionsVisible
        {
            get
            {
                return this._groupOptionsVisible;
            }
            set
            {
                this._groupOptionsVisible = value;
                this.MarkDirty("GroupOptionsVisible");
            }
        }
        
        bool _filterOptionsVisible;
        /// <exclude />
        [ClientName("filterOptionsVisible")]
        public bool FilterOptionsVisible
        {
            get
            {
                return this._filterOptionsVisible;
            }
            set
            {
                this._filterOptionsVisible = value;
                this.MarkDirty("FilterOptionsVisible");
            }
        }
        
        /// <summary>
        /// The summary flag follows the same rule as the other section flags and is not tied to the
        /// summary list fields below.
        /// </summary>
        bool _summaryOptionsVisible;
        /// <exclude />
        [ClientName("summaryOptionsVisible")]
        public bool SummaryOptionsVisible
        {
            get
            {
                return this._summaryOptionsVisible;
            }
            set
            {
                this._summaryOptionsVisible = value;
                this.MarkDirty("SummaryOptionsVisible");
            }
        }
        
        /// <summary>
        /// Caption strings default to null. Setting one to null or empty stores it as given and
        /// still calls MarkDirty.
        /// </summary>
        string _sortHeaderCaption;
        /// <exclude />
        [ClientName("sortHeaderCaption")]
        public string SortHeaderCaption
        {
            get
            {
                return this._sortHeaderCaption;
            }
            set
            {
                this._sortHeaderCaption = value;
                this.MarkDirty("SortHeaderCaption");
            }
        }
        
        string _sortAscendingCaption;
        /// <exclude />
        [ClientName("sortAscendingCaption")]
        public string SortAscendingCaption
        {
            get
            {
                return this._sortAscendingCaption;
            }
            set
            {
                this._sortAscendingCaption = value;
                this.MarkDirty("SortAscendingCaption");
            }
        }
        
        string _sortDescendingCaption;
        /// <exclude />
        [ClientName("sortDescendingCaption")]
        public string SortDescendingCaption
        {
            get
            {
                return this._sortDescendingCaption;
            }
            set
            {
                this._sortDescendingCaption = value;
                this.MarkDirty("SortDescendingCaption");
            }
        }
        
        string _moveHeaderCaption;
        /// <exclude />
        [ClientName("moveHeaderCaption")]
        public string MoveHeaderCaption
        {
            get
            {
                return this._moveHeaderCaption;
            }
            set
            {
                this._moveHeaderCaption = value;
                this.MarkDirty("MoveHeaderCaption");
            }
        }
        
        /// <summary>
        /// Shares its client name moveLeftCaption with the move options description, but it is an
        /// independent field on this object.
        /// </summary>
        string _moveLeftCaption;
        /// <exclude />
        [ClientName("moveLeftCaption")]
        public string MoveLeftCaption
        {
            get
            {
                return this._moveLeftCaption;
            }
            set
            {
                this._moveLeftCaption = value;
                this.MarkDirty("MoveLeftCaption");
            }
        }
        
        string _moveRightCaption;
        /// <exclude />
        [ClientName("moveRightCaption")]
        public string MoveRightCaption
        {
            get
            {
                return this._moveRightCaption;
            }
            set
            {
                this._moveRightCaption = value;
                this.MarkDirty("MoveRightCaption");
            }
        }
        
        /// <summary>
        /// The pin captions mirror the move captions: a header plus a left and a right caption,
        /// held in three separate fields.
        /// </summary>
        string _pinHeaderCaption;
        /// <exclude />
        [ClientName("pinHeaderCaption")]
        public string PinHeaderCaption
        {
            get
            {
                return this._pinHeaderCaption;
            }
            set
            {
                this._pinHeaderCaption = value;
                this.MarkDirty("PinHeaderCaption");
            }
        }
        
        string _pinLeftCaption;
        /// <exclude />
        [ClientName("pinLeftCaption")]
        public string PinLeftCaption
        {
            get
            {
                return this._pinLeftCaption;
            }
            set
            {
                this._pinLeftCaption = value;
                this.MarkDirty("PinLeftCaption");
            }
        }
        
        string _pinRightCaption;
        /// <exclude />
        [ClientName("pinRightCaption")]
        public string PinRightCaption
        {
            get
            {
                return this._pinRightCaption;
            }
            set
            {
                this._pinRightCaption = value;
                this.MarkDirty("PinRightCaption");
            }
        }
        
        /// <summary>
        /// The apply and cancel filter captions use the client names applyFiltersButtonCaption and
        /// cancelFiltersButtonCaption. These differ from applyButtonCaption and cancelButtonCaption
        /// on the button options description.
        /// </summary>
        string _applyFiltersButtonCaption;
        /// <exclude />
        [ClientName("applyFiltersButtonCaption")]
        public string ApplyFiltersButtonCaption
        {
            get
            {
                return this._applyFiltersButtonCaption;
            }
            set
            {
                this._applyFiltersButtonCaption = value;
                this.MarkDirty("ApplyFiltersButtonCaption");
            }
        }
        
        string _cancelFiltersButtonCaption;
        /// <exclude />
        [ClientName("cancelFiltersButtonCaption")]
        public string CancelFiltersButtonCaption
        {
            get
            {
                return this._cancelFiltersButtonCaption;
            }
            set
            {
                this._cancelFiltersButtonCaption = value;
                this.MarkDirty("CancelFiltersButtonCaption");
            }
        }
        
        /// <summary>
        /// Same client name as on the filter options description, held here as an independent
        /// field.
        /// </summary>
        string _clearColumnFiltersCaption;
        /// <exclude />
        [ClientName("clearColumnFiltersCaption")]
        public string ClearColumnFiltersCaption
        {
            get
            {
                return this._clearColumnFiltersCaption;
            }
            set
            {
                this._clearColumnFiltersCaption = value;
                this.MarkDirty("ClearColumnFiltersCaption");
            }
        }
        
        /// <summary>
        /// Density is held as a plain string and stored as given. This class does not restrict it
        /// to a set of names.
        /// </summary>
        string _summaryListDensity;
        /// <exclude />
        [ClientName("summaryListDensity")]
        public string SummaryListDensity
        {
            get
            {
                return this._summaryListDensity;
            }
            set
            {
                this._summaryListDensity = value;
                this.MarkDirty("SummaryListDensity");
            }
        }
        
        /// <summary>
        /// The Actual counterpart has its own field and dirty name. Setting SummaryListDensity does
        /// not update it here.
        /// </summary>
        string _actualSummaryListDensity;
        /// <exclude />
        [ClientName("actualSummaryListDensity")]
        public string ActualSummaryListDensity
        {
            get
            {
                return this._actualSummaryListDensity;
            }
            set
            {
                this._actualSummaryListDensity = value;
                this.MarkDirty("ActualSummaryListDensity");
            }
        }
        
        /// <summary>
        /// The filter options metadata in this document types a property of this name as
        /// ControlDisplayDensity with the names Auto, Comfortable, Cosy and Compact. This class
        /// simply stores whatever string it is given.
        /// </summary>
        string _filterListDensity;
        /// <exclude />
        [ClientName("filterListDensity")]
        public string FilterListDensity
        {
            get
            {
                return this._filterListDensity;
            }
            set
            {
                this._filterListDensity = value;
                this.MarkDirty("FilterListDensity");
            }
        }
        
        /// <summary>
        /// Kept apart from FilterListDensity. A set on either one reports only its own name.
        /// </summary>
        string _actualFilterListDensity;
        /// <exclude />
        [ClientName("actualFilterListDensity")]
        public string ActualFilterListDensity
        {
            get
            {
                return this._actualFilterListDensity;
            }
            set
            {
                this._actualFilterListDensity = value;
                this.MarkDirty("ActualFilterListDensity");
            }
        }
        
        /// <summary>
        /// A separate field from the one on the filter options description, although both share the
        /// client name filterListPlaceholderText.
        /// </summary>
        string _filterListPlaceholderText;
        /// <exclude />
        [ClientName("filterListPlaceholderText")]
        public string FilterListPlaceholderText
        {
            get
            {
                return this._filterListPlaceholderText;
            }
            set
            {
                this._filterListPlaceholderText = value;
                this.MarkDirty("FilterListPlaceholderText");
            }
        }
        
        /// <summary>
        /// Color is stored as a plain string with no parsing, and is null until set.
        /// </summary>
        string _summaryListTextColor;
        /// <exclude />
        [ClientName("summaryListTextColor")]
        public string SummaryListTextColor
        {
            get
            {
                return this._summaryListTextColor;
            }
            set
            {
                this._summaryListTextColor = value;
                this.MarkDirty("SummaryListTextColor");
            }
        }
        
        /// <summary>
        /// Background, like the text color, is a free-form string. The two are not checked against
        /// each other.
        /// </summary>
        string _summaryListBackground;
        /// <exclude />
        [ClientName("summaryListBackground")]
        public string SummaryListBackground
        {
            get
            {
                return this._summaryListBackground;
            }
            set
            {
                this._summaryListBackground = value;
                this.MarkDirty("SummaryListBackground");
            }
        }
        
        /// <summary>
        /// The backing field drops the Ref suffix while the dirty name keeps it. This matches the
        /// button options description, whose metadata key is ApplyButtonClickRef.
        /// </summary>
        string _applyButtonClick;
        /// <exclude />
        [ClientName("applyButtonClickRef")]
        [NativeProperty]
        public string ApplyButtonClickRef
        {
            get
            {
                return this._applyButtonClick;
            }
            set
            {
                this._applyButtonClick = value;
                this.MarkDirty("ApplyButtonClickRef");
            }
        }
        
        /// <summary>
        /// Mirrors ApplyButtonClickRef: field _cancelButtonClick, dirty name CancelButtonClickRef,
        /// client name cancelButtonClickRef.
        /// </summary>
        string _cancelButtonClick;
        /// <exclude />
        [ClientName("cancelButtonClickRef")]
        [NativeProperty]
        public string CancelButtonClickRef
        {
            get
            {
                return this._cancelButtonClick;
            }
            set
            {
                this._cancelButtonClick = value;
                this.MarkDirty("CancelButtonClickRef");
            }
        }
        
    }
}
