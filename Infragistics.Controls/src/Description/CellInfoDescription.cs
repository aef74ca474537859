/*
 * Holds the display and state values for a single grid cell as settable properties, and does no
 * computation of its own. Every setter stores its value in a private backing field and then calls
 * the inherited MarkDirty with that property's PascalCase name, so the base class is told about
 * each assignment in the order it happens. The properties fall into groups: position and size,
 * opacity, colors and borders, fonts, padding, border widths, row flags, sorting and expansion,
 * and edit state. Paired "Actual" values and their plain counterparts are stored separately, and
 * nothing here derives one from the other. The constructor assigns nothing, so a new instance
 * starts with every number at zero, every flag false and every string null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Abstract, so only subclasses are created; each one inherits every property below and may
    /// override Type. Both attributes apply to the class as a whole, and the same second attribute
    /// is repeated on the two static fields at the end.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class CellInfoDescription : Description
    {
        /// <summary>
        /// Each backing field is read and written only by its matching property. None has an
        /// initializer, so until a setter runs, ints and doubles hold 0, bools hold false, and
        /// strings and the action manager reference hold null.
        /// </summary>
        private string _styleKey;
        private int _dataRow;
        /// <summary>
        /// These seven dirty flags are ordinary stored bools with no link to the values they are
        /// named after. Setting X, for example, does not set _isPositionDirty; the caller has to
        /// set the flag separately.
        /// </summary>
        private bool _isPositionDirty;
        private bool _isSizeDirty;
        private bool _isContentDirty;
        private bool _isBorderDirty;
        private bool _isLayerDirty;
        private bool _isStateDirty;
        private bool _isDataDirty;
        private bool _isPlaceholdContentNeeded;
        /// <summary>
        /// Holds a reference of another description type, not a copy. Only reassigning the property
        /// reaches MarkDirty, so changes made inside the referenced object are not reported through
        /// this class.
        /// </summary>
        private CellActionManagerDescription _actionManager;
        private bool _isHitTestVisible;
        private bool _isRowPinned;
        private bool _isRowSticky;
        private bool _isLastStickyRow;
        private bool _isFilterRow;
        private int _indent;
        private string _rowItemRef;
        /// <summary>
        /// X and Y are doubles, while SnappedX and SnappedY further down are ints. Nothing here
        /// rounds one into the other, so setting X to 10.6 leaves SnappedX at its previous value, 0
        /// on a new instance, until it is assigned too.
        /// </summary>
        private double _x;
        private double _y;
        private int _snappedX;
        private int _snappedY;
        /// <summary>
        /// The five opacity fields start at 0.0 rather than 1.0 because they have no initializer. A
        /// cell description whose opacities are never set therefore carries zero in all of them.
        /// </summary>
        private double _editOpacity;
        private double _contentOpacity;
        private double _actualContentOpacity;
        private double _opacity;
        private double _actualOpacity;
        private int _height;
        private int _width;
        private bool _isSelected;
        /// <summary>
        /// The three status values are doubles kept apart from the bools IsSelected and
        /// IsHoverable. Changing one kind does not touch the other.
        /// </summary>
        private double _selectedStatus;
        private double _activationStatus;
        private double _hoverStatus;
        private bool _isHoverable;
        /// <summary>
        /// Alignment, color, border and font values are stored as free strings. Nothing in this
        /// class parses or validates them, so an empty or malformed string is kept and reported
        /// exactly as given.
        /// </summary>
        private string _horizontalAlignment;
        private string _verticalAlignment;
        private string _background;
        private string _border;
        private string _actualBackground;
        private string _actualBorder;
        private string _activationBorder;
        private string _errorBorder;
        private string _selectedBackground;
        private string _hoverBackground;
        private string _hoverTextColor;
        private string _sortIndicatorColor;
        private string _stickyRowBackground;
        private string _pinnedRowBackground;
        private string _lastStickyRowBackground;
        private string _filterRowBackground;
        private double _pinnedRowOpacity;
        private string _originalValueRef;
        private string _renderValue;
        private string _textColor;
        private string _actualTextColor;
        private string _deletedTextColor;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _actualFontFamily;
        private double _actualFontSize;
        private string _actualFontStyle;
        private string _actualFontWeight;
        private string _lineBreakMode;
        private double _virtualizationPercentage;
        /// <summary>
        /// Padding and the four sets of border widths are ints, one field per side. No field holds
        /// a total or a chosen set, so any combining of them happens outside this class.
        /// </summary>
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        private int _actualPaddingLeft;
        private int _actualPaddingTop;
        private int _actualPaddingRight;
        private int _actualPaddingBottom;
        private int _borderLeftWidth;
        private int _borderTopWidth;
        private int _borderRightWidth;
        private int _borderBottomWidth;
        private int _activationBorderLeftWidth;
        private int _activationBorderTopWidth;
        private int _activationBorderRightWidth;
        private int _activationBorderBottomWidth;
        private int _errorBorderLeftWidth;
        private int _errorBorderTopWidth;
        private int _errorBorderRightWidth;
        private int _errorBorderBottomWidth;
        private int _actualBorderLeftWidth;
        private int _actualBorderTopWidth;
        private int _actualBorderRightWidth;
        private int _actualBorderBottomWidth;
        private string _sortDirection;
        private bool _isExpanded;
        private bool _isCollapsable;
        private string _pinned;
        private string _editFontFamily;
        private double _editFontSize;
        private string _editFontStyle;
        private string _editFontWeight;
        /// <summary>
        /// The edit-state fields are independent of one another. Setting _isInEditMode to false,
        /// for instance, leaves _isEdited, _editError and _editID unchanged.
        /// </summary>
        private bool _isEdited;
        private bool _isDeleted;
        private string _editError;
        private bool _isInEditMode;
        private int _editID;

        /// <summary>
        /// Returns the constant "CellInfo" on every read and has no backing field or setter, so it
        /// never calls MarkDirty. Because it is virtual, a subclass can return its own type string.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "CellInfo";
            }
        }

        /// <summary>
        /// Only chains to the base parameterless constructor. Because no setter runs here,
        /// construction makes no MarkDirty calls, and every dirty flag starts false.
        /// </summary>
        public CellInfoDescription()
            : base()
        {
        }

        /// <summary>
        /// Shows the pattern every setter in this class follows: assign the field, then call
        /// MarkDirty with the PascalCase name, while the attribute carries the camelCase form.
        /// There is no equality check, so assigning the same key twice causes two MarkDirty calls.
        /// </summary>
        [ClientName("styleKey")]
        public string StyleKey
        {
            get
            {
                return _styleKey;
            }
            set
            {
                _styleKey = value;
                MarkDirty("StyleKey");
            }
        }

        /// <summary>
        /// Stored with no range check, so negative values are accepted and reported like any other.
        /// A new instance reports 0 until the property is assigned.
        /// </summary>
        [ClientName("dataRow")]
        public int DataRow
        {
            get
            {
                return _dataRow;
            }
            set
            {
                _dataRow = value;
                MarkDirty("DataRow");
            }
        }

        /// <summary>
        /// Clearing this flag by assigning false still calls MarkDirty("IsPositionDirty"), so
        /// resetting it counts as a change too. The same holds for the other six dirty flags that
        /// follow.
        /// </summary>
        [ClientName("isPositionDirty")]
        public bool IsPositionDirty
        {
            get
            {
                return _isPositionDirty;
            }
            set
            {
                _isPositionDirty = value;
                MarkDirty("IsPositionDirty");
            }
        }

        [ClientName("isSizeDirty")]
        public bool IsSizeDirty
        {
            get
            {
                return _isSizeDirty;
            }
            set
            {
                _isSizeDirty = value;
                MarkDirty("IsSizeDirty");
            }
        }

        /// <summary>
        /// Like the other dirty flags, this value is only stored and reported. Setting RenderValue
        /// or the other content properties does not raise it automatically.
        /// </summary>
        [ClientName("isContentDirty")]
        public bool IsContentDirty
        {
            get
            {
                return _isContentDirty;
            }
            set
            {
                _isContentDirty = value;
                MarkDirty("IsContentDirty");
            }
        }

        [ClientName("isBorderDirty")]
        public bool IsBorderDirty
        {
            get
            {
                return _isBorderDirty;
            }
            set
            {
                _isBorderDirty = value;
                MarkDirty("IsBorderDirty");
            }
        }

        [ClientName("isLayerDirty")]
        public bool IsLayerDirty
        {
            get
            {
                return _isLayerDirty;
            }
            set
            {
                _isLayerDirty = value;
                MarkDirty("IsLayerDirty");
            }
        }

        [ClientName("isStateDirty")]
        public bool IsStateDirty
        {
            get
            {
                return _isStateDirty;
            }
            set
            {
                _isStateDirty = value;
                MarkDirty("IsStateDirty");
            }
        }

        [ClientName("isDataDirty")]
        public bool IsDataDirty
        {
            get
            {
                return _isDataDirty;
            }
            set
            {
                _isDataDirty = value;
                MarkDirty("IsDataDirty");
            }
        }

        /// <summary>
        /// The property name is used exactly as written in both the MarkDirty call and the
        /// attribute. Renaming it would change the name passed to MarkDirty.
        /// </summary>
        [ClientName("isPlaceholdContentNeeded")]
        public bool IsPlaceholdContentNeeded
        {
            get
            {
                return _isPlaceholdContentNeeded;
            }
            set
            {
                _isPlaceholdContentNeeded = value;
                MarkDirty("IsPlaceholdContentNeeded");
            }
        }

        /// <summary>
        /// Accepts null and stores whatever reference it is given. Replacing the manager reports
        /// the change, but mutating the manager it already holds does not.
        /// </summary>
        [ClientName("actionManager")]
        public CellActionManagerDescription ActionManager
        {
            get
            {
                return _actionManager;
            }
            set
            {
                _actionManager = value;
                MarkDirty("ActionManager");
            }
        }

        [ClientName("isHitTestVisible")]
        public bool IsHitTestVisible
        {
            get
            {
                return _isHitTestVisible;
            }
            set
            {
                _isHitTestVisible = value;
                MarkDirty("IsHitTestVisible");
            }
        }

        /// <summary>
        /// The four row flags that begin here are separate bools with no link between them. Setting
        /// IsLastStickyRow to true does not set IsRowSticky, so callers must keep the pair
        /// consistent themselves.
        /// </summary>
        [ClientName("isRowPinned")]
        public bool IsRowPinned
        {
            get
            {
                return _isRowPinned;
            }
            set
            {
                _isRowPinned = value;
                MarkDirty("IsRowPinned");
            }
        }

        [ClientName("isRowSticky")]
        public bool IsRowSticky
        {
            get
            {
                return _isRowSticky;
            }
            set
            {
                _isRowSticky = value;
                MarkDirty("IsRowSticky");
            }
        }

        [ClientName("isLastStickyRow")]
        public bool IsLastStickyRow
        {
            get
            {
                return _isLastStickyRow;
            }
            set
            {
                _isLastStickyRow = value;
                MarkDirty("IsLastStickyRow");
            }
        }

        [ClientName("isFilterRow")]
        public bool IsFilterRow
        {
            get
            {
                return _isFilterRow;
            }
            set
            {
                _isFilterRow = value;
                MarkDirty("IsFilterRow");
            }
        }

        /// <summary>
        /// An int with no clamping, so negative or very large indents are stored unchanged. Nothing
        /// here converts it to a pixel offset.
        /// </summary>
        [ClientName("indent")]
        public int Indent
        {
            get
            {
                return _indent;
            }
            set
            {
                _indent = value;
                MarkDirty("Indent");
            }
        }

        /// <summary>
        /// Stores a string reference key and no row object. Null is allowed and is reported like
        /// any other value.
        /// </summary>
        [ClientName("rowItemRef")]
        public string RowItemRef
        {
            get
            {
                return _rowItemRef;
            }
            set
            {
                _rowItemRef = value;
                MarkDirty("RowItemRef");
            }
        }

        /// <summary>
        /// Fractional coordinates are kept as given. Assigning X does not update SnappedX,
        /// IsPositionDirty or any other property.
        /// </summary>
        [ClientName("x")]
        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
                MarkDirty("X");
            }
        }

        [ClientName("y")]
        public double Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
                MarkDirty("Y");
            }
        }

        /// <summary>
        /// Kept separate from X. With X set to 10.6, SnappedX stays at whatever was last assigned
        /// until the caller sets it, for example to 11.
        /// </summary>
        [ClientName("snappedX")]
        public int SnappedX
        {
            get
            {
                return _snappedX;
            }
            set
            {
                _snappedX = value;
                MarkDirty("SnappedX");
            }
        }

        [ClientName("snappedY")]
        public int SnappedY
        {
            get
            {
                return _snappedY;
            }
            set
            {
                _snappedY = value;
                MarkDirty("SnappedY");
            }
        }

        /// <summary>
        /// Starts at 0.0 on a new instance. No range is enforced, so values outside 0 to 1 are
        /// stored unchanged.
        /// </summary>
        [ClientName("editOpacity")]
        public double EditOpacity
        {
            get
            {
                return _editOpacity;
            }
            set
            {
                _editOpacity = value;
                MarkDirty("EditOpacity");
            }
        }

        [ClientName("contentOpacity")]
        public double ContentOpacity
        {
            get
            {
                return _contentOpacity;
            }
            set
            {
                _contentOpacity = value;
                MarkDirty("ContentOpacity");
            }
        }

        /// <summary>
        /// Independent of ContentOpacity. Setting ContentOpacity to 0.5 leaves ActualContentOpacity
        /// at its prior value, which is 0.0 on a new instance.
        /// </summary>
        [ClientName("actualContentOpacity")]
        public double ActualContentOpacity
        {
            get
            {
                return _actualContentOpacity;
            }
            set
            {
                _actualContentOpacity = value;
                MarkDirty("ActualContentOpacity");
            }
        }

        [ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
                MarkDirty("Opacity");
            }
        }

        /// <summary>
        /// As with ActualContentOpacity, this is a separately assigned value. Nothing here derives
        /// it from Opacity, EditOpacity or PinnedRowOpacity.
        /// </summary>
        [ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get
            {
                return _actualOpacity;
            }
            set
            {
                _actualOpacity = value;
                MarkDirty("ActualOpacity");
            }
        }

        /// <summary>
        /// Height and Width are ints with no lower bound. Zero or negative sizes are stored, and
        /// assigning either one does not set IsSizeDirty.
        /// </summary>
        [ClientName("height")]
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }

        [ClientName("width")]
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }

        /// <summary>
        /// A bool stored apart from SelectedStatus. Setting IsSelected to true leaves
        /// SelectedStatus unchanged, 0.0 on a new instance, until it is assigned separately.
        /// </summary>
        [ClientName("isSelected")]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                MarkDirty("IsSelected");
            }
        }

        /// <summary>
        /// A double with no range check, unlike the bool IsSelected. Intermediate values such as
        /// 0.25 are stored as given.
        /// </summary>
        [ClientName("selectedStatus")]
        public double SelectedStatus
        {
            get
            {
                return _selectedStatus;
            }
            set
            {
                _selectedStatus = value;
                MarkDirty("SelectedStatus");
            }
        }

        [ClientName("activationStatus")]
        public double ActivationStatus
        {
            get
            {
                return _activationStatus;
            }
            set
            {
                _activationStatus = value;
                MarkDirty("ActivationStatus");
            }
        }

        /// <summary>
        /// Stored independently of IsHoverable. A caller can give this a nonzero value even while
        /// IsHoverable is false, and this class does not prevent it.
        /// </summary>
        [ClientName("hoverStatus")]
        public double HoverStatus
        {
            get
            {
                return _hoverStatus;
            }
            set
            {
                _hoverStatus = value;
                MarkDirty("HoverStatus");
            }
        }

        [ClientName("isHoverable")]
        public bool IsHoverable
        {
            get
            {
                return _isHoverable;
            }
            set
            {
                _isHoverable = value;
                MarkDirty("IsHoverable");
            }
        }

        /// <summary>
        /// A free string with no set of allowed values checked here. VerticalAlignment below
        /// behaves the same way.
        /// </summary>
        [ClientName("horizontalAlignment")]
        public string HorizontalAlignment
        {
            get
            {
                return _horizontalAlignment;
            }
            set
            {
                _horizontalAlignment = value;
                MarkDirty("HorizontalAlignment");
            }
        }

        [ClientName("verticalAlignment")]
        public string VerticalAlignment
        {
            get
            {
                return _verticalAlignment;
            }
            set
            {
                _verticalAlignment = value;
                MarkDirty("VerticalAlignment");
            }
        }

        /// <summary>
        /// The plain background is stored separately from ActualBackground and from the selected,
        /// hover, sticky, pinned and filter-row backgrounds. Setting it reports only "Background".
        /// </summary>
        [ClientName("background")]
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                MarkDirty("Background");
            }
        }

        [ClientName("border")]
        public string Border
        {
            get
            {
                return _border;
            }
            set
            {
                _border = value;
                MarkDirty("Border");
            }
        }

        /// <summary>
        /// Never computed from Background or the row-specific backgrounds in this class. Each must
        /// be assigned explicitly, and each reports only its own name.
        /// </summary>
        [ClientName("actualBackground")]
        public string ActualBackground
        {
            get
            {
                return _actualBackground;
            }
            set
            {
                _actualBackground = value;
                MarkDirty("ActualBackground");
            }
        }

        [ClientName("actualBorder")]
        public string ActualBorder
        {
            get
            {
                return _actualBorder;
            }
            set
            {
                _actualBorder = value;
                MarkDirty("ActualBorder");
            }
        }

        /// <summary>
        /// ActivationBorder and ErrorBorder hold border values separate from Border and
        /// ActualBorder. Their per-side widths are in their own groups further down.
        /// </summary>
        [ClientName("activationBorder")]
        public string ActivationBorder
        {
            get
            {
                return _activationBorder;
            }
            set
            {
                _activationBorder = value;
                MarkDirty("ActivationBorder");
            }
        }

        [ClientName("errorBorder")]
        public string ErrorBorder
        {
            get
            {
                return _errorBorder;
            }
            set
            {
                _errorBorder = value;
                MarkDirty("ErrorBorder");
            }
        }

        /// <summary>
        /// SelectedBackground, HoverBackground and HoverTextColor are stored strings only. Nothing
        /// here applies them when IsSelected or HoverStatus change.
        /// </summary>
        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get
            {
                return _selectedBackground;
            }
            set
            {
                _selectedBackground = value;
                MarkDirty("SelectedBackground");
            }
        }

        [ClientName("hoverBackground")]
        public string HoverBackground
        {
            get
            {
                return _hoverBackground;
            }
            set
            {
                _hoverBackground = value;
                MarkDirty("HoverBackground");
            }
        }

        [ClientName("hoverTextColor")]
        public string HoverTextColor
        {
            get
            {
                return _hoverTextColor;
            }
            set
            {
                _hoverTextColor = value;
                MarkDirty("HoverTextColor");
            }
        }

        [ClientName("sortIndicatorColor")]
        public string SortIndicatorColor
        {
            get
            {
                return _sortIndicatorColor;
            }
            set
            {
                _sortIndicatorColor = value;
                MarkDirty("SortIndicatorColor");
            }
        }

        /// <summary>
        /// The sticky, pinned, last-sticky and filter-row backgrounds are stored alongside the row
        /// flags, but no code here chooses among them by flag. Each is a plain value.
        /// </summary>
        [ClientName("stickyRowBackground")]
        public string StickyRowBackground
        {
            get
            {
                return _stickyRowBackground;
            }
            set
            {
                _stickyRowBackground = value;
                MarkDirty("StickyRowBackground");
            }
        }

        [ClientName("pinnedRowBackground")]
        public string PinnedRowBackground
        {
            get
            {
                return _pinnedRowBackground;
            }
            set
            {
                _pinnedRowBackground = value;
                MarkDirty("PinnedRowBackground");
            }
        }

        [ClientName("lastStickyRowBackground")]
        public string LastStickyRowBackground
        {
            get
            {
                return _lastStickyRowBackground;
            }
            set
            {
                _lastStickyRowBackground = value;
                MarkDirty("LastStickyRowBackground");
            }
        }

        [ClientName("filterRowBackground")]
        public string FilterRowBackground
        {
            get
            {
                return _filterRowBackground;
            }
            set
            {
                _filterRowBackground = value;
                MarkDirty("FilterRowBackground");
            }
        }

        /// <summary>
        /// A double that starts at 0.0 and is independent of Opacity. Assigning it reports only
        /// "PinnedRowOpacity".
        /// </summary>
        [ClientName("pinnedRowOpacity")]
        public double PinnedRowOpacity
        {
            get
            {
                return _pinnedRowOpacity;
            }
            set
            {
                _pinnedRowOpacity = value;
                MarkDirty("PinnedRowOpacity");
            }
        }

        /// <summary>
        /// Stores a string reference and no value. Setting RenderValue does not change it, and
        /// setting it does not change RenderValue.
        /// </summary>
        [ClientName("originalValueRef")]
        public string OriginalValueRef
        {
            get
            {
                return _originalValueRef;
            }
            set
            {
                _originalValueRef = value;
                MarkDirty("OriginalValueRef");
            }
        }

        /// <summary>
        /// The displayed text is stored as a string exactly as given. Nothing here formats it or
        /// links it to OriginalValueRef.
        /// </summary>
        [ClientName("renderValue")]
        public string RenderValue
        {
            get
            {
                return _renderValue;
            }
            set
            {
                _renderValue = value;
                MarkDirty("RenderValue");
            }
        }

        /// <summary>
        /// TextColor, ActualTextColor and DeletedTextColor are three separate strings. Setting
        /// IsDeleted does not swap in DeletedTextColor anywhere in this class.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
        }

        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }
            set
            {
                _actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }

        [ClientName("deletedTextColor")]
        public string DeletedTextColor
        {
            get
            {
                return _deletedTextColor;
            }
            set
            {
                _deletedTextColor = value;
                MarkDirty("DeletedTextColor");
            }
        }

        /// <summary>
        /// First of the properties that also carry the NativeProperty attribute. All three font
        /// groups have it: plain, Actual and Edit, each with family, size, style and weight. Their
        /// setters follow the same store-then-MarkDirty pattern.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// The size is a double with no lower bound, so 0.0, the default, is stored and reported
        /// unchanged. EditFontSize and ActualFontSize behave the same way.
        /// </summary>
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                MarkDirty("FontSize");
            }
        }

        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
        }

        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
        }

        /// <summary>
        /// The Actual font values are stored apart from FontFamily, FontSize, FontStyle and
        /// FontWeight. Assigning a plain font value leaves its Actual counterpart unchanged.
        /// </summary>
        [NativeProperty]
        [ClientName("actualFontFamily")]
        public string ActualFontFamily
        {
            get
            {
                return _actualFontFamily;
            }
            set
            {
                _actualFontFamily = value;
                MarkDirty("ActualFontFamily");
            }
        }

        [NativeProperty]
        [ClientName("actualFontSize")]
        public double ActualFontSize
        {
            get
            {
                return _actualFontSize;
            }
            set
            {
                _actualFontSize = value;
                MarkDirty("ActualFontSize");
            }
        }

        [NativeProperty]
        [ClientName("actualFontStyle")]
        public string ActualFontStyle
        {
            get
            {
                return _actualFontStyle;
            }
            set
            {
                _actualFontStyle = value;
                MarkDirty("ActualFontStyle");
            }
        }

        [NativeProperty]
        [ClientName("actualFontWeight")]
        public string ActualFontWeight
        {
            get
            {
                return _actualFontWeight;
            }
            set
            {
                _actualFontWeight = value;
                MarkDirty("ActualFontWeight");
            }
        }

        /// <summary>
        /// Stored as a free string. No check is made against a fixed set of modes.
        /// </summary>
        [ClientName("lineBreakMode")]
        public string LineBreakMode
        {
            get
            {
                return _lineBreakMode;
            }
            set
            {
                _lineBreakMode = value;
                MarkDirty("LineBreakMode");
            }
        }

        /// <summary>
        /// A double with no range check, so a value such as 150 is accepted even though the name
        /// suggests a percentage.
        /// </summary>
        [ClientName("virtualizationPercentage")]
        public double VirtualizationPercentage
        {
            get
            {
                return _virtualizationPercentage;
            }
            set
            {
                _virtualizationPercentage = value;
                MarkDirty("VirtualizationPercentage");
            }
        }

        /// <summary>
        /// The four plain padding sides are independent ints. Setting one side does not change the
        /// others or the Actual padding values.
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }
            set
            {
                _paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }

        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }
            set
            {
                _paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }

        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }
            set
            {
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }

        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }
            set
            {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }

        /// <summary>
        /// Kept apart from the plain padding. For example, setting PaddingLeft to 4 leaves
        /// ActualPaddingLeft at 0 on a new instance until it is assigned.
        /// </summary>
        [ClientName("actualPaddingLeft")]
        public int ActualPaddingLeft
        {
            get
            {
                return _actualPaddingLeft;
            }
            set
            {
                _actualPaddingLeft = value;
                MarkDirty("ActualPaddingLeft");
            }
        }

        [ClientName("actualPaddingTop")]
        public int ActualPaddingTop
        {
            get
            {
                return _actualPaddingTop;
            }
            set
            {
                _actualPaddingTop = value;
                MarkDirty("ActualPaddingTop");
            }
        }

        [ClientName("actualPaddingRight")]
        public int ActualPaddingRight
        {
            get
            {
                return _actualPaddingRight;
            }
            set
            {
                _actualPaddingRight = value;
                MarkDirty("ActualPaddingRight");
            }
        }

        [ClientName("actualPaddingBottom")]
        public int ActualPaddingBottom
        {
            get
            {
                return _actualPaddingBottom;
            }
            set
            {
                _actualPaddingBottom = value;
                MarkDirty("ActualPaddingBottom");
            }
        }

        /// <summary>
        /// The first of four sets of per-side border widths: plain, activation, error and actual.
        /// Each side of each set is its own int with no link to the others.
        /// </summary>
        [ClientName("borderLeftWidth")]
        public int BorderLeftWidth
        {
            get
            {
                return _borderLeftWidth;
            }
            set
            {
                _borderLeftWidth = value;
                MarkDirty("BorderLeftWidth");
            }
        }

        [ClientName("borderTopWidth")]
        public int BorderTopWidth
        {
            get
            {
                return _borderTopWidth;
            }
            set
            {
                _borderTopWidth = value;
                MarkDirty("BorderTopWidth");
            }
        }

        [ClientName("borderRightWidth")]
        public int BorderRightWidth
        {
            get
            {
                return _borderRightWidth;
            }
            set
            {
                _borderRightWidth = value;
                MarkDirty("BorderRightWidth");
            }
        }

        [ClientName("borderBottomWidth")]
        public int BorderBottomWidth
        {
            get
            {
                return _borderBottomWidth;
            }
            set
            {
                _borderBottomWidth = value;
                MarkDirty("BorderBottomWidth");
            }
        }

        /// <summary>
        /// The activation widths go with ActivationBorder, but nothing here ties them to that
        /// string or to ActivationStatus.
        /// </summary>
        [ClientName("activationBorderLeftWidth")]
        public int ActivationBorderLeftWidth
        {
            get
            {
                return _activationBorderLeftWidth;
            }
            set
            {
                _activationBorderLeftWidth = value;
                MarkDirty("ActivationBorderLeftWidth");
            }
        }

        [ClientName("activationBorderTopWidth")]
        public int ActivationBorderTopWidth
        {
            get
            {
                return _activationBorderTopWidth;
            }
            set
            {
                _activationBorderTopWidth = value;
                MarkDirty("ActivationBorderTopWidth");
            }
        }

        [ClientName("activationBorderRightWidth")]
        public int ActivationBorderRightWidth
        {
            get
            {
                return _activationBorderRightWidth;
            }
            set
            {
                _activationBorderRightWidth = value;
                MarkDirty("ActivationBorderRightWidth");
            }
        }

        [ClientName("activationBorderBottomWidth")]
        public int ActivationBorderBottomWidth
        {
            get
            {
                return _activationBorderBottomWidth;
            }
            set
            {
                _activationBorderBottomWidth = value;
                MarkDirty("ActivationBorderBottomWidth");
            }
        }

        /// <summary>
        /// Separate from the plain and activation widths. Setting ErrorBorderLeftWidth to 3 does
        /// not change BorderLeftWidth or ActualBorderLeftWidth.
        /// </summary>
        [ClientName("errorBorderLeftWidth")]
        public int ErrorBorderLeftWidth
        {
            get
            {
                return _errorBorderLeftWidth;
            }
            set
            {
                _errorBorderLeftWidth = value;
                MarkDirty("ErrorBorderLeftWidth");
            }
        }

        [ClientName("errorBorderTopWidth")]
        public int ErrorBorderTopWidth
        {
            get
            {
                return _errorBorderTopWidth;
            }
            set
            {
                _errorBorderTopWidth = value;
                MarkDirty("ErrorBorderTopWidth");
            }
        }

        [ClientName("errorBorderRightWidth")]
        public int ErrorBorderRightWidth
        {
            get
            {
                return _errorBorderRightWidth;
            }
            set
            {
                _errorBorderRightWidth = value;
                MarkDirty("ErrorBorderRightWidth");
            }
        }

        [ClientName("errorBorderBottomWidth")]
        public int ErrorBorderBottomWidth
        {
            get
            {
                return _errorBorderBottomWidth;
            }
            set
            {
                _errorBorderBottomWidth = value;
                MarkDirty("ErrorBorderBottomWidth");
            }
        }

        /// <summary>
        /// The actual widths are never chosen from the other three sets in this class. With
        /// BorderLeftWidth 2 and ErrorBorderLeftWidth 3, ActualBorderLeftWidth remains whatever was
        /// last assigned, 0 on a new instance.
        /// </summary>
        [ClientName("actualBorderLeftWidth")]
        public int ActualBorderLeftWidth
        {
            get
            {
                return _actualBorderLeftWidth;
            }
            set
            {
                _actualBorderLeftWidth = value;
                MarkDirty("ActualBorderLeftWidth");
            }
        }

        [ClientName("actualBorderTopWidth")]
        public int ActualBorderTopWidth
        {
            get
            {
                return _actualBorderTopWidth;
            }
            set
            {
                _actualBorderTopWidth = value;
                MarkDirty("ActualBorderTopWidth");
            }
        }

        [ClientName("actualBorderRightWidth")]
        public int ActualBorderRightWidth
        {
            get
            {
                return _actualBorderRightWidth;
            }
            set
            {
                _actualBorderRightWidth = value;
                MarkDirty("ActualBorderRightWidth");
            }
        }

        [ClientName("actualBorderBottomWidth")]
        public int ActualBorderBottomWidth
        {
            get
            {
                return _actualBorderBottomWidth;
            }
            set
            {
                _actualBorderBottomWidth = value;
                MarkDirty("ActualBorderBottomWidth");
            }
        }

        /// <summary>
        /// Stored as a free string with no check against a set of directions. SortIndicatorColor is
        /// a separate property.
        /// </summary>
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                MarkDirty("SortDirection");
            }
        }

        /// <summary>
        /// IsExpanded and IsCollapsable are independent. A cell can carry IsExpanded true while
        /// IsCollapsable is false, and nothing here prevents it.
        /// </summary>
        [ClientName("isExpanded")]
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
                MarkDirty("IsExpanded");
            }
        }

        [ClientName("isCollapsable")]
        public bool IsCollapsable
        {
            get
            {
                return _isCollapsable;
            }
            set
            {
                _isCollapsable = value;
                MarkDirty("IsCollapsable");
            }
        }

        /// <summary>
        /// A string kept apart from the bool IsRowPinned. Setting one does not update the other.
        /// </summary>
        [ClientName("pinned")]
        public string Pinned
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
        /// The edit font values sit alongside the plain and Actual fonts and carry the same
        /// attribute. Entering edit mode through IsInEditMode does not copy them anywhere.
        /// </summary>
        [NativeProperty]
        [ClientName("editFontFamily")]
        public string EditFontFamily
        {
            get
            {
                return _editFontFamily;
            }
            set
            {
                _editFontFamily = value;
                MarkDirty("EditFontFamily");
            }
        }

        [NativeProperty]
        [ClientName("editFontSize")]
        public double EditFontSize
        {
            get
            {
                return _editFontSize;
            }
            set
            {
                _editFontSize = value;
                MarkDirty("EditFontSize");
            }
        }

        [NativeProperty]
        [ClientName("editFontStyle")]
        public string EditFontStyle
        {
            get
            {
                return _editFontStyle;
            }
            set
            {
                _editFontStyle = value;
                MarkDirty("EditFontStyle");
            }
        }

        [NativeProperty]
        [ClientName("editFontWeight")]
        public string EditFontWeight
        {
            get
            {
                return _editFontWeight;
            }
            set
            {
                _editFontWeight = value;
                MarkDirty("EditFontWeight");
            }
        }

        /// <summary>
        /// IsEdited and IsDeleted are independent flags. Setting IsDeleted does not clear IsEdited,
        /// and neither one changes the text colors.
        /// </summary>
        [ClientName("isEdited")]
        public bool IsEdited
        {
            get
            {
                return _isEdited;
            }
            set
            {
                _isEdited = value;
                MarkDirty("IsEdited");
            }
        }

        [ClientName("isDeleted")]
        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
            set
            {
                _isDeleted = value;
                MarkDirty("IsDeleted");
            }
        }

        /// <summary>
        /// Stored as given, with null allowed. Setting it does not change IsInEditMode, IsEdited or
        /// the error border values.
        /// </summary>
        [ClientName("editError")]
        public string EditError
        {
            get
            {
                return _editError;
            }
            set
            {
                _editError = value;
                MarkDirty("EditError");
            }
        }

        /// <summary>
        /// A plain flag. Turning it off leaves EditError, EditID and the edit fonts at their last
        /// values.
        /// </summary>
        [ClientName("isInEditMode")]
        public bool IsInEditMode
        {
            get
            {
                return _isInEditMode;
            }
            set
            {
                _isInEditMode = value;
                MarkDirty("IsInEditMode");
            }
        }

        /// <summary>
        /// An int with no increment or uniqueness check here. The caller decides every value it
        /// takes.
        /// </summary>
        [ClientName("editID")]
        public int EditID
        {
            get
            {
                return _editID;
            }
            set
            {
                _editID = value;
                MarkDirty("EditID");
            }
        }

        /// <summary>
        /// A static flag shared by all instances. It is initialized to true and no code in this
        /// class changes it.
        /// </summary>
        [DontObfuscateAttribute]
        private static bool __marshalByValue = true;

        /// <summary>
        /// A static alias string, "CellModel", that differs from the "CellInfo" returned by Type.
        /// Code that compares names must not assume the two match.
        /// </summary>
        [DontObfuscateAttribute]
        private static string __marshalByValueAlias = "CellModel";
    }

}
