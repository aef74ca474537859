/*
 * Holds treemap settings as plain values on a Description subclass. These include data member
 * paths, colors, fonts, margins and paddings, scaling ratios, highlighting options and string
 * references to event handlers. Each settable property keeps its value in a private field and,
 * right after storing it, calls the inherited MarkDirty with the property's own C# name. Most
 * properties also carry a ClientNameAttribute with a camelCase name, and the font properties and
 * handler references add a NativePropertyAttribute. No setter validates or converts its input, and
 * no member reads another, so properties can be assigned in any order.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class TreemapDescription : Description
    {
        /// <summary>
        /// The constructor only chains to the base and sets nothing itself. Every field therefore
        /// starts at its language default: strings and arrays read null, doubles 0.0, ints 0 and
        /// IsFillScaleLogarithmic false. No MarkDirty call is made by this class until a setter
        /// runs.
        /// </summary>
        public TreemapDescription() : base()
        {
        }

        #region Properties

        /// <summary>
        /// Type is computed, not stored: it has no setter and no backing field, so it never reaches
        /// MarkDirty and returns the literal "Treemap" on each read. Being virtual, a derived
        /// description can return another string. Unlike the stored properties it carries no
        /// ClientNameAttribute.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Treemap";
            }
        }

        /// <summary>
        /// Backing field for ValueMemberPath; it stays null until the setter runs, and the setter
        /// accepts null as readily as any other string.
        /// </summary>
        private string _valueMemberPath;
        /// <summary>
        /// Each ClientNameAttribute in this class differs from its C# property name only in the
        /// case of the first letter, so ValueMemberPath maps to valueMemberPath and NodeStylingRef
        /// to nodeStylingRef.
        /// </summary>
        [ClientNameAttribute("valueMemberPath")]
        public string ValueMemberPath
        {
            get { return this._valueMemberPath; }
            // Setter pattern shared by every settable property here: the field is written first
            // and MarkDirty is called second, with the C# name rather than the client name.
            // Writing first means that if MarkDirty reads the property back, it sees the new
            // value. There is no equality check, so assigning the value already held still calls
            // MarkDirty, once per assignment.
            set
            {
                this._valueMemberPath = value;
                this.MarkDirty("ValueMemberPath");
            }
        }

        /// <summary>
        /// Null is accepted here; the setter records the change in the same way whatever value
        /// arrives.
        /// </summary>
        private string _rootTitle;
        [ClientNameAttribute("rootTitle")]
        public string RootTitle
        {
            get { return this._rootTitle; }
            set
            {
                this._rootTitle = value;
                this.MarkDirty("RootTitle");
            }
        }

        /// <summary>
        /// Held as one string rather than a list, so this class does no splitting of the sequence
        /// into parts.
        /// </summary>
        private string _breadcrumbSequence;
        [ClientNameAttribute("breadcrumbSequence")]
        public string BreadcrumbSequence
        {
            get { return this._breadcrumbSequence; }
            set
            {
                this._breadcrumbSequence = value;
                this.MarkDirty("BreadcrumbSequence");
            }
        }

        /// <summary>
        /// Nothing here checks that ParentIdMemberPath and IdMemberPath are set together or that
        /// they differ; each is stored and marked on its own.
        /// </summary>
        private string _parentIdMemberPath;
        [ClientNameAttribute("parentIdMemberPath")]
        public string ParentIdMemberPath
        {
            get { return this._parentIdMemberPath; }
            set
            {
                this._parentIdMemberPath = value;
                this.MarkDirty("ParentIdMemberPath");
            }
        }

        /// <summary>
        /// LabelMemberPath is independent of ValueMemberPath; setting either leaves the other
        /// untouched and calls MarkDirty only with its own name.
        /// </summary>
        private string _labelMemberPath;
        [ClientNameAttribute("labelMemberPath")]
        public string LabelMemberPath
        {
            get { return this._labelMemberPath; }
            set
            {
                this._labelMemberPath = value;
                this.MarkDirty("LabelMemberPath");
            }
        }

        /// <summary>
        /// Setting CustomValueMemberPath does not clear or mark ValueMemberPath, so both can hold
        /// values at once.
        /// </summary>
        private string _customValueMemberPath;
        [ClientNameAttribute("customValueMemberPath")]
        public string CustomValueMemberPath
        {
            get { return this._customValueMemberPath; }
            set
            {
                this._customValueMemberPath = value;
                this.MarkDirty("CustomValueMemberPath");
            }
        }

        private string _idMemberPath;
        [ClientNameAttribute("idMemberPath")]
        public string IdMemberPath
        {
            get { return this._idMemberPath; }
            set
            {
                this._idMemberPath = value;
                this.MarkDirty("IdMemberPath");
            }
        }

        /// <summary>
        /// Holds a reference as a string, not the data object itself, so this description carries
        /// no data rows. HighlightedDataSourceRef below is a separate string with its own MarkDirty
        /// name.
        /// </summary>
        private string _dataSourceRef;
        [ClientNameAttribute("dataSourceRef")]
        public string DataSourceRef
        {
            get { return this._dataSourceRef; }
            set
            {
                this._dataSourceRef = value;
                this.MarkDirty("DataSourceRef");
            }
        }

        private string _highlightedDataSourceRef;
        [ClientNameAttribute("highlightedDataSourceRef")]
        public string HighlightedDataSourceRef
        {
            get { return this._highlightedDataSourceRef; }
            set
            {
                this._highlightedDataSourceRef = value;
                this.MarkDirty("HighlightedDataSourceRef");
            }
        }

        /// <summary>
        /// Independent of ValueMemberPath; the two paths are stored and marked separately, even
        /// when they hold the same text.
        /// </summary>
        private string _highlightedValueMemberPath;
        [ClientNameAttribute("highlightedValueMemberPath")]
        public string HighlightedValueMemberPath
        {
            get { return this._highlightedValueMemberPath; }
            set
            {
                this._highlightedValueMemberPath = value;
                this.MarkDirty("HighlightedValueMemberPath");
            }
        }

        /// <summary>
        /// Any double is stored, including values outside 0 to 1, negative numbers or NaN. An
        /// instance that never had it set reports 0.0.
        /// </summary>
        private double _highlightedValueOpacity;
        [ClientNameAttribute("highlightedValueOpacity")]
        public double HighlightedValueOpacity
        {
            get { return this._highlightedValueOpacity; }
            set
            {
                this._highlightedValueOpacity = value;
                this.MarkDirty("HighlightedValueOpacity");
            }
        }

        /// <summary>
        /// Mode settings such as this one are plain strings rather than enum values, so any text,
        /// including an unknown mode name, is stored without error.
        /// </summary>
        private string _highlightedValuesDisplayMode;
        [ClientNameAttribute("highlightedValuesDisplayMode")]
        public string HighlightedValuesDisplayMode
        {
            get { return this._highlightedValuesDisplayMode; }
            set
            {
                this._highlightedValuesDisplayMode = value;
                this.MarkDirty("HighlightedValuesDisplayMode");
            }
        }

        /// <summary>
        /// The setter stores the array reference it receives. Changing an element of that array
        /// afterwards does not go through the setter, so MarkDirty("FillBrushes") is only called
        /// when a whole array is assigned. Reassigning the same array instance after editing it
        /// does call MarkDirty again.
        /// </summary>
        private string[] _fillBrushes;
        [ClientNameAttribute("fillBrushes")]
        public string[] FillBrushes
        {
            get { return this._fillBrushes; }
            set
            {
                this._fillBrushes = value;
                this.MarkDirty("FillBrushes");
            }
        }

        /// <summary>
        /// Same reference behavior as FillBrushes: each TreemapNodeStyleMappingDescription element
        /// is held by reference, and edits to an element or to the array's slots are not marked
        /// here. Null and zero-length arrays are both accepted.
        /// </summary>
        private TreemapNodeStyleMappingDescription[] _styleMappings;
        [ClientNameAttribute("styleMappings")]
        public TreemapNodeStyleMappingDescription[] StyleMappings
        {
            get { return this._styleMappings; }
            set
            {
                this._styleMappings = value;
                this.MarkDirty("StyleMappings");
            }
        }

        /// <summary>
        /// A string mode, stored without checking it against IsFillScaleLogarithmic or the minimum
        /// and maximum values below.
        /// </summary>
        private string _fillScaleMode;
        [ClientNameAttribute("fillScaleMode")]
        public string FillScaleMode
        {
            get { return this._fillScaleMode; }
            set
            {
                this._fillScaleMode = value;
                this.MarkDirty("FillScaleMode");
            }
        }

        /// <summary>
        /// Defaults to false. This flag and FillScaleLogarithmBase are stored independently, so
        /// setting the base does not turn the flag on.
        /// </summary>
        private bool _isFillScaleLogarithmic;
        [ClientNameAttribute("isFillScaleLogarithmic")]
        public bool IsFillScaleLogarithmic
        {
            get { return this._isFillScaleLogarithmic; }
            set
            {
                this._isFillScaleLogarithmic = value;
                this.MarkDirty("IsFillScaleLogarithmic");
            }
        }

        /// <summary>
        /// An int with no range check, so 0, 1 or negative bases are stored as given. For example,
        /// setting 10 stores 10 and calls MarkDirty("FillScaleLogarithmBase") whether or not
        /// IsFillScaleLogarithmic is true.
        /// </summary>
        private int _fillScaleLogarithmBase;
        [ClientNameAttribute("fillScaleLogarithmBase")]
        public int FillScaleLogarithmBase
        {
            get { return this._fillScaleLogarithmBase; }
            set
            {
                this._fillScaleLogarithmBase = value;
                this.MarkDirty("FillScaleLogarithmBase");
            }
        }

        /// <summary>
        /// Minimum and maximum are set separately and never compared, so a minimum of 100 with a
        /// maximum of 50 is kept as is. Both read 0.0 until assigned.
        /// </summary>
        private double _fillScaleMinimumValue;
        [ClientNameAttribute("fillScaleMinimumValue")]
        public double FillScaleMinimumValue
        {
            get { return this._fillScaleMinimumValue; }
            set
            {
                this._fillScaleMinimumValue = value;
                this.MarkDirty("FillScaleMinimumValue");
            }
        }

        private double _fillScaleMaximumValue;
        [ClientNameAttribute("fillScaleMaximumValue")]
        public double FillScaleMaximumValue
        {
            get { return this._fillScaleMaximumValue; }
            set
            {
                this._fillScaleMaximumValue = value;
                this.MarkDirty("FillScaleMaximumValue");
            }
        }

        /// <summary>
        /// Vertical and horizontal fit modes are two separate strings; setting one leaves the other
        /// null if it was never assigned.
        /// </summary>
        private string _labelVerticalFitMode;
        [ClientNameAttribute("labelVerticalFitMode")]
        public string LabelVerticalFitMode
        {
            get { return this._labelVerticalFitMode; }
            set
            {
                this._labelVerticalFitMode = value;
                this.MarkDirty("LabelVerticalFitMode");
            }
        }

        private string _labelHorizontalFitMode;
        [ClientNameAttribute("labelHorizontalFitMode")]
        public string LabelHorizontalFitMode
        {
            get { return this._labelHorizontalFitMode; }
            set
            {
                this._labelHorizontalFitMode = value;
                this.MarkDirty("LabelHorizontalFitMode");
            }
        }

        /// <summary>
        /// Colors in this class are strings, so no color parsing or validation happens when they
        /// are set.
        /// </summary>
        private string _overlayHeaderHoverBackground;
        [ClientNameAttribute("overlayHeaderHoverBackground")]
        public string OverlayHeaderHoverBackground
        {
            get { return this._overlayHeaderHoverBackground; }
            set
            {
                this._overlayHeaderHoverBackground = value;
                this.MarkDirty("OverlayHeaderHoverBackground");
            }
        }

        /// <summary>
        /// Hover and normal header backgrounds are separate fields; setting HeaderBackground does
        /// not also fill HeaderHoverBackground.
        /// </summary>
        private string _headerHoverBackground;
        [ClientNameAttribute("headerHoverBackground")]
        public string HeaderHoverBackground
        {
            get { return this._headerHoverBackground; }
            set
            {
                this._headerHoverBackground = value;
                this.MarkDirty("HeaderHoverBackground");
            }
        }

        private string _headerBackground;
        [ClientNameAttribute("headerBackground")]
        public string HeaderBackground
        {
            get { return this._headerBackground; }
            set
            {
                this._headerBackground = value;
                this.MarkDirty("HeaderBackground");
            }
        }

        private string _overlayHeaderBackground;
        [ClientNameAttribute("overlayHeaderBackground")]
        public string OverlayHeaderBackground
        {
            get { return this._overlayHeaderBackground; }
            set
            {
                this._overlayHeaderBackground = value;
                this.MarkDirty("OverlayHeaderBackground");
            }
        }

        /// <summary>
        /// Each text color has its own field. Setting HeaderTextColor leaves HeaderDarkTextColor
        /// untouched, and each setter calls MarkDirty with only its own name.
        /// </summary>
        private string _headerTextColor;
        [ClientNameAttribute("headerTextColor")]
        public string HeaderTextColor
        {
            get { return this._headerTextColor; }
            set
            {
                this._headerTextColor = value;
                this.MarkDirty("HeaderTextColor");
            }
        }

        private string _headerDarkTextColor;
        [ClientNameAttribute("headerDarkTextColor")]
        public string HeaderDarkTextColor
        {
            get { return this._headerDarkTextColor; }
            set
            {
                this._headerDarkTextColor = value;
                this.MarkDirty("HeaderDarkTextColor");
            }
        }

        private string _textColor;
        [ClientNameAttribute("textColor")]
        public string TextColor
        {
            get { return this._textColor; }
            set
            {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        private string _darkTextColor;
        [ClientNameAttribute("darkTextColor")]
        public string DarkTextColor
        {
            get { return this._darkTextColor; }
            set
            {
                this._darkTextColor = value;
                this.MarkDirty("DarkTextColor");
            }
        }

        /// <summary>
        /// The hover text colors repeat the light and dark pairing of the header text colors above,
        /// again as two independent fields.
        /// </summary>
        private string _headerHoverTextColor;
        [ClientNameAttribute("headerHoverTextColor")]
        public string HeaderHoverTextColor
        {
            get { return this._headerHoverTextColor; }
            set
            {
                this._headerHoverTextColor = value;
                this.MarkDirty("HeaderHoverTextColor");
            }
        }

        private string _headerHoverDarkTextColor;
        [ClientNameAttribute("headerHoverDarkTextColor")]
        public string HeaderHoverDarkTextColor
        {
            get { return this._headerHoverDarkTextColor; }
            set
            {
                this._headerHoverDarkTextColor = value;
                this.MarkDirty("HeaderHoverDarkTextColor");
            }
        }

        /// <summary>
        /// FontFamily, FontSize, FontStyle and FontWeight add NativePropertyAttribute alongside the
        /// client name, and the header font group repeats this pattern.
        /// </summary>
        private string _fontFamily;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontFamily")]
        public string FontFamily
        {
            get { return this._fontFamily; }
            set
            {
                this._fontFamily = value;
                this.MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// FontSize is a double while style and weight are strings. Unset it reads 0.0, and nothing
        /// here rejects 0 or negative sizes.
        /// </summary>
        private double _fontSize;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontSize")]
        public double FontSize
        {
            get { return this._fontSize; }
            set
            {
                this._fontSize = value;
                this.MarkDirty("FontSize");
            }
        }

        private string _fontStyle;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontStyle")]
        public string FontStyle
        {
            get { return this._fontStyle; }
            set
            {
                this._fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }

        private string _fontWeight;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontWeight")]
        public string FontWeight
        {
            get { return this._fontWeight; }
            set
            {
                this._fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }

        /// <summary>
        /// Header fonts are kept in fields separate from the body fonts above; nothing copies
        /// FontFamily into HeaderFontFamily when the latter is null.
        /// </summary>
        private string _headerFontFamily;
        [NativePropertyAttribute]
        [ClientNameAttribute("headerFontFamily")]
        public string HeaderFontFamily
        {
            get { return this._headerFontFamily; }
            set
            {
                this._headerFontFamily = value;
                this.MarkDirty("HeaderFontFamily");
            }
        }

        /// <summary>
        /// Like FontSize, a double that reads 0.0 until assigned and accepts any value.
        /// </summary>
        private double _headerFontSize;
        [NativePropertyAttribute]
        [ClientNameAttribute("headerFontSize")]
        public double HeaderFontSize
        {
            get { return this._headerFontSize; }
            set
            {
                this._headerFontSize = value;
                this.MarkDirty("HeaderFontSize");
            }
        }

        private string _headerFontStyle;
        [NativePropertyAttribute]
        [ClientNameAttribute("headerFontStyle")]
        public string HeaderFontStyle
        {
            get { return this._headerFontStyle; }
            set
            {
                this._headerFontStyle = value;
                this.MarkDirty("HeaderFontStyle");
            }
        }

        private string _headerFontWeight;
        [NativePropertyAttribute]
        [ClientNameAttribute("headerFontWeight")]
        public string HeaderFontWeight
        {
            get { return this._headerFontWeight; }
            set
            {
                this._headerFontWeight = value;
                this.MarkDirty("HeaderFontWeight");
            }
        }

        private string _headerDisplayMode;
        [ClientNameAttribute("headerDisplayMode")]
        public string HeaderDisplayMode
        {
            get { return this._headerDisplayMode; }
            set
            {
                this._headerDisplayMode = value;
                this.MarkDirty("HeaderDisplayMode");
            }
        }

        /// <summary>
        /// Header label margins are four independent doubles, one per side, not a single thickness
        /// value. A uniform margin of 4 therefore takes four assignments and produces four
        /// MarkDirty calls.
        /// </summary>
        private double _headerLabelLeftMargin;
        [ClientNameAttribute("headerLabelLeftMargin")]
        public double HeaderLabelLeftMargin
        {
            get { return this._headerLabelLeftMargin; }
            set
            {
                this._headerLabelLeftMargin = value;
                this.MarkDirty("HeaderLabelLeftMargin");
            }
        }

        private double _headerLabelTopMargin;
        [ClientNameAttribute("headerLabelTopMargin")]
        public double HeaderLabelTopMargin
        {
            get { return this._headerLabelTopMargin; }
            set
            {
                this._headerLabelTopMargin = value;
                this.MarkDirty("HeaderLabelTopMargin");
            }
        }

        private double _headerLabelRightMargin;
        [ClientNameAttribute("headerLabelRightMargin")]
        public double HeaderLabelRightMargin
        {
            get { return this._headerLabelRightMargin; }
            set
            {
                this._headerLabelRightMargin = value;
                this.MarkDirty("HeaderLabelRightMargin");
            }
        }

        private double _headerLabelBottomMargin;
        [ClientNameAttribute("headerLabelBottomMargin")]
        public double HeaderLabelBottomMargin
        {
            get { return this._headerLabelBottomMargin; }
            set
            {
                this._headerLabelBottomMargin = value;
                this.MarkDirty("HeaderLabelBottomMargin");
            }
        }

        /// <summary>
        /// Overlay header label margins are a separate set of four from the header label margins
        /// above, so setting one set does not affect the other.
        /// </summary>
        private double _overlayHeaderLabelLeftMargin;
        [ClientNameAttribute("overlayHeaderLabelLeftMargin")]
        public double OverlayHeaderLabelLeftMargin
        {
            get { return this._overlayHeaderLabelLeftMargin; }
            set
            {
                this._overlayHeaderLabelLeftMargin = value;
                this.MarkDirty("OverlayHeaderLabelLeftMargin");
            }
        }

        private double _overlayHeaderLabelTopMargin;
        [ClientNameAttribute("overlayHeaderLabelTopMargin")]
        public double OverlayHeaderLabelTopMargin
        {
            get { return this._overlayHeaderLabelTopMargin; }
            set
            {
                this._overlayHeaderLabelTopMargin = value;
                this.MarkDirty("OverlayHeaderLabelTopMargin");
            }
        }

        private double _overlayHeaderLabelRightMargin;
        [ClientNameAttribute("overlayHeaderLabelRightMargin")]
        public double OverlayHeaderLabelRightMargin
        {
            get { return this._overlayHeaderLabelRightMargin; }
            set
            {
                this._overlayHeaderLabelRightMargin = value;
                this.MarkDirty("OverlayHeaderLabelRightMargin");
            }
        }

        private double _overlayHeaderLabelBottomMargin;
        [ClientNameAttribute("overlayHeaderLabelBottomMargin")]
        public double OverlayHeaderLabelBottomMargin
        {
            get { return this._overlayHeaderLabelBottomMargin; }
            set
            {
                this._overlayHeaderLabelBottomMargin = value;
                this.MarkDirty("OverlayHeaderLabelBottomMargin");
            }
        }

        /// <summary>
        /// Label margins are again one double per side, each defaulting to 0.0 and each marked
        /// under its own name.
        /// </summary>
        private double _labelLeftMargin;
        [ClientNameAttribute("labelLeftMargin")]
        public double LabelLeftMargin
        {
            get { return this._labelLeftMargin; }
            set
            {
                this._labelLeftMargin = value;
                this.MarkDirty("LabelLeftMargin");
            }
        }

        private double _labelTopMargin;
        [ClientNameAttribute("labelTopMargin")]
        public double LabelTopMargin
        {
            get { return this._labelTopMargin; }
            set
            {
                this._labelTopMargin = value;
                this.MarkDirty("LabelTopMargin");
            }
        }

        private double _labelRightMargin;
        [ClientNameAttribute("labelRightMargin")]
        public double LabelRightMargin
        {
            get { return this._labelRightMargin; }
            set
            {
                this._labelRightMargin = value;
                this.MarkDirty("LabelRightMargin");
            }
        }

        private double _labelBottomMargin;
        [ClientNameAttribute("labelBottomMargin")]
        public double LabelBottomMargin
        {
            get { return this._labelBottomMargin; }
            set
            {
                this._labelBottomMargin = value;
                this.MarkDirty("LabelBottomMargin");
            }
        }

        /// <summary>
        /// Parent node margins form another group of four sides with no shared value and no check
        /// for negative numbers.
        /// </summary>
        private double _parentNodeLeftMargin;
        [ClientNameAttribute("parentNodeLeftMargin")]
        public double ParentNodeLeftMargin
        {
            get { return this._parentNodeLeftMargin; }
            set
            {
                this._parentNodeLeftMargin = value;
                this.MarkDirty("ParentNodeLeftMargin");
            }
        }

        private double _parentNodeTopMargin;
        [ClientNameAttribute("parentNodeTopMargin")]
        public double ParentNodeTopMargin
        {
            get { return this._parentNodeTopMargin; }
            set
            {
                this._parentNodeTopMargin = value;
                this.MarkDirty("ParentNodeTopMargin");
            }
        }

        private double _parentNodeRightMargin;
        [ClientNameAttribute("parentNodeRightMargin")]
        public double ParentNodeRightMargin
        {
            get { return this._parentNodeRightMargin; }
            set
            {
                this._parentNodeRightMargin = value;
                this.MarkDirty("ParentNodeRightMargin");
            }
        }

        private double _parentNodeBottomMargin;
        [ClientNameAttribute("parentNodeBottomMargin")]
        public double ParentNodeBottomMargin
        {
            get { return this._parentNodeBottomMargin; }
            set
            {
                this._parentNodeBottomMargin = value;
                this.MarkDirty("ParentNodeBottomMargin");
            }
        }

        /// <summary>
        /// Padding, unlike the margins above, is its own set of four fields. A parent node with a
        /// left margin of 2 and a left padding of 3 needs both ParentNodeLeftMargin and
        /// ParentNodeLeftPadding assigned.
        /// </summary>
        private double _parentNodeLeftPadding;
        [ClientNameAttribute("parentNodeLeftPadding")]
        public double ParentNodeLeftPadding
        {
            get { return this._parentNodeLeftPadding; }
            set
            {
                this._parentNodeLeftPadding = value;
                this.MarkDirty("ParentNodeLeftPadding");
            }
        }

        private double _parentNodeTopPadding;
        [ClientNameAttribute("parentNodeTopPadding")]
        public double ParentNodeTopPadding
        {
            get { return this._parentNodeTopPadding; }
            set
            {
                this._parentNodeTopPadding = value;
                this.MarkDirty("ParentNodeTopPadding");
            }
        }

        private double _parentNodeRightPadding;
        [ClientNameAttribute("parentNodeRightPadding")]
        public double ParentNodeRightPadding
        {
            get { return this._parentNodeRightPadding; }
            set
            {
                this._parentNodeRightPadding = value;
                this.MarkDirty("ParentNodeRightPadding");
            }
        }

        private double _parentNodeBottomPadding;
        [ClientNameAttribute("parentNodeBottomPadding")]
        public double ParentNodeBottomPadding
        {
            get { return this._parentNodeBottomPadding; }
            set
            {
                this._parentNodeBottomPadding = value;
                this.MarkDirty("ParentNodeBottomPadding");
            }
        }

        /// <summary>
        /// Alignments are stored as strings, and the horizontal and vertical ones are independent.
        /// </summary>
        private string _labelHorizontalAlignment;
        [ClientNameAttribute("labelHorizontalAlignment")]
        public string LabelHorizontalAlignment
        {
            get { return this._labelHorizontalAlignment; }
            set
            {
                this._labelHorizontalAlignment = value;
                this.MarkDirty("LabelHorizontalAlignment");
            }
        }

        private string _labelVerticalAlignment;
        [ClientNameAttribute("labelVerticalAlignment")]
        public string LabelVerticalAlignment
        {
            get { return this._labelVerticalAlignment; }
            set
            {
                this._labelVerticalAlignment = value;
                this.MarkDirty("LabelVerticalAlignment");
            }
        }

        /// <summary>
        /// A double that reads 0.0 until set, with no minimum enforced.
        /// </summary>
        private double _headerHeight;
        [ClientNameAttribute("headerHeight")]
        public double HeaderHeight
        {
            get { return this._headerHeight; }
            set
            {
                this._headerHeight = value;
                this.MarkDirty("HeaderHeight");
            }
        }

        /// <summary>
        /// Outline is a color string and StrokeThickness below is a double; the two are set and
        /// marked independently.
        /// </summary>
        private string _outline;
        [ClientNameAttribute("outline")]
        public string Outline
        {
            get { return this._outline; }
            set
            {
                this._outline = value;
                this.MarkDirty("Outline");
            }
        }

        private double _strokeThickness;
        [ClientNameAttribute("strokeThickness")]
        public double StrokeThickness
        {
            get { return this._strokeThickness; }
            set
            {
                this._strokeThickness = value;
                this.MarkDirty("StrokeThickness");
            }
        }

        /// <summary>
        /// NodeOpacity is a field separate from HighlightedValueOpacity and
        /// HighlightingFadeOpacity; none of them is derived from another.
        /// </summary>
        private double _nodeOpacity;
        [ClientNameAttribute("nodeOpacity")]
        public double NodeOpacity
        {
            get { return this._nodeOpacity; }
            set
            {
                this._nodeOpacity = value;
                this.MarkDirty("NodeOpacity");
            }
        }

        private string _layoutOrientation;
        [ClientNameAttribute("layoutOrientation")]
        public string LayoutOrientation
        {
            get { return this._layoutOrientation; }
            set
            {
                this._layoutOrientation = value;
                this.MarkDirty("LayoutOrientation");
            }
        }

        /// <summary>
        /// LayoutType and LayoutOrientation above are separate strings, each marked under its own
        /// name.
        /// </summary>
        private string _layoutType;
        [ClientNameAttribute("layoutType")]
        public string LayoutType
        {
            get { return this._layoutType; }
            set
            {
                this._layoutType = value;
                this.MarkDirty("LayoutType");
            }
        }

        /// <summary>
        /// Any double is accepted, including 0.0, which is also the value before assignment.
        /// </summary>
        private double _minimumDisplaySize;
        [ClientNameAttribute("minimumDisplaySize")]
        public double MinimumDisplaySize
        {
            get { return this._minimumDisplaySize; }
            set
            {
                this._minimumDisplaySize = value;
                this.MarkDirty("MinimumDisplaySize");
            }
        }

        /// <summary>
        /// An int with no unit conversion: whatever number is assigned is stored, so 500 stays 500.
        /// </summary>
        private int _transitionDuration;
        [ClientNameAttribute("transitionDuration")]
        public int TransitionDuration
        {
            get { return this._transitionDuration; }
            set
            {
                this._transitionDuration = value;
                this.MarkDirty("TransitionDuration");
            }
        }

        /// <summary>
        /// PixelScalingRatio and ActualPixelScalingRatio are both plain settable fields. The Actual
        /// value is not computed from the other here, so each must be assigned separately if both
        /// are to hold values.
        /// </summary>
        private double _pixelScalingRatio;
        [ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get { return this._pixelScalingRatio; }
            set
            {
                this._pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }

        private double _actualPixelScalingRatio;
        [ClientNameAttribute("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get { return this._actualPixelScalingRatio; }
            set
            {
                this._actualPixelScalingRatio = value;
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// The interaction ratio pair follows the same rule as the pixel ratio pair: two stored
        /// doubles with no link between them.
        /// </summary>
        private double _interactionPixelScalingRatio;
        [ClientNameAttribute("interactionPixelScalingRatio")]
        public double InteractionPixelScalingRatio
        {
            get { return this._interactionPixelScalingRatio; }
            set
            {
                this._interactionPixelScalingRatio = value;
                this.MarkDirty("InteractionPixelScalingRatio");
            }
        }

        private double _actualInteractionPixelScalingRatio;
        [ClientNameAttribute("actualInteractionPixelScalingRatio")]
        public double ActualInteractionPixelScalingRatio
        {
            get { return this._actualInteractionPixelScalingRatio; }
            set
            {
                this._actualInteractionPixelScalingRatio = value;
                this.MarkDirty("ActualInteractionPixelScalingRatio");
            }
        }

        /// <summary>
        /// Separate from TransitionDuration; setting one duration leaves the other at its previous
        /// value, or 0 if unset.
        /// </summary>
        private int _highlightingTransitionDuration;
        [ClientNameAttribute("highlightingTransitionDuration")]
        public int HighlightingTransitionDuration
        {
            get { return this._highlightingTransitionDuration; }
            set
            {
                this._highlightingTransitionDuration = value;
                this.MarkDirty("HighlightingTransitionDuration");
            }
        }

        private string _highlightingMode;
        [ClientNameAttribute("highlightingMode")]
        public string HighlightingMode
        {
            get { return this._highlightingMode; }
            set
            {
                this._highlightingMode = value;
                this.MarkDirty("HighlightingMode");
            }
        }

        /// <summary>
        /// Like the Actual scaling ratios, ActualHighlightingMode is stored as assigned and is not
        /// derived from HighlightingMode.
        /// </summary>
        private string _actualHighlightingMode;
        [ClientNameAttribute("actualHighlightingMode")]
        public string ActualHighlightingMode
        {
            get { return this._actualHighlightingMode; }
            set
            {
                this._actualHighlightingMode = value;
                this.MarkDirty("ActualHighlightingMode");
            }
        }

        private double _highlightingFadeOpacity;
        [ClientNameAttribute("highlightingFadeOpacity")]
        public double HighlightingFadeOpacity
        {
            get { return this._highlightingFadeOpacity; }
            set
            {
                this._highlightingFadeOpacity = value;
                this.MarkDirty("HighlightingFadeOpacity");
            }
        }

        /// <summary>
        /// Held as a string reference, like DataSourceRef, rather than as the item object.
        /// </summary>
        private string _focusItemRef;
        [ClientNameAttribute("focusItemRef")]
        public string FocusItemRef
        {
            get { return this._focusItemRef; }
            set
            {
                this._focusItemRef = value;
                this.MarkDirty("FocusItemRef");
            }
        }

        #endregion
        // events

        private string _nodeStyling;
        /// <summary>
        /// The handler references below are strings, and their backing fields drop the Ref suffix,
        /// so _nodeStyling backs NodeStylingRef. The MarkDirty argument and the client name both
        /// keep the suffix.
        /// </summary>
        [NativePropertyAttribute]
        [ClientNameAttribute("nodeStylingRef")]
        public string NodeStylingRef
        {
            get { return this._nodeStyling; }
            set
            {
                this._nodeStyling = value;
                this.MarkDirty("NodeStylingRef");
            }
        }

        /// <summary>
        /// NodeRenderStylingRef is stored apart from NodeStylingRef, so assigning one handler
        /// reference does not assign the other.
        /// </summary>
        private string _nodeRenderStyling;
        [NativePropertyAttribute]
        [ClientNameAttribute("nodeRenderStylingRef")]
        public string NodeRenderStylingRef
        {
            get { return this._nodeRenderStyling; }
            set
            {
                this._nodeRenderStyling = value;
                this.MarkDirty("NodeRenderStylingRef");
            }
        }

        /// <summary>
        /// Each pointer handler reference carries NativePropertyAttribute and is marked under its
        /// own Ref-suffixed name.
        /// </summary>
        private string _nodePointerOver;
        [NativePropertyAttribute]
        [ClientNameAttribute("nodePointerOverRef")]
        public string NodePointerOverRef
        {
            get { return this._nodePointerOver; }
            set
            {
                this._nodePointerOver = value;
                this.MarkDirty("NodePointerOverRef");
            }
        }

        /// <summary>
        /// The enter and leave references are independent; setting NodePointerEnterRef does not
        /// require or set NodePointerLeaveRef.
        /// </summary>
        private string _nodePointerEnter;
        [NativePropertyAttribute]
        [ClientNameAttribute("nodePointerEnterRef")]
        public string NodePointerEnterRef
        {
            get { return this._nodePointerEnter; }
            set
            {
                this._nodePointerEnter = value;
                this.MarkDirty("NodePointerEnterRef");
            }
        }

        /// <summary>
        /// Backed by _nodePointerLeave, without the Ref suffix, like the other handler fields.
        /// </summary>
        private string _nodePointerLeave;
        [NativePropertyAttribute]
        [ClientNameAttribute("nodePointerLeaveRef")]
        public string NodePointerLeaveRef
        {
            get { return this._nodePointerLeave; }
            set
            {
                this._nodePointerLeave = value;
                this.MarkDirty("NodePointerLeaveRef");
            }
        }

        /// <summary>
        /// Pressed and released references are separate fields and can be set one without the
        /// other.
        /// </summary>
        private string _nodePointerPressed;
        [NativePropertyAttribute]
        [ClientNameAttribute("nodePointerPressedRef")]
        public string NodePointerPressedRef
        {
            get { return this._nodePointerPressed; }
            set
            {
                this._nodePointerPressed = value;
                this.MarkDirty("NodePointerPressedRef");
            }
        }

        /// <summary>
        /// Stores its string without checking that a matching pressed reference exists.
        /// </summary>
        private string _nodePointerReleased;
        [NativePropertyAttribute]
        [ClientNameAttribute("nodePointerReleasedRef")]
        public string NodePointerReleasedRef
        {
            get { return this._nodePointerReleased; }
            set
            {
                this._nodePointerReleased = value;
                this.MarkDirty("NodePointerReleasedRef");
            }
        }

        /// <summary>
        /// Width, Height and Background carry no ClientNameAttribute, so any lookup that relies on
        /// that attribute finds no client name for them, though MarkDirty still gets the C# name.
        /// Width is a string, so text such as a size with a unit is stored verbatim.
        /// </summary>
        private string _width;
        public string Width
        {
            get { return this._width; }
            set
            {
                this._width = value;
                this.MarkDirty("Width");
            }
        }

        /// <summary>
        /// Held as a string like Width and independent of it; no aspect ratio is kept between the
        /// two.
        /// </summary>
        private string _height;
        public string Height
        {
            get { return this._height; }
            set
            {
                this._height = value;
                this.MarkDirty("Height");
            }
        }

        /// <summary>
        /// A color string like the others, distinct from HeaderBackground and
        /// OverlayHeaderBackground.
        /// </summary>
        private string _background;
        public string Background
        {
            get { return this._background; }
            set
            {
                this._background = value;
                this.MarkDirty("Background");
            }
        }


    }
}
