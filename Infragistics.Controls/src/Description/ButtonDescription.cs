/*
 * Stores the settings of a Button as plain properties, each kept in its own private field, and
 * each setter passes a name to the inherited MarkDirty after storing the new value. The name
 * passed is the C# property name, such as "MinWidth". The ClientNameAttribute on the same property
 * holds the camel-cased name, such as "minWidth", and for the three Ref properties it keeps the
 * Ref suffix. Type is a read-only virtual property that returns "Button"; it has no field, no
 * ClientNameAttribute and no MarkDirty call. No setter validates, converts or compares, so
 * assigning the same value twice calls MarkDirty twice, and an unassigned property returns its
 * type's default: 0 for numbers, false for bools, null for strings.
 */
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description for the JavaScript component: Button.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class ButtonDescription : Description
    {
        /// <summary>
        /// Gets the type of widget this description object represents.
        /// </summary>
        public virtual string Type { get { return "Button"; } }
        /// <summary>
        /// Initializes a new instance of the ButtonDescription class.
        /// </summary>
        public ButtonDescription()
        {
        }

        /// <summary>
        /// Backing field for MinWidth, 0 until assigned. Writing this field directly instead of
        /// through the property would skip the MarkDirty call that the setter makes.
        /// </summary>
        private double _minWidth;
        /// <summary>
        /// Gets or sets the Button's property minWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("minWidth")]
        public double MinWidth
        {
            get
            {
                return _minWidth;
            }
            set
            {
                _minWidth = value;
                // The key is the property name "MinWidth", not the client name "minWidth". Setting
                // 120 stores 120 and then passes "MinWidth". Negative values and NaN are stored as
                // given, since nothing checks the range.
                this.MarkDirty("MinWidth");
            }
        }
        /// <summary>
        /// Holds MinHeight, 0 until assigned. The getter returns whatever was last stored, so an
        /// unset height and an explicit 0 look the same from this field.
        /// </summary>
        private double _minHeight;
        /// <summary>
        /// Gets or sets the Button's property minHeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("minHeight")]
        public double MinHeight
        {
            get
            {
                return _minHeight;
            }
            set
            {
                _minHeight = value;
                // The field is assigned before MarkDirty is called, so code that reads MinHeight
                // during that call sees the new value. Assigning 40 twice calls
                // MarkDirty("MinHeight") twice, because nothing compares it with the old value.
                this.MarkDirty("MinHeight");
            }
        }
        /// <summary>
        /// DisplayType is kept as free text: the field starts null, and the setter accepts null,
        /// empty or any other string without checking it against a fixed set of choices.
        /// </summary>
        private string _displayType;
        /// <summary>
        /// Gets or sets the Button's property displayType.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("displayType")]
        public string DisplayType
        {
            get
            {
                return _displayType;
            }
            set
            {
                _displayType = value;
                // This literal is typed by hand and not tied to the property name by the compiler,
                // so renaming DisplayType requires changing it too, or the old name keeps being
                // passed.
                this.MarkDirty("DisplayType");
            }
        }
        /// <summary>
        /// Density is untyped text like DisplayType: a misspelled value is stored as given, and the
        /// getter returns the stored string, never a parsed form.
        /// </summary>
        private string _density;
        /// <summary>
        /// Gets or sets the Button's property density.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("density")]
        public string Density
        {
            get
            {
                return _density;
            }
            set
            {
                _density = value;
                // Density and ActualDensity are separate fields. Setting Density to any value
                // leaves ActualDensity as it was, because each setter writes only its own field.
                this.MarkDirty("Density");
            }
        }
        /// <summary>
        /// BaseTheme starts null, and nothing in this class fills it in, so it stays null until a
        /// caller assigns it.
        /// </summary>
        private string _baseTheme;
        /// <summary>
        /// Gets or sets the Button's property baseTheme.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                _baseTheme = value;
                // The key "BaseTheme" differs from the client name "baseTheme" only in the case of
                // the first letter. Both must be kept in step when the property is renamed.
                this.MarkDirty("BaseTheme");
            }
        }
        /// <summary>
        /// ActualDensity has a public setter like every other property here, so any caller can
        /// write the Actual values, and they hold only what was last assigned.
        /// </summary>
        private string _actualDensity;
        /// <summary>
        /// Gets or sets the Button's property actualDensity.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                _actualDensity = value;
                // Writes to ActualDensity pass "ActualDensity" to MarkDirty exactly as the
                // user-facing properties pass their names; the class handles Actual and non-Actual
                // names the same way.
                this.MarkDirty("ActualDensity");
            }
        }
        /// <summary>
        /// ActualBorderColor stores a color as a string, not a parsed color, so "#FF0000" and "red"
        /// are kept verbatim, and this class never compares them.
        /// </summary>
        private string _actualBorderColor;
        /// <summary>
        /// Gets or sets the Button's property actualBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualBorderColor")]
        public string ActualBorderColor
        {
            get
            {
                return _actualBorderColor;
            }
            set
            {
                _actualBorderColor = value;
                // Setting ActualBorderColor never touches BorderColor or any variant's border
                // color, since the setter writes this one field before calling MarkDirty.
                this.MarkDirty("ActualBorderColor");
            }
        }
        /// <summary>
        /// The umbra, penumbra and ambient shadow colors are three independent strings. Setting one
        /// leaves the other two null if they were never assigned.
        /// </summary>
        private string _actualUmbraShadowColor;
        /// <summary>
        /// Gets or sets the Button's property actualUmbraShadowColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualUmbraShadowColor")]
        public string ActualUmbraShadowColor
        {
            get
            {
                return _actualUmbraShadowColor;
            }
            set
            {
                _actualUmbraShadowColor = value;
                // Passes "ActualUmbraShadowColor", while the client name is
                // "actualUmbraShadowColor". Only the case of the first letter differs.
                this.MarkDirty("ActualUmbraShadowColor");
            }
        }
        /// <summary>
        /// Penumbra shadow color field, null until assigned. It is read back only through
        /// ActualPenumbraShadowColor below.
        /// </summary>
        private string _actualPenumbraShadowColor;
        /// <summary>
        /// Gets or sets the Button's property actualPenumbraShadowColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualPenumbraShadowColor")]
        public string ActualPenumbraShadowColor
        {
            get
            {
                return _actualPenumbraShadowColor;
            }
            set
            {
                _actualPenumbraShadowColor = value;
                // Null is an accepted assignment and still calls
                // MarkDirty("ActualPenumbraShadowColor"), so clearing the value goes through the
                // same path as setting it.
                this.MarkDirty("ActualPenumbraShadowColor");
            }
        }
        /// <summary>
        /// Ambient shadow color field, independent of the umbra and penumbra fields above.
        /// </summary>
        private string _actualAmbientShadowColor;
        /// <summary>
        /// Gets or sets the Button's property actualAmbientShadowColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualAmbientShadowColor")]
        public string ActualAmbientShadowColor
        {
            get
            {
                return _actualAmbientShadowColor;
            }
            set
            {
                _actualAmbientShadowColor = value;
                // The stored string is passed to no other member; only the name
                // "ActualAmbientShadowColor" goes to MarkDirty.
                this.MarkDirty("ActualAmbientShadowColor");
            }
        }
        /// <summary>
        /// Resting elevation is an int that starts at 0. There is no bound, so -1 or int.MaxValue
        /// is stored exactly as given.
        /// </summary>
        private int _actualRestingElevation;
        /// <summary>
        /// Gets or sets the Button's property actualRestingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualRestingElevation")]
        public int ActualRestingElevation
        {
            get
            {
                return _actualRestingElevation;
            }
            set
            {
                _actualRestingElevation = value;
                // Setting resting to 2 and hover to 8 leaves focus at 0 unless it is assigned too;
                // the three Actual elevations never derive from each other.
                this.MarkDirty("ActualRestingElevation");
            }
        }
        /// <summary>
        /// ActualFocusElevation field; an int with default 0, independent of the resting and hover
        /// elevations.
        /// </summary>
        private int _actualFocusElevation;
        /// <summary>
        /// Gets or sets the Button's property actualFocusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualFocusElevation")]
        public int ActualFocusElevation
        {
            get
            {
                return _actualFocusElevation;
            }
            set
            {
                _actualFocusElevation = value;
                // The key is "ActualFocusElevation", against the client name
                // "actualFocusElevation".
                this.MarkDirty("ActualFocusElevation");
            }
        }
        /// <summary>
        /// ActualHoverElevation field, 0 until assigned.
        /// </summary>
        private int _actualHoverElevation;
        /// <summary>
        /// Gets or sets the Button's property actualHoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualHoverElevation")]
        public int ActualHoverElevation
        {
            get
            {
                return _actualHoverElevation;
            }
            set
            {
                _actualHoverElevation = value;
                // Each assignment, including one that repeats the current value, calls
                // MarkDirty("ActualHoverElevation").
                this.MarkDirty("ActualHoverElevation");
            }
        }
        /// <summary>
        /// Ripple color as a string, null by default. It is separate from RippleColor and from
        /// every variant's ripple color.
        /// </summary>
        private string _actualRippleColor;
        /// <summary>
        /// Gets or sets the Button's property actualRippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualRippleColor")]
        public string ActualRippleColor
        {
            get
            {
                return _actualRippleColor;
            }
            set
            {
                _actualRippleColor = value;
                // Setting ActualRippleColor to "" stores an empty string, not null, and still
                // passes "ActualRippleColor".
                this.MarkDirty("ActualRippleColor");
            }
        }
        /// <summary>
        /// Each of the four Actual corner radii has its own double field. Setting BottomRight to 4
        /// leaves the other three at 0 if they were never assigned, so there is no shared radius
        /// value.
        /// </summary>
        private double _actualCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property actualCornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualCornerRadiusBottomRight")]
        public double ActualCornerRadiusBottomRight
        {
            get
            {
                return _actualCornerRadiusBottomRight;
            }
            set
            {
                _actualCornerRadiusBottomRight = value;
                // Passes "ActualCornerRadiusBottomRight"; negative or fractional radii such as
                // -2.5 are stored unchanged.
                this.MarkDirty("ActualCornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius, 0 until assigned. It is independent of the other three corners.
        /// </summary>
        private double _actualCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property actualCornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualCornerRadiusBottomLeft")]
        public double ActualCornerRadiusBottomLeft
        {
            get
            {
                return _actualCornerRadiusBottomLeft;
            }
            set
            {
                _actualCornerRadiusBottomLeft = value;
                // The key "ActualCornerRadiusBottomLeft" must match the property name if other
                // code compares against it.
                this.MarkDirty("ActualCornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius, a double that defaults to 0.
        /// </summary>
        private double _actualCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property actualCornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualCornerRadiusTopLeft")]
        public double ActualCornerRadiusTopLeft
        {
            get
            {
                return _actualCornerRadiusTopLeft;
            }
            set
            {
                _actualCornerRadiusTopLeft = value;
                // The value is stored before MarkDirty("ActualCornerRadiusTopLeft") runs, so the
                // getter already returns it during that call.
                this.MarkDirty("ActualCornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius, the last of the four Actual corners. To set all four, each must be
        /// assigned separately, which makes four MarkDirty calls.
        /// </summary>
        private double _actualCornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property actualCornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualCornerRadiusTopRight")]
        public double ActualCornerRadiusTopRight
        {
            get
            {
                return _actualCornerRadiusTopRight;
            }
            set
            {
                _actualCornerRadiusTopRight = value;
                // Passes "ActualCornerRadiusTopRight", while the client name is
                // "actualCornerRadiusTopRight".
                this.MarkDirty("ActualCornerRadiusTopRight");
            }
        }
        /// <summary>
        /// ActualBackgroundColor is stored independently of BackgroundColor. Assigning
        /// BackgroundColor "blue" leaves this field null unless it is set on its own.
        /// </summary>
        private string _actualBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property actualBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get
            {
                return _actualBackgroundColor;
            }
            set
            {
                _actualBackgroundColor = value;
                // The key is "ActualBackgroundColor". No color parsing happens, so an invalid
                // string is stored and passed along untouched.
                this.MarkDirty("ActualBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color among the Actual values, null until assigned.
        /// </summary>
        private string _actualDisabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property actualDisabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualDisabledBackgroundColor")]
        public string ActualDisabledBackgroundColor
        {
            get
            {
                return _actualDisabledBackgroundColor;
            }
            set
            {
                _actualDisabledBackgroundColor = value;
                // Passes "ActualDisabledBackgroundColor". Setting it does not change Disabled or
                // any other flag.
                this.MarkDirty("ActualDisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color, kept apart from ActualBorderColor.
        /// </summary>
        private string _actualDisabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property actualDisabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualDisabledBorderColor")]
        public string ActualDisabledBorderColor
        {
            get
            {
                return _actualDisabledBorderColor;
            }
            set
            {
                _actualDisabledBorderColor = value;
                // Passes "ActualDisabledBorderColor"; the stored value is the exact string
                // assigned.
                this.MarkDirty("ActualDisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color among the Actual values, separate from ActualTextColor.
        /// </summary>
        private string _actualDisabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property actualDisabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualDisabledTextColor")]
        public string ActualDisabledTextColor
        {
            get
            {
                return _actualDisabledTextColor;
            }
            set
            {
                _actualDisabledTextColor = value;
                // Passes "ActualDisabledTextColor" after storing the value, null included.
                this.MarkDirty("ActualDisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation is an int, 0 by default, with no range check.
        /// </summary>
        private int _actualDisabledElevation;
        /// <summary>
        /// Gets or sets the Button's property actualDisabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualDisabledElevation")]
        public int ActualDisabledElevation
        {
            get
            {
                return _actualDisabledElevation;
            }
            set
            {
                _actualDisabledElevation = value;
                // Passes "ActualDisabledElevation". Assigning 0 to a field already at 0 still
                // makes the call.
                this.MarkDirty("ActualDisabledElevation");
            }
        }
        /// <summary>
        /// ActualElevationMode is a string, not an enum, so any text is accepted and stored as
        /// given.
        /// </summary>
        private string _actualElevationMode;
        /// <summary>
        /// Gets or sets the Button's property actualElevationMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualElevationMode")]
        public string ActualElevationMode
        {
            get
            {
                return _actualElevationMode;
            }
            set
            {
                _actualElevationMode = value;
                // Passes "ActualElevationMode"; ElevationMode is a separate field that this setter
                // leaves alone.
                this.MarkDirty("ActualElevationMode");
            }
        }
        /// <summary>
        /// ActualTextColor field, null until assigned. It is independent of TextColor.
        /// </summary>
        private string _actualTextColor;
        /// <summary>
        /// Gets or sets the Button's property actualTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }
            set
            {
                _actualTextColor = value;
                // Passes "ActualTextColor", while the client name is "actualTextColor".
                this.MarkDirty("ActualTextColor");
            }
        }
        /// <summary>
        /// Hover text color among the Actual values, null by default.
        /// </summary>
        private string _actualHoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property actualHoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get
            {
                return _actualHoverTextColor;
            }
            set
            {
                _actualHoverTextColor = value;
                // Passes "ActualHoverTextColor". The hover and focus text colors never copy from
                // each other.
                this.MarkDirty("ActualHoverTextColor");
            }
        }
        /// <summary>
        /// Focus background color among the Actual values, null until set.
        /// </summary>
        private string _actualFocusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property actualFocusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualFocusBackgroundColor")]
        public string ActualFocusBackgroundColor
        {
            get
            {
                return _actualFocusBackgroundColor;
            }
            set
            {
                _actualFocusBackgroundColor = value;
                // Passes "ActualFocusBackgroundColor" once per assignment.
                this.MarkDirty("ActualFocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color among the Actual values, separate from the focus background.
        /// </summary>
        private string _actualFocusTextColor;
        /// <summary>
        /// Gets or sets the Button's property actualFocusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualFocusTextColor")]
        public string ActualFocusTextColor
        {
            get
            {
                return _actualFocusTextColor;
            }
            set
            {
                _actualFocusTextColor = value;
                // Passes "ActualFocusTextColor"; the getter returns the last stored string
                // verbatim.
                this.MarkDirty("ActualFocusTextColor");
            }
        }
        /// <summary>
        /// Hover background color among the Actual values, null until assigned.
        /// </summary>
        private string _actualHoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property actualHoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualHoverBackgroundColor")]
        public string ActualHoverBackgroundColor
        {
            get
            {
                return _actualHoverBackgroundColor;
            }
            set
            {
                _actualHoverBackgroundColor = value;
                // Passes "ActualHoverBackgroundColor"; BackgroundColor and ActualBackgroundColor
                // stay unchanged.
                this.MarkDirty("ActualHoverBackgroundColor");
            }
        }
        /// <summary>
        /// ActualBorderWidth is a double, 0 by default. A width such as 1.5 is kept exactly, with
        /// no rounding.
        /// </summary>
        private double _actualBorderWidth;
        /// <summary>
        /// Gets or sets the Button's property actualBorderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualBorderWidth")]
        public double ActualBorderWidth
        {
            get
            {
                return _actualBorderWidth;
            }
            set
            {
                _actualBorderWidth = value;
                // Passes "ActualBorderWidth" and accepts negative values without complaint.
                this.MarkDirty("ActualBorderWidth");
            }
        }
        /// <summary>
        /// RaisedBackgroundColor is stored separately from BackgroundColor and
        /// ActualBackgroundColor; assigning it changes neither of them.
        /// </summary>
        private string _raisedBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property raisedBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedBackgroundColor")]
        public string RaisedBackgroundColor
        {
            get
            {
                return _raisedBackgroundColor;
            }
            set
            {
                _raisedBackgroundColor = value;
                // Passes "RaisedBackgroundColor", while the client name is
                // "raisedBackgroundColor".
                this.MarkDirty("RaisedBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color of the Raised set, null until assigned.
        /// </summary>
        private string _raisedDisabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property raisedDisabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedDisabledBackgroundColor")]
        public string RaisedDisabledBackgroundColor
        {
            get
            {
                return _raisedDisabledBackgroundColor;
            }
            set
            {
                _raisedDisabledBackgroundColor = value;
                // Passes "RaisedDisabledBackgroundColor" after the field is written.
                this.MarkDirty("RaisedDisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color of the Raised set, independent of RaisedBorderColor.
        /// </summary>
        private string _raisedDisabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property raisedDisabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedDisabledBorderColor")]
        public string RaisedDisabledBorderColor
        {
            get
            {
                return _raisedDisabledBorderColor;
            }
            set
            {
                _raisedDisabledBorderColor = value;
                // Passes "RaisedDisabledBorderColor"; null is accepted and still makes the call.
                this.MarkDirty("RaisedDisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color of the Raised set, null by default.
        /// </summary>
        private string _raisedDisabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property raisedDisabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedDisabledTextColor")]
        public string RaisedDisabledTextColor
        {
            get
            {
                return _raisedDisabledTextColor;
            }
            set
            {
                _raisedDisabledTextColor = value;
                // Passes "RaisedDisabledTextColor"; RaisedTextColor, declared further down, is
                // unaffected.
                this.MarkDirty("RaisedDisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation of the Raised set; an int starting at 0, with no range limit.
        /// </summary>
        private int _raisedDisabledElevation;
        /// <summary>
        /// Gets or sets the Button's property raisedDisabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedDisabledElevation")]
        public int RaisedDisabledElevation
        {
            get
            {
                return _raisedDisabledElevation;
            }
            set
            {
                _raisedDisabledElevation = value;
                // Passes "RaisedDisabledElevation" on every write, equal values included.
                this.MarkDirty("RaisedDisabledElevation");
            }
        }
        /// <summary>
        /// Hover background color of the Raised set, null until assigned.
        /// </summary>
        private string _raisedHoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property raisedHoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedHoverBackgroundColor")]
        public string RaisedHoverBackgroundColor
        {
            get
            {
                return _raisedHoverBackgroundColor;
            }
            set
            {
                _raisedHoverBackgroundColor = value;
                // Passes "RaisedHoverBackgroundColor" after storing the string unchanged.
                this.MarkDirty("RaisedHoverBackgroundColor");
            }
        }
        /// <summary>
        /// Border color of the Raised set, separate from BorderColor and ActualBorderColor.
        /// </summary>
        private string _raisedBorderColor;
        /// <summary>
        /// Gets or sets the Button's property raisedBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedBorderColor")]
        public string RaisedBorderColor
        {
            get
            {
                return _raisedBorderColor;
            }
            set
            {
                _raisedBorderColor = value;
                // Passes "RaisedBorderColor", while the client name is "raisedBorderColor".
                this.MarkDirty("RaisedBorderColor");
            }
        }
        /// <summary>
        /// Resting elevation of the Raised set. It starts at 0, and 0 is also what a caller reads
        /// when it was never set.
        /// </summary>
        private int _raisedRestingElevation;
        /// <summary>
        /// Gets or sets the Button's property raisedRestingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedRestingElevation")]
        public int RaisedRestingElevation
        {
            get
            {
                return _raisedRestingElevation;
            }
            set
            {
                _raisedRestingElevation = value;
                // Passes "RaisedRestingElevation". Setting 3 here leaves the hover and focus
                // elevations of the Raised set untouched.
                this.MarkDirty("RaisedRestingElevation");
            }
        }
        /// <summary>
        /// Hover elevation of the Raised set, an independent int.
        /// </summary>
        private int _raisedHoverElevation;
        /// <summary>
        /// Gets or sets the Button's property raisedHoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedHoverElevation")]
        public int RaisedHoverElevation
        {
            get
            {
                return _raisedHoverElevation;
            }
            set
            {
                _raisedHoverElevation = value;
                // Passes "RaisedHoverElevation"; no ordering between resting and hover elevation
                // is enforced, so hover may be below resting.
                this.MarkDirty("RaisedHoverElevation");
            }
        }
        /// <summary>
        /// Focus elevation of the Raised set, 0 by default.
        /// </summary>
        private int _raisedFocusElevation;
        /// <summary>
        /// Gets or sets the Button's property raisedFocusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedFocusElevation")]
        public int RaisedFocusElevation
        {
            get
            {
                return _raisedFocusElevation;
            }
            set
            {
                _raisedFocusElevation = value;
                // Passes "RaisedFocusElevation" after writing the int as given.
                this.MarkDirty("RaisedFocusElevation");
            }
        }
        /// <summary>
        /// Border width of the Raised set, a double starting at 0.
        /// </summary>
        private double _raisedBorderWidth;
        /// <summary>
        /// Gets or sets the Button's property raisedBorderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedBorderWidth")]
        public double RaisedBorderWidth
        {
            get
            {
                return _raisedBorderWidth;
            }
            set
            {
                _raisedBorderWidth = value;
                // Passes "RaisedBorderWidth"; BorderWidth and ActualBorderWidth keep their own
                // values.
                this.MarkDirty("RaisedBorderWidth");
            }
        }
        /// <summary>
        /// Bottom-right radius of the Raised set. Like every corner field it defaults to 0 and is
        /// set on its own.
        /// </summary>
        private double _raisedCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property raisedCornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedCornerRadiusBottomRight")]
        public double RaisedCornerRadiusBottomRight
        {
            get
            {
                return _raisedCornerRadiusBottomRight;
            }
            set
            {
                _raisedCornerRadiusBottomRight = value;
                // Passes "RaisedCornerRadiusBottomRight"; a radius of 8 here gives no value to the
                // other three Raised corners.
                this.MarkDirty("RaisedCornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius of the Raised set, 0 until assigned.
        /// </summary>
        private double _raisedCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property raisedCornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedCornerRadiusBottomLeft")]
        public double RaisedCornerRadiusBottomLeft
        {
            get
            {
                return _raisedCornerRadiusBottomLeft;
            }
            set
            {
                _raisedCornerRadiusBottomLeft = value;
                // Passes "RaisedCornerRadiusBottomLeft" after the store.
                this.MarkDirty("RaisedCornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius of the Raised set.
        /// </summary>
        private double _raisedCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property raisedCornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedCornerRadiusTopLeft")]
        public double RaisedCornerRadiusTopLeft
        {
            get
            {
                return _raisedCornerRadiusTopLeft;
            }
            set
            {
                _raisedCornerRadiusTopLeft = value;
                // Passes "RaisedCornerRadiusTopLeft"; NaN and negative values are stored as given.
                this.MarkDirty("RaisedCornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius of the Raised set, the last of its four corners.
        /// </summary>
        private double _raisedCornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property raisedCornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedCornerRadiusTopRight")]
        public double RaisedCornerRadiusTopRight
        {
            get
            {
                return _raisedCornerRadiusTopRight;
            }
            set
            {
                _raisedCornerRadiusTopRight = value;
                // Passes "RaisedCornerRadiusTopRight", while the client name is
                // "raisedCornerRadiusTopRight".
                this.MarkDirty("RaisedCornerRadiusTopRight");
            }
        }
        /// <summary>
        /// Ripple color of the Raised set, separate from RippleColor and ActualRippleColor.
        /// </summary>
        private string _raisedRippleColor;
        /// <summary>
        /// Gets or sets the Button's property raisedRippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedRippleColor")]
        public string RaisedRippleColor
        {
            get
            {
                return _raisedRippleColor;
            }
            set
            {
                _raisedRippleColor = value;
                // Passes "RaisedRippleColor" once per assignment.
                this.MarkDirty("RaisedRippleColor");
            }
        }
        /// <summary>
        /// FlatBackgroundColor opens the Flat set. It mirrors the Raised set field for field but
        /// keeps its own storage.
        /// </summary>
        private string _flatBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property flatBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatBackgroundColor")]
        public string FlatBackgroundColor
        {
            get
            {
                return _flatBackgroundColor;
            }
            set
            {
                _flatBackgroundColor = value;
                // Passes "FlatBackgroundColor"; the Raised and Outlined background colors are
                // unaffected.
                this.MarkDirty("FlatBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color of the Flat set, null by default.
        /// </summary>
        private string _flatDisabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property flatDisabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatDisabledBackgroundColor")]
        public string FlatDisabledBackgroundColor
        {
            get
            {
                return _flatDisabledBackgroundColor;
            }
            set
            {
                _flatDisabledBackgroundColor = value;
                // Passes "FlatDisabledBackgroundColor" after the store.
                this.MarkDirty("FlatDisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color of the Flat set.
        /// </summary>
        private string _flatDisabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property flatDisabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatDisabledBorderColor")]
        public string FlatDisabledBorderColor
        {
            get
            {
                return _flatDisabledBorderColor;
            }
            set
            {
                _flatDisabledBorderColor = value;
                // Passes "FlatDisabledBorderColor"; the stored value is the exact string assigned.
                this.MarkDirty("FlatDisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color of the Flat set, null until assigned.
        /// </summary>
        private string _flatDisabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property flatDisabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatDisabledTextColor")]
        public string FlatDisabledTextColor
        {
            get
            {
                return _flatDisabledTextColor;
            }
            set
            {
                _flatDisabledTextColor = value;
                // Passes "FlatDisabledTextColor", with null accepted.
                this.MarkDirty("FlatDisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation of the Flat set; an int starting at 0.
        /// </summary>
        private int _flatDisabledElevation;
        /// <summary>
        /// Gets or sets the Button's property flatDisabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatDisabledElevation")]
        public int FlatDisabledElevation
        {
            get
            {
                return _flatDisabledElevation;
            }
            set
            {
                _flatDisabledElevation = value;
                // Passes "FlatDisabledElevation" even when the new value equals the old one.
                this.MarkDirty("FlatDisabledElevation");
            }
        }
        /// <summary>
        /// Hover background color of the Flat set.
        /// </summary>
        private string _flatHoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property flatHoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatHoverBackgroundColor")]
        public string FlatHoverBackgroundColor
        {
            get
            {
                return _flatHoverBackgroundColor;
            }
            set
            {
                _flatHoverBackgroundColor = value;
                // Passes "FlatHoverBackgroundColor" after writing the field.
                this.MarkDirty("FlatHoverBackgroundColor");
            }
        }
        /// <summary>
        /// Border color of the Flat set, independent of the other sets' border colors.
        /// </summary>
        private string _flatBorderColor;
        /// <summary>
        /// Gets or sets the Button's property flatBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatBorderColor")]
        public string FlatBorderColor
        {
            get
            {
                return _flatBorderColor;
            }
            set
            {
                _flatBorderColor = value;
                // Passes "FlatBorderColor", while the client name is "flatBorderColor".
                this.MarkDirty("FlatBorderColor");
            }
        }
        /// <summary>
        /// Resting elevation of the Flat set, 0 by default.
        /// </summary>
        private int _flatRestingElevation;
        /// <summary>
        /// Gets or sets the Button's property flatRestingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatRestingElevation")]
        public int FlatRestingElevation
        {
            get
            {
                return _flatRestingElevation;
            }
            set
            {
                _flatRestingElevation = value;
                // Passes "FlatRestingElevation"; no bounds are applied to the int.
                this.MarkDirty("FlatRestingElevation");
            }
        }
        /// <summary>
        /// Hover elevation of the Flat set.
        /// </summary>
        private int _flatHoverElevation;
        /// <summary>
        /// Gets or sets the Button's property flatHoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatHoverElevation")]
        public int FlatHoverElevation
        {
            get
            {
                return _flatHoverElevation;
            }
            set
            {
                _flatHoverElevation = value;
                // Passes "FlatHoverElevation"; resting, hover and focus are never reconciled with
                // each other here.
                this.MarkDirty("FlatHoverElevation");
            }
        }
        /// <summary>
        /// Focus elevation of the Flat set, 0 until assigned.
        /// </summary>
        private int _flatFocusElevation;
        /// <summary>
        /// Gets or sets the Button's property flatFocusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatFocusElevation")]
        public int FlatFocusElevation
        {
            get
            {
                return _flatFocusElevation;
            }
            set
            {
                _flatFocusElevation = value;
                // Passes "FlatFocusElevation" after the store.
                this.MarkDirty("FlatFocusElevation");
            }
        }
        /// <summary>
        /// Ripple color of the Flat set, null by default.
        /// </summary>
        private string _flatRippleColor;
        /// <summary>
        /// Gets or sets the Button's property flatRippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatRippleColor")]
        public string FlatRippleColor
        {
            get
            {
                return _flatRippleColor;
            }
            set
            {
                _flatRippleColor = value;
                // Passes "FlatRippleColor"; RippleColor stays as it was.
                this.MarkDirty("FlatRippleColor");
            }
        }
        /// <summary>
        /// Text color of the Flat set, separate from TextColor.
        /// </summary>
        private string _flatTextColor;
        /// <summary>
        /// Gets or sets the Button's property flatTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatTextColor")]
        public string FlatTextColor
        {
            get
            {
                return _flatTextColor;
            }
            set
            {
                _flatTextColor = value;
                // Passes "FlatTextColor" once per assignment.
                this.MarkDirty("FlatTextColor");
            }
        }
        /// <summary>
        /// Hover text color of the Flat set.
        /// </summary>
        private string _flatHoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property flatHoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatHoverTextColor")]
        public string FlatHoverTextColor
        {
            get
            {
                return _flatHoverTextColor;
            }
            set
            {
                _flatHoverTextColor = value;
                // Passes "FlatHoverTextColor"; an empty string is stored as empty, not turned into
                // null.
                this.MarkDirty("FlatHoverTextColor");
            }
        }
        /// <summary>
        /// Focus background color of the Flat set.
        /// </summary>
        private string _flatFocusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property flatFocusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatFocusBackgroundColor")]
        public string FlatFocusBackgroundColor
        {
            get
            {
                return _flatFocusBackgroundColor;
            }
            set
            {
                _flatFocusBackgroundColor = value;
                // Passes "FlatFocusBackgroundColor" after the store.
                this.MarkDirty("FlatFocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color of the Flat set, null until assigned.
        /// </summary>
        private string _flatFocusTextColor;
        /// <summary>
        /// Gets or sets the Button's property flatFocusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatFocusTextColor")]
        public string FlatFocusTextColor
        {
            get
            {
                return _flatFocusTextColor;
            }
            set
            {
                _flatFocusTextColor = value;
                // Passes "FlatFocusTextColor", while the client name is "flatFocusTextColor".
                this.MarkDirty("FlatFocusTextColor");
            }
        }
        /// <summary>
        /// Border width of the Flat set, a double starting at 0.
        /// </summary>
        private double _flatBorderWidth;
        /// <summary>
        /// Gets or sets the Button's property flatBorderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatBorderWidth")]
        public double FlatBorderWidth
        {
            get
            {
                return _flatBorderWidth;
            }
            set
            {
                _flatBorderWidth = value;
                // Passes "FlatBorderWidth"; a width of 0.5 is kept exactly as given.
                this.MarkDirty("FlatBorderWidth");
            }
        }
        /// <summary>
        /// Bottom-right radius of the Flat set; each Flat corner is its own double.
        /// </summary>
        private double _flatCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property flatCornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatCornerRadiusBottomRight")]
        public double FlatCornerRadiusBottomRight
        {
            get
            {
                return _flatCornerRadiusBottomRight;
            }
            set
            {
                _flatCornerRadiusBottomRight = value;
                // Passes "FlatCornerRadiusBottomRight"; the remaining Flat corners keep their
                // values.
                this.MarkDirty("FlatCornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius of the Flat set, 0 by default.
        /// </summary>
        private double _flatCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property flatCornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatCornerRadiusBottomLeft")]
        public double FlatCornerRadiusBottomLeft
        {
            get
            {
                return _flatCornerRadiusBottomLeft;
            }
            set
            {
                _flatCornerRadiusBottomLeft = value;
                // Passes "FlatCornerRadiusBottomLeft" after the store.
                this.MarkDirty("FlatCornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius of the Flat set.
        /// </summary>
        private double _flatCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property flatCornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatCornerRadiusTopLeft")]
        public double FlatCornerRadiusTopLeft
        {
            get
            {
                return _flatCornerRadiusTopLeft;
            }
            set
            {
                _flatCornerRadiusTopLeft = value;
                // Passes "FlatCornerRadiusTopLeft", with no range check.
                this.MarkDirty("FlatCornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius of the Flat set, the last Flat corner.
        /// </summary>
        private double _flatCornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property flatCornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flatCornerRadiusTopRight")]
        public double FlatCornerRadiusTopRight
        {
            get
            {
                return _flatCornerRadiusTopRight;
            }
            set
            {
                _flatCornerRadiusTopRight = value;
                // Passes "FlatCornerRadiusTopRight". Setting all four Flat corners to 4 takes four
                // assignments and four calls.
                this.MarkDirty("FlatCornerRadiusTopRight");
            }
        }
        /// <summary>
        /// BackgroundColor has no variant prefix and is independent of the Actual, Raised, Flat,
        /// Outlined, Fab and Icon background colors.
        /// </summary>
        private string _backgroundColor;
        /// <summary>
        /// Gets or sets the Button's property backgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
                // Passes "BackgroundColor"; nothing here copies it into ActualBackgroundColor.
                this.MarkDirty("BackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color without a variant prefix, null until assigned.
        /// </summary>
        private string _disabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property disabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disabledBackgroundColor")]
        public string DisabledBackgroundColor
        {
            get
            {
                return _disabledBackgroundColor;
            }
            set
            {
                _disabledBackgroundColor = value;
                // Passes "DisabledBackgroundColor"; the Disabled flag is a separate bool that this
                // setter never reads.
                this.MarkDirty("DisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color without a variant prefix.
        /// </summary>
        private string _disabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property disabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disabledBorderColor")]
        public string DisabledBorderColor
        {
            get
            {
                return _disabledBorderColor;
            }
            set
            {
                _disabledBorderColor = value;
                // Passes "DisabledBorderColor" after storing the string.
                this.MarkDirty("DisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color without a variant prefix.
        /// </summary>
        private string _disabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property disabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disabledTextColor")]
        public string DisabledTextColor
        {
            get
            {
                return _disabledTextColor;
            }
            set
            {
                _disabledTextColor = value;
                // Passes "DisabledTextColor", with null accepted.
                this.MarkDirty("DisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation without a variant prefix; an int starting at 0.
        /// </summary>
        private int _disabledElevation;
        /// <summary>
        /// Gets or sets the Button's property disabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disabledElevation")]
        public int DisabledElevation
        {
            get
            {
                return _disabledElevation;
            }
            set
            {
                _disabledElevation = value;
                // Passes "DisabledElevation" on every assignment.
                this.MarkDirty("DisabledElevation");
            }
        }
        /// <summary>
        /// ElevationMode is free text, so values are stored exactly as written, case included.
        /// </summary>
        private string _elevationMode;
        /// <summary>
        /// Gets or sets the Button's property elevationMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("elevationMode")]
        public string ElevationMode
        {
            get
            {
                return _elevationMode;
            }
            set
            {
                _elevationMode = value;
                // Passes "ElevationMode"; ActualElevationMode is not updated from it.
                this.MarkDirty("ElevationMode");
            }
        }
        /// <summary>
        /// Hover background color without a variant prefix.
        /// </summary>
        private string _hoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property hoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("hoverBackgroundColor")]
        public string HoverBackgroundColor
        {
            get
            {
                return _hoverBackgroundColor;
            }
            set
            {
                _hoverBackgroundColor = value;
                // Passes "HoverBackgroundColor" after the store.
                this.MarkDirty("HoverBackgroundColor");
            }
        }
        /// <summary>
        /// Border color without a variant prefix, null by default.
        /// </summary>
        private string _borderColor;
        /// <summary>
        /// Gets or sets the Button's property borderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("borderColor")]
        public string BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                // Passes "BorderColor", while the client name is "borderColor".
                this.MarkDirty("BorderColor");
            }
        }
        /// <summary>
        /// Resting elevation without a variant prefix, 0 until assigned.
        /// </summary>
        private int _restingElevation;
        /// <summary>
        /// Gets or sets the Button's property restingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("restingElevation")]
        public int RestingElevation
        {
            get
            {
                return _restingElevation;
            }
            set
            {
                _restingElevation = value;
                // Passes "RestingElevation"; the int is stored with no bounds.
                this.MarkDirty("RestingElevation");
            }
        }
        /// <summary>
        /// Hover elevation without a variant prefix.
        /// </summary>
        private int _hoverElevation;
        /// <summary>
        /// Gets or sets the Button's property hoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("hoverElevation")]
        public int HoverElevation
        {
            get
            {
                return _hoverElevation;
            }
            set
            {
                _hoverElevation = value;
                // Passes "HoverElevation"; IsHover, a separate bool, is not consulted.
                this.MarkDirty("HoverElevation");
            }
        }
        /// <summary>
        /// Focus elevation without a variant prefix.
        /// </summary>
        private int _focusElevation;
        /// <summary>
        /// Gets or sets the Button's property focusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("focusElevation")]
        public int FocusElevation
        {
            get
            {
                return _focusElevation;
            }
            set
            {
                _focusElevation = value;
                // Passes "FocusElevation"; setting it does not change Focused.
                this.MarkDirty("FocusElevation");
            }
        }
        /// <summary>
        /// FontFamily is one of seven properties that carry NativePropertyAttribute besides
        /// ClientNameAttribute; its field starts null.
        /// </summary>
        private string _fontFamily;
        /// <summary>
        /// Gets or sets the Button's property fontFamily.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fontFamily")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                _fontFamily = value;
                // The setter works like those of unmarked properties: it stores the value and
                // passes "FontFamily", whatever the attribute.
                this.MarkDirty("FontFamily");
            }
        }
        /// <summary>
        /// FontSize is a double, unlike the string font properties around it, so a size such as 14
        /// is stored as 14.0 with no unit attached.
        /// </summary>
        private double _fontSize;
        /// <summary>
        /// Gets or sets the Button's property fontSize.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fontSize")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                // Passes "FontSize"; 0, the default, and negative sizes are both stored as given.
                this.MarkDirty("FontSize");
            }
        }
        /// <summary>
        /// FontStyle is a string with NativePropertyAttribute, null until assigned.
        /// </summary>
        private string _fontStyle;
        /// <summary>
        /// Gets or sets the Button's property fontStyle.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fontStyle")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                // Passes "FontStyle" after storing the text verbatim.
                this.MarkDirty("FontStyle");
            }
        }
        /// <summary>
        /// FontWeight is a string, so "bold" and "700" are both kept as text, and this class never
        /// converts one into the other.
        /// </summary>
        private string _fontWeight;
        /// <summary>
        /// Gets or sets the Button's property fontWeight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fontWeight")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                // Passes "FontWeight", the last of the four font properties that carry
                // NativePropertyAttribute.
                this.MarkDirty("FontWeight");
            }
        }
        /// <summary>
        /// Text color without a variant prefix, null by default.
        /// </summary>
        private string _textColor;
        /// <summary>
        /// Gets or sets the Button's property textColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                // Passes "TextColor"; ActualTextColor and the variant text colors are unchanged.
                this.MarkDirty("TextColor");
            }
        }
        /// <summary>
        /// Hover text color without a variant prefix.
        /// </summary>
        private string _hoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property hoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("hoverTextColor")]
        public string HoverTextColor
        {
            get
            {
                return _hoverTextColor;
            }
            set
            {
                _hoverTextColor = value;
                // Passes "HoverTextColor" after the store.
                this.MarkDirty("HoverTextColor");
            }
        }
        /// <summary>
        /// Ripple color without a variant prefix.
        /// </summary>
        private string _rippleColor;
        /// <summary>
        /// Gets or sets the Button's property rippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("rippleColor")]
        public string RippleColor
        {
            get
            {
                return _rippleColor;
            }
            set
            {
                _rippleColor = value;
                // Passes "RippleColor"; the DisableRipple flag is stored separately and is not
                // checked here.
                this.MarkDirty("RippleColor");
            }
        }
        /// <summary>
        /// RaisedTextColor is declared here, apart from the other Raised fields, but it is stored
        /// and set the same way.
        /// </summary>
        private string _raisedTextColor;
        /// <summary>
        /// Gets or sets the Button's property raisedTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedTextColor")]
        public string RaisedTextColor
        {
            get
            {
                return _raisedTextColor;
            }
            set
            {
                _raisedTextColor = value;
                // Passes "RaisedTextColor", while the client name is "raisedTextColor".
                this.MarkDirty("RaisedTextColor");
            }
        }
        /// <summary>
        /// Hover text color of the Raised set.
        /// </summary>
        private string _raisedHoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property raisedHoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedHoverTextColor")]
        public string RaisedHoverTextColor
        {
            get
            {
                return _raisedHoverTextColor;
            }
            set
            {
                _raisedHoverTextColor = value;
                // Passes "RaisedHoverTextColor" after the store.
                this.MarkDirty("RaisedHoverTextColor");
            }
        }
        /// <summary>
        /// Focus background color of the Raised set.
        /// </summary>
        private string _raisedFocusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property raisedFocusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedFocusBackgroundColor")]
        public string RaisedFocusBackgroundColor
        {
            get
            {
                return _raisedFocusBackgroundColor;
            }
            set
            {
                _raisedFocusBackgroundColor = value;
                // Passes "RaisedFocusBackgroundColor"; null is stored and the call still happens.
                this.MarkDirty("RaisedFocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color of the Raised set, null until assigned.
        /// </summary>
        private string _raisedFocusTextColor;
        /// <summary>
        /// Gets or sets the Button's property raisedFocusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("raisedFocusTextColor")]
        public string RaisedFocusTextColor
        {
            get
            {
                return _raisedFocusTextColor;
            }
            set
            {
                _raisedFocusTextColor = value;
                // Passes "RaisedFocusTextColor" once per assignment.
                this.MarkDirty("RaisedFocusTextColor");
            }
        }
        /// <summary>
        /// Focus background color without a variant prefix.
        /// </summary>
        private string _focusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property focusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("focusBackgroundColor")]
        public string FocusBackgroundColor
        {
            get
            {
                return _focusBackgroundColor;
            }
            set
            {
                _focusBackgroundColor = value;
                // Passes "FocusBackgroundColor"; it depends neither on Focused nor on
                // IsFocusStyleEnabled.
                this.MarkDirty("FocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color without a variant prefix.
        /// </summary>
        private string _focusTextColor;
        /// <summary>
        /// Gets or sets the Button's property focusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("focusTextColor")]
        public string FocusTextColor
        {
            get
            {
                return _focusTextColor;
            }
            set
            {
                _focusTextColor = value;
                // Passes "FocusTextColor" after the store.
                this.MarkDirty("FocusTextColor");
            }
        }
        /// <summary>
        /// Border width without a variant prefix, a double starting at 0.
        /// </summary>
        private double _borderWidth;
        /// <summary>
        /// Gets or sets the Button's property borderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("borderWidth")]
        public double BorderWidth
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
                // Passes "BorderWidth"; setting 2 leaves the Actual and variant border widths
                // unchanged.
                this.MarkDirty("BorderWidth");
            }
        }
        /// <summary>
        /// Bottom-right radius without a variant prefix; this set also has four independent
        /// corners.
        /// </summary>
        private double _cornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property cornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("cornerRadiusBottomRight")]
        public double CornerRadiusBottomRight
        {
            get
            {
                return _cornerRadiusBottomRight;
            }
            set
            {
                _cornerRadiusBottomRight = value;
                // Passes "CornerRadiusBottomRight", while the client name is
                // "cornerRadiusBottomRight".
                this.MarkDirty("CornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius without a variant prefix.
        /// </summary>
        private double _cornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property cornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("cornerRadiusBottomLeft")]
        public double CornerRadiusBottomLeft
        {
            get
            {
                return _cornerRadiusBottomLeft;
            }
            set
            {
                _cornerRadiusBottomLeft = value;
                // Passes "CornerRadiusBottomLeft" after the store.
                this.MarkDirty("CornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius without a variant prefix, 0 until assigned.
        /// </summary>
        private double _cornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property cornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("cornerRadiusTopLeft")]
        public double CornerRadiusTopLeft
        {
            get
            {
                return _cornerRadiusTopLeft;
            }
            set
            {
                _cornerRadiusTopLeft = value;
                // Passes "CornerRadiusTopLeft"; no value is shared with the other corners.
                this.MarkDirty("CornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius without a variant prefix.
        /// </summary>
        private double _cornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property cornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("cornerRadiusTopRight")]
        public double CornerRadiusTopRight
        {
            get
            {
                return _cornerRadiusTopRight;
            }
            set
            {
                _cornerRadiusTopRight = value;
                // Passes "CornerRadiusTopRight" after writing the double as given.
                this.MarkDirty("CornerRadiusTopRight");
            }
        }
        /// <summary>
        /// OutlinedBackgroundColor opens the Outlined set, which has the same shape as the Raised
        /// and Flat sets but its own fields.
        /// </summary>
        private string _outlinedBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedBackgroundColor")]
        public string OutlinedBackgroundColor
        {
            get
            {
                return _outlinedBackgroundColor;
            }
            set
            {
                _outlinedBackgroundColor = value;
                // Passes "OutlinedBackgroundColor"; the other sets' backgrounds stay as they were.
                this.MarkDirty("OutlinedBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color of the Outlined set.
        /// </summary>
        private string _outlinedDisabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedDisabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedDisabledBackgroundColor")]
        public string OutlinedDisabledBackgroundColor
        {
            get
            {
                return _outlinedDisabledBackgroundColor;
            }
            set
            {
                _outlinedDisabledBackgroundColor = value;
                // Passes "OutlinedDisabledBackgroundColor" after the store.
                this.MarkDirty("OutlinedDisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color of the Outlined set.
        /// </summary>
        private string _outlinedDisabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedDisabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedDisabledBorderColor")]
        public string OutlinedDisabledBorderColor
        {
            get
            {
                return _outlinedDisabledBorderColor;
            }
            set
            {
                _outlinedDisabledBorderColor = value;
                // Passes "OutlinedDisabledBorderColor", with null accepted.
                this.MarkDirty("OutlinedDisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color of the Outlined set.
        /// </summary>
        private string _outlinedDisabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedDisabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedDisabledTextColor")]
        public string OutlinedDisabledTextColor
        {
            get
            {
                return _outlinedDisabledTextColor;
            }
            set
            {
                _outlinedDisabledTextColor = value;
                // Passes "OutlinedDisabledTextColor" once per assignment.
                this.MarkDirty("OutlinedDisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation of the Outlined set; an int starting at 0.
        /// </summary>
        private int _outlinedDisabledElevation;
        /// <summary>
        /// Gets or sets the Button's property outlinedDisabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedDisabledElevation")]
        public int OutlinedDisabledElevation
        {
            get
            {
                return _outlinedDisabledElevation;
            }
            set
            {
                _outlinedDisabledElevation = value;
                // Passes "OutlinedDisabledElevation"; any int, negative included, is stored.
                this.MarkDirty("OutlinedDisabledElevation");
            }
        }
        /// <summary>
        /// Hover background color of the Outlined set.
        /// </summary>
        private string _outlinedHoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedHoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedHoverBackgroundColor")]
        public string OutlinedHoverBackgroundColor
        {
            get
            {
                return _outlinedHoverBackgroundColor;
            }
            set
            {
                _outlinedHoverBackgroundColor = value;
                // Passes "OutlinedHoverBackgroundColor" after the store.
                this.MarkDirty("OutlinedHoverBackgroundColor");
            }
        }
        /// <summary>
        /// Border color of the Outlined set, null until assigned.
        /// </summary>
        private string _outlinedBorderColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedBorderColor")]
        public string OutlinedBorderColor
        {
            get
            {
                return _outlinedBorderColor;
            }
            set
            {
                _outlinedBorderColor = value;
                // Passes "OutlinedBorderColor"; OutlinedBorderWidth is separate and stays at its
                // own value.
                this.MarkDirty("OutlinedBorderColor");
            }
        }
        /// <summary>
        /// Resting elevation of the Outlined set, 0 by default.
        /// </summary>
        private int _outlinedRestingElevation;
        /// <summary>
        /// Gets or sets the Button's property outlinedRestingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedRestingElevation")]
        public int OutlinedRestingElevation
        {
            get
            {
                return _outlinedRestingElevation;
            }
            set
            {
                _outlinedRestingElevation = value;
                // Passes "OutlinedRestingElevation" after the store.
                this.MarkDirty("OutlinedRestingElevation");
            }
        }
        /// <summary>
        /// Hover elevation of the Outlined set.
        /// </summary>
        private int _outlinedHoverElevation;
        /// <summary>
        /// Gets or sets the Button's property outlinedHoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedHoverElevation")]
        public int OutlinedHoverElevation
        {
            get
            {
                return _outlinedHoverElevation;
            }
            set
            {
                _outlinedHoverElevation = value;
                // Passes "OutlinedHoverElevation"; equal values still make the call.
                this.MarkDirty("OutlinedHoverElevation");
            }
        }
        /// <summary>
        /// Focus elevation of the Outlined set.
        /// </summary>
        private int _outlinedFocusElevation;
        /// <summary>
        /// Gets or sets the Button's property outlinedFocusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedFocusElevation")]
        public int OutlinedFocusElevation
        {
            get
            {
                return _outlinedFocusElevation;
            }
            set
            {
                _outlinedFocusElevation = value;
                // Passes "OutlinedFocusElevation", while the client name is
                // "outlinedFocusElevation".
                this.MarkDirty("OutlinedFocusElevation");
            }
        }
        /// <summary>
        /// Border width of the Outlined set, a double starting at 0.
        /// </summary>
        private double _outlinedBorderWidth;
        /// <summary>
        /// Gets or sets the Button's property outlinedBorderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedBorderWidth")]
        public double OutlinedBorderWidth
        {
            get
            {
                return _outlinedBorderWidth;
            }
            set
            {
                _outlinedBorderWidth = value;
                // Passes "OutlinedBorderWidth"; a width of 1 is stored as 1.0, with no unit
                // attached.
                this.MarkDirty("OutlinedBorderWidth");
            }
        }
        /// <summary>
        /// Bottom-right radius of the Outlined set.
        /// </summary>
        private double _outlinedCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property outlinedCornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedCornerRadiusBottomRight")]
        public double OutlinedCornerRadiusBottomRight
        {
            get
            {
                return _outlinedCornerRadiusBottomRight;
            }
            set
            {
                _outlinedCornerRadiusBottomRight = value;
                // Passes "OutlinedCornerRadiusBottomRight" after the store.
                this.MarkDirty("OutlinedCornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius of the Outlined set.
        /// </summary>
        private double _outlinedCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property outlinedCornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedCornerRadiusBottomLeft")]
        public double OutlinedCornerRadiusBottomLeft
        {
            get
            {
                return _outlinedCornerRadiusBottomLeft;
            }
            set
            {
                _outlinedCornerRadiusBottomLeft = value;
                // Passes "OutlinedCornerRadiusBottomLeft"; the other corners are not touched.
                this.MarkDirty("OutlinedCornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius of the Outlined set.
        /// </summary>
        private double _outlinedCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property outlinedCornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedCornerRadiusTopLeft")]
        public double OutlinedCornerRadiusTopLeft
        {
            get
            {
                return _outlinedCornerRadiusTopLeft;
            }
            set
            {
                _outlinedCornerRadiusTopLeft = value;
                // Passes "OutlinedCornerRadiusTopLeft" after the store.
                this.MarkDirty("OutlinedCornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius of the Outlined set, its last corner.
        /// </summary>
        private double _outlinedCornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property outlinedCornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedCornerRadiusTopRight")]
        public double OutlinedCornerRadiusTopRight
        {
            get
            {
                return _outlinedCornerRadiusTopRight;
            }
            set
            {
                _outlinedCornerRadiusTopRight = value;
                // Passes "OutlinedCornerRadiusTopRight"; NaN is stored as given.
                this.MarkDirty("OutlinedCornerRadiusTopRight");
            }
        }
        /// <summary>
        /// Ripple color of the Outlined set.
        /// </summary>
        private string _outlinedRippleColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedRippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedRippleColor")]
        public string OutlinedRippleColor
        {
            get
            {
                return _outlinedRippleColor;
            }
            set
            {
                _outlinedRippleColor = value;
                // Passes "OutlinedRippleColor" once per assignment.
                this.MarkDirty("OutlinedRippleColor");
            }
        }
        /// <summary>
        /// Text color of the Outlined set, null by default.
        /// </summary>
        private string _outlinedTextColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedTextColor")]
        public string OutlinedTextColor
        {
            get
            {
                return _outlinedTextColor;
            }
            set
            {
                _outlinedTextColor = value;
                // Passes "OutlinedTextColor" after the store.
                this.MarkDirty("OutlinedTextColor");
            }
        }
        /// <summary>
        /// Hover text color of the Outlined set.
        /// </summary>
        private string _outlinedHoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedHoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedHoverTextColor")]
        public string OutlinedHoverTextColor
        {
            get
            {
                return _outlinedHoverTextColor;
            }
            set
            {
                _outlinedHoverTextColor = value;
                // Passes "OutlinedHoverTextColor", with null accepted.
                this.MarkDirty("OutlinedHoverTextColor");
            }
        }
        /// <summary>
        /// Focus background color of the Outlined set.
        /// </summary>
        private string _outlinedFocusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedFocusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedFocusBackgroundColor")]
        public string OutlinedFocusBackgroundColor
        {
            get
            {
                return _outlinedFocusBackgroundColor;
            }
            set
            {
                _outlinedFocusBackgroundColor = value;
                // Passes "OutlinedFocusBackgroundColor" after the store.
                this.MarkDirty("OutlinedFocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color of the Outlined set, the last Outlined field.
        /// </summary>
        private string _outlinedFocusTextColor;
        /// <summary>
        /// Gets or sets the Button's property outlinedFocusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("outlinedFocusTextColor")]
        public string OutlinedFocusTextColor
        {
            get
            {
                return _outlinedFocusTextColor;
            }
            set
            {
                _outlinedFocusTextColor = value;
                // Passes "OutlinedFocusTextColor", while the client name is
                // "outlinedFocusTextColor".
                this.MarkDirty("OutlinedFocusTextColor");
            }
        }
        /// <summary>
        /// FabBackgroundColor opens the Fab set, whose fields mirror the Outlined set one for one.
        /// </summary>
        private string _fabBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property fabBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabBackgroundColor")]
        public string FabBackgroundColor
        {
            get
            {
                return _fabBackgroundColor;
            }
            set
            {
                _fabBackgroundColor = value;
                // Passes "FabBackgroundColor"; BackgroundColor is left as it was.
                this.MarkDirty("FabBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color of the Fab set.
        /// </summary>
        private string _fabDisabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property fabDisabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabDisabledBackgroundColor")]
        public string FabDisabledBackgroundColor
        {
            get
            {
                return _fabDisabledBackgroundColor;
            }
            set
            {
                _fabDisabledBackgroundColor = value;
                // Passes "FabDisabledBackgroundColor" after the store.
                this.MarkDirty("FabDisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color of the Fab set.
        /// </summary>
        private string _fabDisabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property fabDisabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabDisabledBorderColor")]
        public string FabDisabledBorderColor
        {
            get
            {
                return _fabDisabledBorderColor;
            }
            set
            {
                _fabDisabledBorderColor = value;
                // Passes "FabDisabledBorderColor" once per assignment.
                this.MarkDirty("FabDisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color of the Fab set, null until assigned.
        /// </summary>
        private string _fabDisabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property fabDisabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabDisabledTextColor")]
        public string FabDisabledTextColor
        {
            get
            {
                return _fabDisabledTextColor;
            }
            set
            {
                _fabDisabledTextColor = value;
                // Passes "FabDisabledTextColor", with null accepted.
                this.MarkDirty("FabDisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation of the Fab set; an int starting at 0.
        /// </summary>
        private int _fabDisabledElevation;
        /// <summary>
        /// Gets or sets the Button's property fabDisabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabDisabledElevation")]
        public int FabDisabledElevation
        {
            get
            {
                return _fabDisabledElevation;
            }
            set
            {
                _fabDisabledElevation = value;
                // Passes "FabDisabledElevation", with no bounds on the value.
                this.MarkDirty("FabDisabledElevation");
            }
        }
        /// <summary>
        /// Hover background color of the Fab set.
        /// </summary>
        private string _fabHoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property fabHoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabHoverBackgroundColor")]
        public string FabHoverBackgroundColor
        {
            get
            {
                return _fabHoverBackgroundColor;
            }
            set
            {
                _fabHoverBackgroundColor = value;
                // Passes "FabHoverBackgroundColor" after the store.
                this.MarkDirty("FabHoverBackgroundColor");
            }
        }
        /// <summary>
        /// Border color of the Fab set.
        /// </summary>
        private string _fabBorderColor;
        /// <summary>
        /// Gets or sets the Button's property fabBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabBorderColor")]
        public string FabBorderColor
        {
            get
            {
                return _fabBorderColor;
            }
            set
            {
                _fabBorderColor = value;
                // Passes "FabBorderColor", while the client name is "fabBorderColor".
                this.MarkDirty("FabBorderColor");
            }
        }
        /// <summary>
        /// Resting elevation of the Fab set, 0 by default.
        /// </summary>
        private int _fabRestingElevation;
        /// <summary>
        /// Gets or sets the Button's property fabRestingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabRestingElevation")]
        public int FabRestingElevation
        {
            get
            {
                return _fabRestingElevation;
            }
            set
            {
                _fabRestingElevation = value;
                // Passes "FabRestingElevation" after the store.
                this.MarkDirty("FabRestingElevation");
            }
        }
        /// <summary>
        /// Hover elevation of the Fab set.
        /// </summary>
        private int _fabHoverElevation;
        /// <summary>
        /// Gets or sets the Button's property fabHoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabHoverElevation")]
        public int FabHoverElevation
        {
            get
            {
                return _fabHoverElevation;
            }
            set
            {
                _fabHoverElevation = value;
                // Passes "FabHoverElevation"; repeated equal values are not filtered out.
                this.MarkDirty("FabHoverElevation");
            }
        }
        /// <summary>
        /// Focus elevation of the Fab set.
        /// </summary>
        private int _fabFocusElevation;
        /// <summary>
        /// Gets or sets the Button's property fabFocusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabFocusElevation")]
        public int FabFocusElevation
        {
            get
            {
                return _fabFocusElevation;
            }
            set
            {
                _fabFocusElevation = value;
                // Passes "FabFocusElevation" after the store.
                this.MarkDirty("FabFocusElevation");
            }
        }
        /// <summary>
        /// Border width of the Fab set, a double starting at 0.
        /// </summary>
        private double _fabBorderWidth;
        /// <summary>
        /// Gets or sets the Button's property fabBorderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabBorderWidth")]
        public double FabBorderWidth
        {
            get
            {
                return _fabBorderWidth;
            }
            set
            {
                _fabBorderWidth = value;
                // Passes "FabBorderWidth"; the value is kept exactly, fractions included.
                this.MarkDirty("FabBorderWidth");
            }
        }
        /// <summary>
        /// Bottom-right radius of the Fab set.
        /// </summary>
        private double _fabCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property fabCornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabCornerRadiusBottomRight")]
        public double FabCornerRadiusBottomRight
        {
            get
            {
                return _fabCornerRadiusBottomRight;
            }
            set
            {
                _fabCornerRadiusBottomRight = value;
                // Passes "FabCornerRadiusBottomRight" after the store.
                this.MarkDirty("FabCornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius of the Fab set.
        /// </summary>
        private double _fabCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property fabCornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabCornerRadiusBottomLeft")]
        public double FabCornerRadiusBottomLeft
        {
            get
            {
                return _fabCornerRadiusBottomLeft;
            }
            set
            {
                _fabCornerRadiusBottomLeft = value;
                // Passes "FabCornerRadiusBottomLeft"; the other three Fab corners are independent.
                this.MarkDirty("FabCornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius of the Fab set.
        /// </summary>
        private double _fabCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property fabCornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabCornerRadiusTopLeft")]
        public double FabCornerRadiusTopLeft
        {
            get
            {
                return _fabCornerRadiusTopLeft;
            }
            set
            {
                _fabCornerRadiusTopLeft = value;
                // Passes "FabCornerRadiusTopLeft" after the store.
                this.MarkDirty("FabCornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius of the Fab set.
        /// </summary>
        private double _fabCornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property fabCornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabCornerRadiusTopRight")]
        public double FabCornerRadiusTopRight
        {
            get
            {
                return _fabCornerRadiusTopRight;
            }
            set
            {
                _fabCornerRadiusTopRight = value;
                // Passes "FabCornerRadiusTopRight", while the client name is
                // "fabCornerRadiusTopRight".
                this.MarkDirty("FabCornerRadiusTopRight");
            }
        }
        /// <summary>
        /// Ripple color of the Fab set.
        /// </summary>
        private string _fabRippleColor;
        /// <summary>
        /// Gets or sets the Button's property fabRippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabRippleColor")]
        public string FabRippleColor
        {
            get
            {
                return _fabRippleColor;
            }
            set
            {
                _fabRippleColor = value;
                // Passes "FabRippleColor" once per assignment.
                this.MarkDirty("FabRippleColor");
            }
        }
        /// <summary>
        /// Text color of the Fab set, null until assigned.
        /// </summary>
        private string _fabTextColor;
        /// <summary>
        /// Gets or sets the Button's property fabTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabTextColor")]
        public string FabTextColor
        {
            get
            {
                return _fabTextColor;
            }
            set
            {
                _fabTextColor = value;
                // Passes "FabTextColor" after the store.
                this.MarkDirty("FabTextColor");
            }
        }
        /// <summary>
        /// Hover text color of the Fab set.
        /// </summary>
        private string _fabHoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property fabHoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabHoverTextColor")]
        public string FabHoverTextColor
        {
            get
            {
                return _fabHoverTextColor;
            }
            set
            {
                _fabHoverTextColor = value;
                // Passes "FabHoverTextColor", with null accepted.
                this.MarkDirty("FabHoverTextColor");
            }
        }
        /// <summary>
        /// Focus background color of the Fab set.
        /// </summary>
        private string _fabFocusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property fabFocusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabFocusBackgroundColor")]
        public string FabFocusBackgroundColor
        {
            get
            {
                return _fabFocusBackgroundColor;
            }
            set
            {
                _fabFocusBackgroundColor = value;
                // Passes "FabFocusBackgroundColor" after the store.
                this.MarkDirty("FabFocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color of the Fab set, its last field.
        /// </summary>
        private string _fabFocusTextColor;
        /// <summary>
        /// Gets or sets the Button's property fabFocusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fabFocusTextColor")]
        public string FabFocusTextColor
        {
            get
            {
                return _fabFocusTextColor;
            }
            set
            {
                _fabFocusTextColor = value;
                // Passes "FabFocusTextColor"; no Fab value feeds any other property.
                this.MarkDirty("FabFocusTextColor");
            }
        }
        /// <summary>
        /// IconBackgroundColor opens the Icon set, the last of the five prefixed sets, again with
        /// its own fields.
        /// </summary>
        private string _iconBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property iconBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconBackgroundColor")]
        public string IconBackgroundColor
        {
            get
            {
                return _iconBackgroundColor;
            }
            set
            {
                _iconBackgroundColor = value;
                // Passes "IconBackgroundColor"; the backgrounds of the other sets are unaffected.
                this.MarkDirty("IconBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled background color of the Icon set.
        /// </summary>
        private string _iconDisabledBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property iconDisabledBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconDisabledBackgroundColor")]
        public string IconDisabledBackgroundColor
        {
            get
            {
                return _iconDisabledBackgroundColor;
            }
            set
            {
                _iconDisabledBackgroundColor = value;
                // Passes "IconDisabledBackgroundColor" after the store.
                this.MarkDirty("IconDisabledBackgroundColor");
            }
        }
        /// <summary>
        /// Disabled border color of the Icon set.
        /// </summary>
        private string _iconDisabledBorderColor;
        /// <summary>
        /// Gets or sets the Button's property iconDisabledBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconDisabledBorderColor")]
        public string IconDisabledBorderColor
        {
            get
            {
                return _iconDisabledBorderColor;
            }
            set
            {
                _iconDisabledBorderColor = value;
                // Passes "IconDisabledBorderColor" once per assignment.
                this.MarkDirty("IconDisabledBorderColor");
            }
        }
        /// <summary>
        /// Disabled text color of the Icon set.
        /// </summary>
        private string _iconDisabledTextColor;
        /// <summary>
        /// Gets or sets the Button's property iconDisabledTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconDisabledTextColor")]
        public string IconDisabledTextColor
        {
            get
            {
                return _iconDisabledTextColor;
            }
            set
            {
                _iconDisabledTextColor = value;
                // Passes "IconDisabledTextColor", with null accepted.
                this.MarkDirty("IconDisabledTextColor");
            }
        }
        /// <summary>
        /// Disabled elevation of the Icon set; an int starting at 0.
        /// </summary>
        private int _iconDisabledElevation;
        /// <summary>
        /// Gets or sets the Button's property iconDisabledElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconDisabledElevation")]
        public int IconDisabledElevation
        {
            get
            {
                return _iconDisabledElevation;
            }
            set
            {
                _iconDisabledElevation = value;
                // Passes "IconDisabledElevation" after the store.
                this.MarkDirty("IconDisabledElevation");
            }
        }
        /// <summary>
        /// Hover background color of the Icon set.
        /// </summary>
        private string _iconHoverBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property iconHoverBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconHoverBackgroundColor")]
        public string IconHoverBackgroundColor
        {
            get
            {
                return _iconHoverBackgroundColor;
            }
            set
            {
                _iconHoverBackgroundColor = value;
                // Passes "IconHoverBackgroundColor", while the client name is
                // "iconHoverBackgroundColor".
                this.MarkDirty("IconHoverBackgroundColor");
            }
        }
        /// <summary>
        /// Border color of the Icon set.
        /// </summary>
        private string _iconBorderColor;
        /// <summary>
        /// Gets or sets the Button's property iconBorderColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconBorderColor")]
        public string IconBorderColor
        {
            get
            {
                return _iconBorderColor;
            }
            set
            {
                _iconBorderColor = value;
                // Passes "IconBorderColor" after the store.
                this.MarkDirty("IconBorderColor");
            }
        }
        /// <summary>
        /// Resting elevation of the Icon set, 0 by default.
        /// </summary>
        private int _iconRestingElevation;
        /// <summary>
        /// Gets or sets the Button's property iconRestingElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconRestingElevation")]
        public int IconRestingElevation
        {
            get
            {
                return _iconRestingElevation;
            }
            set
            {
                _iconRestingElevation = value;
                // Passes "IconRestingElevation"; any int is accepted.
                this.MarkDirty("IconRestingElevation");
            }
        }
        /// <summary>
        /// Hover elevation of the Icon set.
        /// </summary>
        private int _iconHoverElevation;
        /// <summary>
        /// Gets or sets the Button's property iconHoverElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconHoverElevation")]
        public int IconHoverElevation
        {
            get
            {
                return _iconHoverElevation;
            }
            set
            {
                _iconHoverElevation = value;
                // Passes "IconHoverElevation" after the store.
                this.MarkDirty("IconHoverElevation");
            }
        }
        /// <summary>
        /// Focus elevation of the Icon set.
        /// </summary>
        private int _iconFocusElevation;
        /// <summary>
        /// Gets or sets the Button's property iconFocusElevation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconFocusElevation")]
        public int IconFocusElevation
        {
            get
            {
                return _iconFocusElevation;
            }
            set
            {
                _iconFocusElevation = value;
                // Passes "IconFocusElevation"; equal values still make the call.
                this.MarkDirty("IconFocusElevation");
            }
        }
        /// <summary>
        /// Border width of the Icon set, a double starting at 0.
        /// </summary>
        private double _iconBorderWidth;
        /// <summary>
        /// Gets or sets the Button's property iconBorderWidth.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconBorderWidth")]
        public double IconBorderWidth
        {
            get
            {
                return _iconBorderWidth;
            }
            set
            {
                _iconBorderWidth = value;
                // Passes "IconBorderWidth" after the store.
                this.MarkDirty("IconBorderWidth");
            }
        }
        /// <summary>
        /// Bottom-right radius of the Icon set.
        /// </summary>
        private double _iconCornerRadiusBottomRight;
        /// <summary>
        /// Gets or sets the Button's property iconCornerRadiusBottomRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconCornerRadiusBottomRight")]
        public double IconCornerRadiusBottomRight
        {
            get
            {
                return _iconCornerRadiusBottomRight;
            }
            set
            {
                _iconCornerRadiusBottomRight = value;
                // Passes "IconCornerRadiusBottomRight"; the other Icon corners keep their values.
                this.MarkDirty("IconCornerRadiusBottomRight");
            }
        }
        /// <summary>
        /// Bottom-left radius of the Icon set.
        /// </summary>
        private double _iconCornerRadiusBottomLeft;
        /// <summary>
        /// Gets or sets the Button's property iconCornerRadiusBottomLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconCornerRadiusBottomLeft")]
        public double IconCornerRadiusBottomLeft
        {
            get
            {
                return _iconCornerRadiusBottomLeft;
            }
            set
            {
                _iconCornerRadiusBottomLeft = value;
                // Passes "IconCornerRadiusBottomLeft" after the store.
                this.MarkDirty("IconCornerRadiusBottomLeft");
            }
        }
        /// <summary>
        /// Top-left radius of the Icon set.
        /// </summary>
        private double _iconCornerRadiusTopLeft;
        /// <summary>
        /// Gets or sets the Button's property iconCornerRadiusTopLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconCornerRadiusTopLeft")]
        public double IconCornerRadiusTopLeft
        {
            get
            {
                return _iconCornerRadiusTopLeft;
            }
            set
            {
                _iconCornerRadiusTopLeft = value;
                // Passes "IconCornerRadiusTopLeft"; negative radii are stored unchanged.
                this.MarkDirty("IconCornerRadiusTopLeft");
            }
        }
        /// <summary>
        /// Top-right radius of the Icon set.
        /// </summary>
        private double _iconCornerRadiusTopRight;
        /// <summary>
        /// Gets or sets the Button's property iconCornerRadiusTopRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconCornerRadiusTopRight")]
        public double IconCornerRadiusTopRight
        {
            get
            {
                return _iconCornerRadiusTopRight;
            }
            set
            {
                _iconCornerRadiusTopRight = value;
                // Passes "IconCornerRadiusTopRight" after the store.
                this.MarkDirty("IconCornerRadiusTopRight");
            }
        }
        /// <summary>
        /// Ripple color of the Icon set.
        /// </summary>
        private string _iconRippleColor;
        /// <summary>
        /// Gets or sets the Button's property iconRippleColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconRippleColor")]
        public string IconRippleColor
        {
            get
            {
                return _iconRippleColor;
            }
            set
            {
                _iconRippleColor = value;
                // Passes "IconRippleColor" once per assignment.
                this.MarkDirty("IconRippleColor");
            }
        }
        /// <summary>
        /// Text color of the Icon set, null until assigned.
        /// </summary>
        private string _iconTextColor;
        /// <summary>
        /// Gets or sets the Button's property iconTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconTextColor")]
        public string IconTextColor
        {
            get
            {
                return _iconTextColor;
            }
            set
            {
                _iconTextColor = value;
                // Passes "IconTextColor", while the client name is "iconTextColor".
                this.MarkDirty("IconTextColor");
            }
        }
        /// <summary>
        /// Hover text color of the Icon set.
        /// </summary>
        private string _iconHoverTextColor;
        /// <summary>
        /// Gets or sets the Button's property iconHoverTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconHoverTextColor")]
        public string IconHoverTextColor
        {
            get
            {
                return _iconHoverTextColor;
            }
            set
            {
                _iconHoverTextColor = value;
                // Passes "IconHoverTextColor" after the store.
                this.MarkDirty("IconHoverTextColor");
            }
        }
        /// <summary>
        /// Focus background color of the Icon set.
        /// </summary>
        private string _iconFocusBackgroundColor;
        /// <summary>
        /// Gets or sets the Button's property iconFocusBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconFocusBackgroundColor")]
        public string IconFocusBackgroundColor
        {
            get
            {
                return _iconFocusBackgroundColor;
            }
            set
            {
                _iconFocusBackgroundColor = value;
                // Passes "IconFocusBackgroundColor", with null accepted.
                this.MarkDirty("IconFocusBackgroundColor");
            }
        }
        /// <summary>
        /// Focus text color of the Icon set, the last styling field of the prefixed sets.
        /// </summary>
        private string _iconFocusTextColor;
        /// <summary>
        /// Gets or sets the Button's property iconFocusTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("iconFocusTextColor")]
        public string IconFocusTextColor
        {
            get
            {
                return _iconFocusTextColor;
            }
            set
            {
                _iconFocusTextColor = value;
                // Passes "IconFocusTextColor" after the store.
                this.MarkDirty("IconFocusTextColor");
            }
        }
        /// <summary>
        /// InputId is a string separate from Id. Setting one never fills in the other, and both
        /// start null.
        /// </summary>
        private string _inputId;
        /// <summary>
        /// Gets or sets the Button's property inputId.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("inputId")]
        public string InputId
        {
            get
            {
                return _inputId;
            }
            set
            {
                _inputId = value;
                // Passes "InputId", while the client name is "inputId".
                this.MarkDirty("InputId");
            }
        }
        /// <summary>
        /// Id field, null by default. The setter accepts duplicates and empty strings, since
        /// nothing here checks uniqueness.
        /// </summary>
        private string _id;
        /// <summary>
        /// Gets or sets the Button's property id.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("id")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                // Passes "Id"; the key and the client name "id" differ only in case.
                this.MarkDirty("Id");
            }
        }
        /// <summary>
        /// Display is free text, null until set, and is stored apart from DisplayType.
        /// </summary>
        private string _display;
        /// <summary>
        /// Gets or sets the Button's property display.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("display")]
        public string Display
        {
            get
            {
                return _display;
            }
            set
            {
                _display = value;
                // Passes "Display" after the store.
                this.MarkDirty("Display");
            }
        }
        /// <summary>
        /// FlexDirection is a string, so any text is accepted and stored as given.
        /// </summary>
        private string _flexDirection;
        /// <summary>
        /// Gets or sets the Button's property flexDirection.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flexDirection")]
        public string FlexDirection
        {
            get
            {
                return _flexDirection;
            }
            set
            {
                _flexDirection = value;
                // Passes "FlexDirection", while the client name is "flexDirection".
                this.MarkDirty("FlexDirection");
            }
        }
        /// <summary>
        /// FlexGrow is typed as string rather than a number, so a value of 1 must be assigned as
        /// "1" and is returned as that text.
        /// </summary>
        private string _flexGrow;
        /// <summary>
        /// Gets or sets the Button's property flexGrow.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("flexGrow")]
        public string FlexGrow
        {
            get
            {
                return _flexGrow;
            }
            set
            {
                _flexGrow = value;
                // Passes "FlexGrow"; no numeric parsing happens, so "abc" is stored just the same.
                this.MarkDirty("FlexGrow");
            }
        }
        /// <summary>
        /// AlignItems is free text, null by default.
        /// </summary>
        private string _alignItems;
        /// <summary>
        /// Gets or sets the Button's property alignItems.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("alignItems")]
        public string AlignItems
        {
            get
            {
                return _alignItems;
            }
            set
            {
                _alignItems = value;
                // Passes "AlignItems" after the store.
                this.MarkDirty("AlignItems");
            }
        }
        /// <summary>
        /// ValueRef is a plain string, null until assigned. This class never resolves or checks it.
        /// </summary>
        private string _valueRef;
        /// <summary>
        /// Gets or sets the Button's property valueRef.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                // Passes "ValueRef", while the client name is "valueRef".
                this.MarkDirty("ValueRef");
            }
        }
        /// <summary>
        /// Name field, null by default. It is unrelated to the constant Type, which always returns
        /// "Button".
        /// </summary>
        private string _name;
        /// <summary>
        /// Gets or sets the Button's property name.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                // Passes "Name" after the store.
                this.MarkDirty("Name");
            }
        }
        /// <summary>
        /// TabIndex is an int starting at 0, so an unset tab index reads as 0, the same as an
        /// explicit 0.
        /// </summary>
        private int _tabIndex;
        /// <summary>
        /// Gets or sets the Button's property tabIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("tabIndex")]
        public int TabIndex
        {
            get
            {
                return _tabIndex;
            }
            set
            {
                _tabIndex = value;
                // Passes "TabIndex"; negative values such as -1 are stored as given.
                this.MarkDirty("TabIndex");
            }
        }
        /// <summary>
        /// AriaLabel is a string, null until set.
        /// </summary>
        private string _ariaLabel;
        /// <summary>
        /// Gets or sets the Button's property ariaLabel.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("ariaLabel")]
        public string AriaLabel
        {
            get
            {
                return _ariaLabel;
            }
            set
            {
                _ariaLabel = value;
                // Passes "AriaLabel", while the client name is "ariaLabel".
                this.MarkDirty("AriaLabel");
            }
        }
        /// <summary>
        /// FillAvailableSpace is a bool and starts false.
        /// </summary>
        private bool _fillAvailableSpace;
        /// <summary>
        /// Gets or sets the Button's property fillAvailableSpace.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("fillAvailableSpace")]
        public bool FillAvailableSpace
        {
            get
            {
                return _fillAvailableSpace;
            }
            set
            {
                _fillAvailableSpace = value;
                // Passes "FillAvailableSpace" on every write, false-to-false included.
                this.MarkDirty("FillAvailableSpace");
            }
        }
        /// <summary>
        /// Focused is a bool starting false. Like every other field it changes only when assigned,
        /// never on its own.
        /// </summary>
        private bool _focused;
        /// <summary>
        /// Gets or sets the Button's property focused.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("focused")]
        public bool Focused
        {
            get
            {
                return _focused;
            }
            set
            {
                _focused = value;
                // Passes "Focused"; FocusElevation and the focus colors are not touched.
                this.MarkDirty("Focused");
            }
        }
        /// <summary>
        /// IsFocusStyleEnabled starts false and is independent of Focused.
        /// </summary>
        private bool _isFocusStyleEnabled;
        /// <summary>
        /// Gets or sets the Button's property isFocusStyleEnabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("isFocusStyleEnabled")]
        public bool IsFocusStyleEnabled
        {
            get
            {
                return _isFocusStyleEnabled;
            }
            set
            {
                _isFocusStyleEnabled = value;
                // Passes "IsFocusStyleEnabled" after the store.
                this.MarkDirty("IsFocusStyleEnabled");
            }
        }
        /// <summary>
        /// DisableRipple is a bool, false by default, stored apart from ActualDisableRipple.
        /// </summary>
        private bool _disableRipple;
        /// <summary>
        /// Gets or sets the Button's property disableRipple.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disableRipple")]
        public bool DisableRipple
        {
            get
            {
                return _disableRipple;
            }
            set
            {
                _disableRipple = value;
                // Passes "DisableRipple"; setting it to true does not copy true into
                // ActualDisableRipple.
                this.MarkDirty("DisableRipple");
            }
        }
        /// <summary>
        /// ActualDisableRipple is a bool starting false with its own public setter.
        /// </summary>
        private bool _actualDisableRipple;
        /// <summary>
        /// Gets or sets the Button's property actualDisableRipple.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("actualDisableRipple")]
        public bool ActualDisableRipple
        {
            get
            {
                return _actualDisableRipple;
            }
            set
            {
                _actualDisableRipple = value;
                // Passes "ActualDisableRipple" after the store.
                this.MarkDirty("ActualDisableRipple");
            }
        }
        /// <summary>
        /// DisableHover is a bool, false until set.
        /// </summary>
        private bool _disableHover;
        /// <summary>
        /// Gets or sets the Button's property disableHover.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disableHover")]
        public bool DisableHover
        {
            get
            {
                return _disableHover;
            }
            set
            {
                _disableHover = value;
                // Passes "DisableHover"; IsHover keeps its own value.
                this.MarkDirty("DisableHover");
            }
        }
        /// <summary>
        /// IsHover is a stored bool, not computed from anything else, and starts false.
        /// </summary>
        private bool _isHover;
        /// <summary>
        /// Gets or sets the Button's property isHover.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("isHover")]
        public bool IsHover
        {
            get
            {
                return _isHover;
            }
            set
            {
                _isHover = value;
                // Passes "IsHover" on every assignment.
                this.MarkDirty("IsHover");
            }
        }
        /// <summary>
        /// Disabled starts false. The disabled colors and elevations above are stored whatever this
        /// flag says.
        /// </summary>
        private bool _disabled;
        /// <summary>
        /// Gets or sets the Button's property disabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disabled")]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                // Passes "Disabled"; no other field is changed when this flag flips.
                this.MarkDirty("Disabled");
            }
        }
        /// <summary>
        /// DisableTransitions is a bool, false by default.
        /// </summary>
        private bool _disableTransitions;
        /// <summary>
        /// Gets or sets the Button's property disableTransitions.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disableTransitions")]
        public bool DisableTransitions
        {
            get
            {
                return _disableTransitions;
            }
            set
            {
                _disableTransitions = value;
                // Passes "DisableTransitions" after the store.
                this.MarkDirty("DisableTransitions");
            }
        }
        /// <summary>
        /// DisablePointer is a bool, false until set.
        /// </summary>
        private bool _disablePointer;
        /// <summary>
        /// Gets or sets the Button's property disablePointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("disablePointer")]
        public bool DisablePointer
        {
            get
            {
                return _disablePointer;
            }
            set
            {
                _disablePointer = value;
                // Passes "DisablePointer", while the client name is "disablePointer".
                this.MarkDirty("DisablePointer");
            }
        }
        /// <summary>
        /// ContentPaddingLeft is a double starting at 0. The four padding sides are separate
        /// fields, so there is no shorthand that sets all of them.
        /// </summary>
        private double _contentPaddingLeft;
        /// <summary>
        /// Gets or sets the Button's property contentPaddingLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("contentPaddingLeft")]
        public double ContentPaddingLeft
        {
            get
            {
                return _contentPaddingLeft;
            }
            set
            {
                _contentPaddingLeft = value;
                // Passes "ContentPaddingLeft"; setting 8 here leaves top, right and bottom at
                // their own values.
                this.MarkDirty("ContentPaddingLeft");
            }
        }
        /// <summary>
        /// Top padding, 0 until assigned.
        /// </summary>
        private double _contentPaddingTop;
        /// <summary>
        /// Gets or sets the Button's property contentPaddingTop.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("contentPaddingTop")]
        public double ContentPaddingTop
        {
            get
            {
                return _contentPaddingTop;
            }
            set
            {
                _contentPaddingTop = value;
                // Passes "ContentPaddingTop" after the store.
                this.MarkDirty("ContentPaddingTop");
            }
        }
        /// <summary>
        /// Right padding, independent of the left side.
        /// </summary>
        private double _contentPaddingRight;
        /// <summary>
        /// Gets or sets the Button's property contentPaddingRight.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("contentPaddingRight")]
        public double ContentPaddingRight
        {
            get
            {
                return _contentPaddingRight;
            }
            set
            {
                _contentPaddingRight = value;
                // Passes "ContentPaddingRight"; negative padding is stored as given.
                this.MarkDirty("ContentPaddingRight");
            }
        }
        /// <summary>
        /// Bottom padding, the last of the four sides.
        /// </summary>
        private double _contentPaddingBottom;
        /// <summary>
        /// Gets or sets the Button's property contentPaddingBottom.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("contentPaddingBottom")]
        public double ContentPaddingBottom
        {
            get
            {
                return _contentPaddingBottom;
            }
            set
            {
                _contentPaddingBottom = value;
                // Passes "ContentPaddingBottom" after the store.
                this.MarkDirty("ContentPaddingBottom");
            }
        }
        /// <summary>
        /// HorizontalContentAlignment is free text, null by default.
        /// </summary>
        private string _horizontalContentAlignment;
        /// <summary>
        /// Gets or sets the Button's property horizontalContentAlignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("horizontalContentAlignment")]
        public string HorizontalContentAlignment
        {
            get
            {
                return _horizontalContentAlignment;
            }
            set
            {
                _horizontalContentAlignment = value;
                // Passes "HorizontalContentAlignment"; VerticalContentAlignment is unaffected.
                this.MarkDirty("HorizontalContentAlignment");
            }
        }
        /// <summary>
        /// VerticalContentAlignment is free text, null until assigned.
        /// </summary>
        private string _verticalContentAlignment;
        /// <summary>
        /// Gets or sets the Button's property verticalContentAlignment.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("verticalContentAlignment")]
        public string VerticalContentAlignment
        {
            get
            {
                return _verticalContentAlignment;
            }
            set
            {
                _verticalContentAlignment = value;
                // Passes "VerticalContentAlignment" after the store.
                this.MarkDirty("VerticalContentAlignment");
            }
        }
        /// <summary>
        /// ClickTunneling is a bool starting false.
        /// </summary>
        private bool _clickTunneling;
        /// <summary>
        /// Gets or sets the Button's property clickTunneling.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("clickTunneling")]
        public bool ClickTunneling
        {
            get
            {
                return _clickTunneling;
            }
            set
            {
                _clickTunneling = value;
                // Passes "ClickTunneling"; ClickedRef is stored separately and is not read here.
                this.MarkDirty("ClickTunneling");
            }
        }
        /// <summary>
        /// The backing field is named _clicked, while the property is ClickedRef and the client
        /// name is "clickedRef". Only the property name appears in the MarkDirty key.
        /// </summary>
        private string _clicked;
        /// <summary>
        /// Gets or sets the Button's property clicked.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("clickedRef")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string ClickedRef
        {
            get
            {
                return _clicked;
            }
            set
            {
                _clicked = value;
                // The key "ClickedRef" keeps the Ref suffix, matching the property name rather
                // than the field name _clicked.
                this.MarkDirty("ClickedRef");
            }
        }
        /// <summary>
        /// Holds the GotFocusRef string in a field named _gotFocus. The value is a plain string
        /// that this class does not interpret.
        /// </summary>
        private string _gotFocus;
        /// <summary>
        /// Gets or sets the Button's property gotFocus.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("gotFocusRef")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string GotFocusRef
        {
            get
            {
                return _gotFocus;
            }
            set
            {
                _gotFocus = value;
                // Passes "GotFocusRef", the property name, not "gotFocus".
                this.MarkDirty("GotFocusRef");
            }
        }
        /// <summary>
        /// Field _lostFocus backs LostFocusRef, the last of the seven properties that carry
        /// NativePropertyAttribute.
        /// </summary>
        private string _lostFocus;
        /// <summary>
        /// Gets or sets the Button's property lostFocus.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientNameAttribute("lostFocusRef")]
        [global::System.Runtime.CompilerServices.NativePropertyAttribute()]
        public string LostFocusRef
        {
            get
            {
                return _lostFocus;
            }
            set
            {
                _lostFocus = value;
                // Passes "LostFocusRef"; the value is stored before the call, as in every setter
                // of this class.
                this.MarkDirty("LostFocusRef");
            }
        }
    }
}
