/*
 * Holds the settings of an input group as a flat set of values. These are a display type, density
 * and theme; border, corner, padding, underline, opacity and background values in a plain set, an
 * Actual set and one set each for the lineType, boxType, borderType and searchType prefixes;
 * expanded, hovered, focused and disabled flags; an id; and an array of item descriptions. Every
 * setter writes its backing field and then calls the inherited MarkDirty with the property's
 * PascalCase name, while a ClientName attribute pairs the property with a camelCase name. No
 * setter validates, clamps, compares or derives anything, so each property keeps exactly what was
 * last assigned and the order of assignments does not matter.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xaml;
using System.Xml.Serialization;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A description for the input group component.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputGroupDescription : Description
    {
        /// <summary>
        /// Backing store for DisplayType. As a string field it starts as null, and nothing in this
        /// class compares it with the prefixed groups further down.
        /// </summary>
        private string _displayType;
        private string _density;
        private string _actualDensity;
        private string _baseTheme;
        /// <summary>
        /// The Actual fields from here through the background color form a parallel set of styling
        /// values. No code in this class fills them from the plain fields, so they stay at 0, null
        /// or false until the Actual properties are assigned directly.
        /// </summary>
        private string _actualBorderColor;
        private string _actualFocusBorderColor;
        private double _actualBorderWidth;
        private double _actualFocusBorderWidth;
        private double _actualCornerRadiusBottomRight;
        private double _actualCornerRadiusBottomLeft;
        private double _actualCornerRadiusTopLeft;
        private double _actualCornerRadiusTopRight;
        private double _actualContentPaddingBottom;
        private double _actualContentPaddingLeft;
        private double _actualContentPaddingRight;
        private double _actualContentPaddingTop;
        private double _actualUnderlineWidth;
        private double _actualUnderlineRippleWidth;
        private double _actualHoverUnderlineWidth;
        private string _actualUnderlineColor;
        private string _actualUnderlineRippleColor;
        private string _actualHoverUnderlineColor;
        private string _actualFocusUnderlineColor;
        private double _actualUnderlineOpacity;
        private double _actualHoverUnderlineOpacity;
        private double _actualFocusUnderlineOpacity;
        private double _actualFocusUnderlineRippleOpacity;
        private double _actualUnderlineRippleOpacity;
        private string _actualBackgroundColor;
        /// <summary>
        /// Plain styling fields. They follow the Actual set name for name, except that the field
        /// behind FocusBorderColor is declared further down, next to the state flags.
        /// </summary>
        private double _borderWidth;
        private double _focusBorderWidth;
        private string _borderColor;
        private double _cornerRadiusBottomRight;
        private double _cornerRadiusBottomLeft;
        private double _cornerRadiusTopLeft;
        private double _cornerRadiusTopRight;
        private double _contentPaddingBottom;
        private double _contentPaddingLeft;
        private double _contentPaddingRight;
        private double _contentPaddingTop;
        private double _underlineWidth;
        private double _underlineRippleWidth;
        private double _hoverUnderlineWidth;
        private string _underlineColor;
        private string _underlineRippleColor;
        private string _hoverUnderlineColor;
        private string _focusUnderlineColor;
        private double _underlineOpacity;
        private double _hoverUnderlineOpacity;
        private double _focusUnderlineOpacity;
        private double _focusUnderlineRippleOpacity;
        private double _underlineRippleOpacity;
        private string _backgroundColor;
        /// <summary>
        /// The lineType fields repeat the styling list under that prefix. The boxType, borderType
        /// and searchType groups that follow use the same list, each with its own storage, so a
        /// value set in one group never appears in another.
        /// </summary>
        private double _lineTypeBorderWidth;
        private double _lineTypeFocusBorderWidth;
        private string _lineTypeFocusBorderColor;
        private string _lineTypeBorderColor;
        private double _lineTypeCornerRadiusBottomRight;
        private double _lineTypeCornerRadiusBottomLeft;
        private double _lineTypeCornerRadiusTopLeft;
        private double _lineTypeCornerRadiusTopRight;
        private double _lineTypeContentPaddingBottom;
        private double _lineTypeContentPaddingLeft;
        private double _lineTypeContentPaddingRight;
        private double _lineTypeContentPaddingTop;
        private double _lineTypeUnderlineWidth;
        private double _lineTypeUnderlineRippleWidth;
        private double _lineTypeHoverUnderlineWidth;
        private string _lineTypeUnderlineColor;
        private string _lineTypeUnderlineRippleColor;
        private string _lineTypeHoverUnderlineColor;
        private string _lineTypeFocusUnderlineColor;
        private double _lineTypeUnderlineOpacity;
        private double _lineTypeHoverUnderlineOpacity;
        private double _lineTypeFocusUnderlineOpacity;
        private double _lineTypeFocusUnderlineRippleOpacity;
        private double _lineTypeUnderlineRippleOpacity;
        private string _lineTypeBackgroundColor;
        /// <summary>
        /// boxType group. Every field here is separate from its lineType, borderType and searchType
        /// counterpart, even though the names differ only by prefix.
        /// </summary>
        private double _boxTypeBorderWidth;
        private double _boxTypeFocusBorderWidth;
        private string _boxTypeFocusBorderColor;
        private string _boxTypeBorderColor;
        private double _boxTypeCornerRadiusBottomRight;
        private double _boxTypeCornerRadiusBottomLeft;
        private double _boxTypeCornerRadiusTopLeft;
        private double _boxTypeCornerRadiusTopRight;
        private double _boxTypeContentPaddingBottom;
        private double _boxTypeContentPaddingLeft;
        private double _boxTypeContentPaddingRight;
        private double _boxTypeContentPaddingTop;
        private double _boxTypeUnderlineWidth;
        private double _boxTypeUnderlineRippleWidth;
        private double _boxTypeHoverUnderlineWidth;
        private string _boxTypeUnderlineColor;
        private string _boxTypeUnderlineRippleColor;
        private string _boxTypeHoverUnderlineColor;
        private string _boxTypeFocusUnderlineColor;
        private double _boxTypeUnderlineOpacity;
        private double _boxTypeHoverUnderlineOpacity;
        private double _boxTypeFocusUnderlineOpacity;
        private double _boxTypeFocusUnderlineRippleOpacity;
        private double _boxTypeUnderlineRippleOpacity;
        private string _boxTypeBackgroundColor;
        /// <summary>
        /// borderType group. Its own border width and color fields sit beside the underline fields,
        /// and the class never chooses between the two kinds.
        /// </summary>
        private double _borderTypeBorderWidth;
        private double _borderTypeFocusBorderWidth;
        private string _borderTypeFocusBorderColor;
        private string _borderTypeBorderColor;
        private double _borderTypeCornerRadiusBottomRight;
        private double _borderTypeCornerRadiusBottomLeft;
        private double _borderTypeCornerRadiusTopLeft;
        private double _borderTypeCornerRadiusTopRight;
        private double _borderTypeContentPaddingBottom;
        private double _borderTypeContentPaddingLeft;
        private double _borderTypeContentPaddingRight;
        private double _borderTypeContentPaddingTop;
        private double _borderTypeUnderlineWidth;
        private double _borderTypeUnderlineRippleWidth;
        private double _borderTypeHoverUnderlineWidth;
        private string _borderTypeUnderlineColor;
        private string _borderTypeUnderlineRippleColor;
        private string _borderTypeHoverUnderlineColor;
        private string _borderTypeFocusUnderlineColor;
        private double _borderTypeUnderlineOpacity;
        private double _borderTypeHoverUnderlineOpacity;
        private double _borderTypeFocusUnderlineOpacity;
        private double _borderTypeFocusUnderlineRippleOpacity;
        private double _borderTypeUnderlineRippleOpacity;
        private string _borderTypeBackgroundColor;
        /// <summary>
        /// searchType group, the last prefixed set. It has the same member list and the same zero
        /// and null defaults as the groups above.
        /// </summary>
        private double _searchTypeBorderWidth;
        private double _searchTypeFocusBorderWidth;
        private string _searchTypeFocusBorderColor;
        private string _searchTypeBorderColor;
        private double _searchTypeCornerRadiusBottomRight;
        private double _searchTypeCornerRadiusBottomLeft;
        private double _searchTypeCornerRadiusTopLeft;
        private double _searchTypeCornerRadiusTopRight;
        private double _searchTypeContentPaddingBottom;
        private double _searchTypeContentPaddingLeft;
        private double _searchTypeContentPaddingRight;
        private double _searchTypeContentPaddingTop;
        private double _searchTypeUnderlineWidth;
        private double _searchTypeUnderlineRippleWidth;
        private double _searchTypeHoverUnderlineWidth;
        private string _searchTypeUnderlineColor;
        private string _searchTypeUnderlineRippleColor;
        private string _searchTypeHoverUnderlineColor;
        private string _searchTypeFocusUnderlineColor;
        private double _searchTypeUnderlineOpacity;
        private double _searchTypeHoverUnderlineOpacity;
        private double _searchTypeFocusUnderlineOpacity;
        private double _searchTypeFocusUnderlineRippleOpacity;
        private double _searchTypeUnderlineRippleOpacity;
        private string _searchTypeBackgroundColor;
        /// <summary>
        /// As bool fields, these state flags start false, so a new description reads as not
        /// expanded, not hovered and not focused until they are set.
        /// </summary>
        private bool _isExpanded;
        private bool _isHovered;
        private bool _isFocused;
        /// <summary>
        /// Separate from the IsExpanded field. Neither one is ever written from the other.
        /// </summary>
        private bool _actualIsExpanded;
        /// <summary>
        /// Backing store for FocusBorderColor. It is declared after the state flags, but it belongs
        /// with the plain styling values.
        /// </summary>
        private string _focusBorderColor;
        /// <summary>
        /// Starts as null, so a new description has no id until one is assigned.
        /// </summary>
        private string _id;
        private bool _disabled;
        /// <summary>
        /// Holds whatever array reference Inputs is given. It is null until assigned, and the class
        /// never copies or inspects the elements.
        /// </summary>
        private InputGroupItemDescription[] _inputs;
        
        /// <summary>
        /// Read-only and returns the same literal on every call. Because it is virtual, a derived
        /// description can report a different name, and since it has no setter it never calls
        /// MarkDirty.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "InputGroup";
            }
        }

        /// <summary>
        /// Does no work, so every field starts at its language default: 0.0 for doubles, null for
        /// strings and for the Inputs array, and false for bools.
        /// </summary>
        public InputGroupDescription()
        {
        }

        /// <summary>
        /// A free-form string paired with the client name displayType. No list of allowed values is
        /// checked, so a misspelled value is stored and marked dirty just like a valid one.
        /// </summary>
        [ClientName("displayType")]
        public string DisplayType
        {
            get
            {
                return this._displayType;
            }
            // The field is written before MarkDirty runs, so code that reads DisplayType during
            // that call already sees the new value. Reversing the two statements would expose the
            // old value instead.
            set
            {
                this._displayType = value;
                // MarkDirty receives the PascalCase C# name, not the camelCase ClientName string.
                // Renaming the property without editing this literal would leave the two names out
                // of step.
                this.MarkDirty("DisplayType");
            }
        }

        /// <summary>
        /// Stored as given and kept apart from ActualDensity. After Density is assigned,
        /// ActualDensity still reads null unless it is assigned as well.
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                this.MarkDirty("Density");
            }
        }

        /// <summary>
        /// Has a public setter like every other property here, so it can be assigned on its own. It
        /// is marked dirty under its own name, not under Density.
        /// </summary>
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return this._actualDensity;
            }
            set
            {
                this._actualDensity = value;
                this.MarkDirty("ActualDensity");
            }
        }

        /// <summary>
        /// A plain string with no check. Assigning null is accepted and still calls MarkDirty, so
        /// clearing a value is reported like any other change.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// First of the Actual styling properties. Like the rest of them, it only stores the value
        /// and calls MarkDirty, with no fallback to BorderColor when left null.
        /// </summary>
        [ClientName("actualBorderColor")]
        public string ActualBorderColor
        {
            get
            {
                return this._actualBorderColor;
            }
            set
            {
                this._actualBorderColor = value;
                this.MarkDirty("ActualBorderColor");
            }
        }

        /// <summary>
        /// Independent of the FocusBorderColor property declared near the end of the class; reading
        /// this one never consults that one.
        /// </summary>
        [ClientName("actualFocusBorderColor")]
        public string ActualFocusBorderColor
        {
            get
            {
                return this._actualFocusBorderColor;
            }
            set
            {
                this._actualFocusBorderColor = value;
                this.MarkDirty("ActualFocusBorderColor");
            }
        }

        /// <summary>
        /// A double that defaults to 0, so an untouched description reports a width of 0 rather
        /// than an absent value. Reading it cannot tell an unset width from an explicit 0.
        /// </summary>
        [ClientName("actualBorderWidth")]
        public double ActualBorderWidth
        {
            get
            {
                return this._actualBorderWidth;
            }
            set
            {
                this._actualBorderWidth = value;
                this.MarkDirty("ActualBorderWidth");
            }
        }

        /// <summary>
        /// No range check is made. A negative value or NaN is stored and marked dirty exactly as
        /// given.
        /// </summary>
        [ClientName("actualFocusBorderWidth")]
        public double ActualFocusBorderWidth
        {
            get
            {
                return this._actualFocusBorderWidth;
            }
            set
            {
                this._actualFocusBorderWidth = value;
                this.MarkDirty("ActualFocusBorderWidth");
            }
        }

        /// <summary>
        /// One of four per-corner radii, each with its own field and dirty name. Setting all four
        /// to 4 makes four separate MarkDirty calls.
        /// </summary>
        [ClientName("actualCornerRadiusBottomRight")]
        public double ActualCornerRadiusBottomRight
        {
            get
            {
                return this._actualCornerRadiusBottomRight;
            }
            set
            {
                this._actualCornerRadiusBottomRight = value;
                this.MarkDirty("ActualCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// Changing this corner leaves the other three at their previous values. No shared radius
        /// property sets them together.
        /// </summary>
        [ClientName("actualCornerRadiusBottomLeft")]
        public double ActualCornerRadiusBottomLeft
        {
            get
            {
                return this._actualCornerRadiusBottomLeft;
            }
            set
            {
                this._actualCornerRadiusBottomLeft = value;
                this.MarkDirty("ActualCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// Top-left radius, stored independently. A value of 0 is both the default and an ordinary
        /// assignment.
        /// </summary>
        [ClientName("actualCornerRadiusTopLeft")]
        public double ActualCornerRadiusTopLeft
        {
            get
            {
                return this._actualCornerRadiusTopLeft;
            }
            set
            {
                this._actualCornerRadiusTopLeft = value;
                this.MarkDirty("ActualCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// Last of the four Actual radii. Nothing averages or links them, so unequal corners such
        /// as 2, 2, 8, 8 are kept exactly as given.
        /// </summary>
        [ClientName("actualCornerRadiusTopRight")]
        public double ActualCornerRadiusTopRight
        {
            get
            {
                return this._actualCornerRadiusTopRight;
            }
            set
            {
                this._actualCornerRadiusTopRight = value;
                this.MarkDirty("ActualCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// Padding is one field per side. For example, assigning 8 here and 4 to the other three
        /// sides yields 8, 4, 4, 4, with four independent dirty names.
        /// </summary>
        [ClientName("actualContentPaddingBottom")]
        public double ActualContentPaddingBottom
        {
            get
            {
                return this._actualContentPaddingBottom;
            }
            set
            {
                this._actualContentPaddingBottom = value;
                this.MarkDirty("ActualContentPaddingBottom");
            }
        }

        /// <summary>
        /// Left side. Assigning it does not change the right side, and no symmetric shorthand
        /// exists.
        /// </summary>
        [ClientName("actualContentPaddingLeft")]
        public double ActualContentPaddingLeft
        {
            get
            {
                return this._actualContentPaddingLeft;
            }
            set
            {
                this._actualContentPaddingLeft = value;
                this.MarkDirty("ActualContentPaddingLeft");
            }
        }

        /// <summary>
        /// Right side, with no dependency on the left. A negative value is stored unchanged.
        /// </summary>
        [ClientName("actualContentPaddingRight")]
        public double ActualContentPaddingRight
        {
            get
            {
                return this._actualContentPaddingRight;
            }
            set
            {
                this._actualContentPaddingRight = value;
                this.MarkDirty("ActualContentPaddingRight");
            }
        }

        /// <summary>
        /// Top side, the last of the four Actual paddings.
        /// </summary>
        [ClientName("actualContentPaddingTop")]
        public double ActualContentPaddingTop
        {
            get
            {
                return this._actualContentPaddingTop;
            }
            set
            {
                this._actualContentPaddingTop = value;
                this.MarkDirty("ActualContentPaddingTop");
            }
        }

        /// <summary>
        /// In every group, the underline has three width properties: base, ripple and hover. Focus
        /// has a color and opacity in each group but no width property of its own.
        /// </summary>
        [ClientName("actualUnderlineWidth")]
        public double ActualUnderlineWidth
        {
            get
            {
                return this._actualUnderlineWidth;
            }
            set
            {
                this._actualUnderlineWidth = value;
                this.MarkDirty("ActualUnderlineWidth");
            }
        }

        /// <summary>
        /// Ripple width, kept separate from the base underline width. Setting one never adjusts the
        /// other.
        /// </summary>
        [ClientName("actualUnderlineRippleWidth")]
        public double ActualUnderlineRippleWidth
        {
            get
            {
                return this._actualUnderlineRippleWidth;
            }
            set
            {
                this._actualUnderlineRippleWidth = value;
                this.MarkDirty("ActualUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// Hover width. It defaults to 0 like the base width, so an untouched description shows no
        /// difference between the two.
        /// </summary>
        [ClientName("actualHoverUnderlineWidth")]
        public double ActualHoverUnderlineWidth
        {
            get
            {
                return this._actualHoverUnderlineWidth;
            }
            set
            {
                this._actualHoverUnderlineWidth = value;
                this.MarkDirty("ActualHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// Colors are kept as strings and never parsed here, so any text, including an unparseable
        /// one, is stored without error.
        /// </summary>
        [ClientName("actualUnderlineColor")]
        public string ActualUnderlineColor
        {
            get
            {
                return this._actualUnderlineColor;
            }
            set
            {
                this._actualUnderlineColor = value;
                this.MarkDirty("ActualUnderlineColor");
            }
        }

        /// <summary>
        /// Ripple color. It is null until assigned, and this class supplies no fallback to
        /// ActualUnderlineColor.
        /// </summary>
        [ClientName("actualUnderlineRippleColor")]
        public string ActualUnderlineRippleColor
        {
            get
            {
                return this._actualUnderlineRippleColor;
            }
            set
            {
                this._actualUnderlineRippleColor = value;
                this.MarkDirty("ActualUnderlineRippleColor");
            }
        }

        /// <summary>
        /// Hover color, independent of the base underline color.
        /// </summary>
        [ClientName("actualHoverUnderlineColor")]
        public string ActualHoverUnderlineColor
        {
            get
            {
                return this._actualHoverUnderlineColor;
            }
            set
            {
                this._actualHoverUnderlineColor = value;
                this.MarkDirty("ActualHoverUnderlineColor");
            }
        }

        /// <summary>
        /// Focus color for the underline. Together with the focus opacities below, these are the
        /// only focus-related underline settings in this group.
        /// </summary>
        [ClientName("actualFocusUnderlineColor")]
        public string ActualFocusUnderlineColor
        {
            get
            {
                return this._actualFocusUnderlineColor;
            }
            set
            {
                this._actualFocusUnderlineColor = value;
                this.MarkDirty("ActualFocusUnderlineColor");
            }
        }

        /// <summary>
        /// Opacity is a double with no clamping. Values such as 1.5 or -0.2 are stored unchanged,
        /// and the default is 0, not 1.
        /// </summary>
        [ClientName("actualUnderlineOpacity")]
        public double ActualUnderlineOpacity
        {
            get
            {
                return this._actualUnderlineOpacity;
            }
            set
            {
                this._actualUnderlineOpacity = value;
                this.MarkDirty("ActualUnderlineOpacity");
            }
        }

        /// <summary>
        /// Hover opacity, with the same default of 0 and the same lack of range checking as the
        /// base opacity.
        /// </summary>
        [ClientName("actualHoverUnderlineOpacity")]
        public double ActualHoverUnderlineOpacity
        {
            get
            {
                return this._actualHoverUnderlineOpacity;
            }
            set
            {
                this._actualHoverUnderlineOpacity = value;
                this.MarkDirty("ActualHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// Focus opacity. Its value is unrelated to ActualFocusUnderlineRippleOpacity, and both
        /// must be set separately.
        /// </summary>
        [ClientName("actualFocusUnderlineOpacity")]
        public double ActualFocusUnderlineOpacity
        {
            get
            {
                return this._actualFocusUnderlineOpacity;
            }
            set
            {
                this._actualFocusUnderlineOpacity = value;
                this.MarkDirty("ActualFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// A ripple opacity for the focus state. It is declared apart from
        /// ActualUnderlineRippleOpacity, which follows.
        /// </summary>
        [ClientName("actualFocusUnderlineRippleOpacity")]
        public double ActualFocusUnderlineRippleOpacity
        {
            get
            {
                return this._actualFocusUnderlineRippleOpacity;
            }
            set
            {
                this._actualFocusUnderlineRippleOpacity = value;
                this.MarkDirty("ActualFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// The general ripple opacity, the fifth of the opacity values in this group.
        /// </summary>
        [ClientName("actualUnderlineRippleOpacity")]
        public double ActualUnderlineRippleOpacity
        {
            get
            {
                return this._actualUnderlineRippleOpacity;
            }
            set
            {
                this._actualUnderlineRippleOpacity = value;
                this.MarkDirty("ActualUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Last of the Actual styling set, null until assigned.
        /// </summary>
        [ClientName("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get
            {
                return this._actualBackgroundColor;
            }
            set
            {
                this._actualBackgroundColor = value;
                this.MarkDirty("ActualBackgroundColor");
            }
        }

        /// <summary>
        /// First of the plain styling set. It is stored apart from ActualBorderWidth and from the
        /// four prefixed border widths, so assigning it changes only this field and marks only
        /// BorderWidth dirty.
        /// </summary>
        [ClientName("borderWidth")]
        public double BorderWidth
        {
            get
            {
                return this._borderWidth;
            }
            set
            {
                this._borderWidth = value;
                this.MarkDirty("BorderWidth");
            }
        }

        /// <summary>
        /// Focus border width, a value independent of BorderWidth. Setting BorderWidth to 1 leaves
        /// this at whatever it held before, 0 by default.
        /// </summary>
        [ClientName("focusBorderWidth")]
        public double FocusBorderWidth
        {
            get
            {
                return this._focusBorderWidth;
            }
            set
            {
                this._focusBorderWidth = value;
                this.MarkDirty("FocusBorderWidth");
            }
        }

        /// <summary>
        /// The matching FocusBorderColor is declared near the end of the class, after the state
        /// flags, rather than next to this one. It behaves the same way.
        /// </summary>
        [ClientName("borderColor")]
        public string BorderColor
        {
            get
            {
                return this._borderColor;
            }
            set
            {
                this._borderColor = value;
                this.MarkDirty("BorderColor");
            }
        }

        /// <summary>
        /// Plain bottom-right radius. Reading it never returns the Actual or prefixed value, even
        /// when this one is still 0.
        /// </summary>
        [ClientName("cornerRadiusBottomRight")]
        public double CornerRadiusBottomRight
        {
            get
            {
                return this._cornerRadiusBottomRight;
            }
            set
            {
                this._cornerRadiusBottomRight = value;
                this.MarkDirty("CornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// Plain bottom-left radius, stored as given.
        /// </summary>
        [ClientName("cornerRadiusBottomLeft")]
        public double CornerRadiusBottomLeft
        {
            get
            {
                return this._cornerRadiusBottomLeft;
            }
            set
            {
                this._cornerRadiusBottomLeft = value;
                this.MarkDirty("CornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// Plain top-left radius. No minimum is enforced.
        /// </summary>
        [ClientName("cornerRadiusTopLeft")]
        public double CornerRadiusTopLeft
        {
            get
            {
                return this._cornerRadiusTopLeft;
            }
            set
            {
                this._cornerRadiusTopLeft = value;
                this.MarkDirty("CornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// Plain top-right radius, the last of the four plain corners.
        /// </summary>
        [ClientName("cornerRadiusTopRight")]
        public double CornerRadiusTopRight
        {
            get
            {
                return this._cornerRadiusTopRight;
            }
            set
            {
                this._cornerRadiusTopRight = value;
                this.MarkDirty("CornerRadiusTopRight");
            }
        }

        /// <summary>
        /// Plain bottom padding. Each side is marked dirty under its own name, so changing only
        /// this side reports only ContentPaddingBottom.
        /// </summary>
        [ClientName("contentPaddingBottom")]
        public double ContentPaddingBottom
        {
            get
            {
                return this._contentPaddingBottom;
            }
            set
            {
                this._contentPaddingBottom = value;
                this.MarkDirty("ContentPaddingBottom");
            }
        }

        /// <summary>
        /// Plain left padding.
        /// </summary>
        [ClientName("contentPaddingLeft")]
        public double ContentPaddingLeft
        {
            get
            {
                return this._contentPaddingLeft;
            }
            set
            {
                this._contentPaddingLeft = value;
                this.MarkDirty("ContentPaddingLeft");
            }
        }

        /// <summary>
        /// Plain right padding, independent of the left.
        /// </summary>
        [ClientName("contentPaddingRight")]
        public double ContentPaddingRight
        {
            get
            {
                return this._contentPaddingRight;
            }
            set
            {
                this._contentPaddingRight = value;
                this.MarkDirty("ContentPaddingRight");
            }
        }

        /// <summary>
        /// Plain top padding.
        /// </summary>
        [ClientName("contentPaddingTop")]
        public double ContentPaddingTop
        {
            get
            {
                return this._contentPaddingTop;
            }
            set
            {
                this._contentPaddingTop = value;
                this.MarkDirty("ContentPaddingTop");
            }
        }

        /// <summary>
        /// Plain base underline width. As with every double here, a fresh description reads 0.
        /// </summary>
        [ClientName("underlineWidth")]
        public double UnderlineWidth
        {
            get
            {
                return this._underlineWidth;
            }
            set
            {
                this._underlineWidth = value;
                this.MarkDirty("UnderlineWidth");
            }
        }

        /// <summary>
        /// Plain ripple width for the underline.
        /// </summary>
        [ClientName("underlineRippleWidth")]
        public double UnderlineRippleWidth
        {
            get
            {
                return this._underlineRippleWidth;
            }
            set
            {
                this._underlineRippleWidth = value;
                this.MarkDirty("UnderlineRippleWidth");
            }
        }

        /// <summary>
        /// Plain hover width for the underline.
        /// </summary>
        [ClientName("hoverUnderlineWidth")]
        public double HoverUnderlineWidth
        {
            get
            {
                return this._hoverUnderlineWidth;
            }
            set
            {
                this._hoverUnderlineWidth = value;
                this.MarkDirty("HoverUnderlineWidth");
            }
        }

        /// <summary>
        /// Plain underline color, accepted as any string or null.
        /// </summary>
        [ClientName("underlineColor")]
        public string UnderlineColor
        {
            get
            {
                return this._underlineColor;
            }
            set
            {
                this._underlineColor = value;
                this.MarkDirty("UnderlineColor");
            }
        }

        /// <summary>
        /// Plain ripple color for the underline.
        /// </summary>
        [ClientName("underlineRippleColor")]
        public string UnderlineRippleColor
        {
            get
            {
                return this._underlineRippleColor;
            }
            set
            {
                this._underlineRippleColor = value;
                this.MarkDirty("UnderlineRippleColor");
            }
        }

        /// <summary>
        /// Plain hover color for the underline.
        /// </summary>
        [ClientName("hoverUnderlineColor")]
        public string HoverUnderlineColor
        {
            get
            {
                return this._hoverUnderlineColor;
            }
            set
            {
                this._hoverUnderlineColor = value;
                this.MarkDirty("HoverUnderlineColor");
            }
        }

        /// <summary>
        /// Plain focus color for the underline.
        /// </summary>
        [ClientName("focusUnderlineColor")]
        public string FocusUnderlineColor
        {
            get
            {
                return this._focusUnderlineColor;
            }
            set
            {
                this._focusUnderlineColor = value;
                this.MarkDirty("FocusUnderlineColor");
            }
        }

        /// <summary>
        /// Plain underline opacity. Nothing restricts it to a 0 to 1 range.
        /// </summary>
        [ClientName("underlineOpacity")]
        public double UnderlineOpacity
        {
            get
            {
                return this._underlineOpacity;
            }
            set
            {
                this._underlineOpacity = value;
                this.MarkDirty("UnderlineOpacity");
            }
        }

        /// <summary>
        /// Plain hover opacity for the underline.
        /// </summary>
        [ClientName("hoverUnderlineOpacity")]
        public double HoverUnderlineOpacity
        {
            get
            {
                return this._hoverUnderlineOpacity;
            }
            set
            {
                this._hoverUnderlineOpacity = value;
                this.MarkDirty("HoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// Plain focus opacity for the underline.
        /// </summary>
        [ClientName("focusUnderlineOpacity")]
        public double FocusUnderlineOpacity
        {
            get
            {
                return this._focusUnderlineOpacity;
            }
            set
            {
                this._focusUnderlineOpacity = value;
                this.MarkDirty("FocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// Plain focus ripple opacity for the underline.
        /// </summary>
        [ClientName("focusUnderlineRippleOpacity")]
        public double FocusUnderlineRippleOpacity
        {
            get
            {
                return this._focusUnderlineRippleOpacity;
            }
            set
            {
                this._focusUnderlineRippleOpacity = value;
                this.MarkDirty("FocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Plain ripple opacity for the underline.
        /// </summary>
        [ClientName("underlineRippleOpacity")]
        public double UnderlineRippleOpacity
        {
            get
            {
                return this._underlineRippleOpacity;
            }
            set
            {
                this._underlineRippleOpacity = value;
                this.MarkDirty("UnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Last plain styling value before the lineType group begins.
        /// </summary>
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                this._backgroundColor = value;
                this.MarkDirty("BackgroundColor");
            }
        }

        /// <summary>
        /// Start of the lineType group, whose members repeat the plain list under this prefix, with
        /// FocusBorderColor placed in order. Setting LineTypeBorderWidth to 1 twice calls MarkDirty
        /// twice, because the setter never compares the new value with the old one.
        /// </summary>
        [ClientName("lineTypeBorderWidth")]
        public double LineTypeBorderWidth
        {
            get
            {
                return this._lineTypeBorderWidth;
            }
            set
            {
                this._lineTypeBorderWidth = value;
                this.MarkDirty("LineTypeBorderWidth");
            }
        }

        /// <summary>
        /// Focus border width for the lineType group. It is not linked to FocusBorderWidth or to
        /// the same member in other groups.
        /// </summary>
        [ClientName("lineTypeFocusBorderWidth")]
        public double LineTypeFocusBorderWidth
        {
            get
            {
                return this._lineTypeFocusBorderWidth;
            }
            set
            {
                this._lineTypeFocusBorderWidth = value;
                this.MarkDirty("LineTypeFocusBorderWidth");
            }
        }

        /// <summary>
        /// Unlike the plain set, this group declares its focus border color here, before the plain
        /// border color.
        /// </summary>
        [ClientName("lineTypeFocusBorderColor")]
        public string LineTypeFocusBorderColor
        {
            get
            {
                return this._lineTypeFocusBorderColor;
            }
            set
            {
                this._lineTypeFocusBorderColor = value;
                this.MarkDirty("LineTypeFocusBorderColor");
            }
        }

        /// <summary>
        /// Border color for the lineType group, stored as an unparsed string.
        /// </summary>
        [ClientName("lineTypeBorderColor")]
        public string LineTypeBorderColor
        {
            get
            {
                return this._lineTypeBorderColor;
            }
            set
            {
                this._lineTypeBorderColor = value;
                this.MarkDirty("LineTypeBorderColor");
            }
        }

        /// <summary>
        /// lineType bottom-right radius. Its default of 0 matches the other groups, but each group
        /// keeps its own value.
        /// </summary>
        [ClientName("lineTypeCornerRadiusBottomRight")]
        public double LineTypeCornerRadiusBottomRight
        {
            get
            {
                return this._lineTypeCornerRadiusBottomRight;
            }
            set
            {
                this._lineTypeCornerRadiusBottomRight = value;
                this.MarkDirty("LineTypeCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// lineType bottom-left radius.
        /// </summary>
        [ClientName("lineTypeCornerRadiusBottomLeft")]
        public double LineTypeCornerRadiusBottomLeft
        {
            get
            {
                return this._lineTypeCornerRadiusBottomLeft;
            }
            set
            {
                this._lineTypeCornerRadiusBottomLeft = value;
                this.MarkDirty("LineTypeCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// lineType top-left radius.
        /// </summary>
        [ClientName("lineTypeCornerRadiusTopLeft")]
        public double LineTypeCornerRadiusTopLeft
        {
            get
            {
                return this._lineTypeCornerRadiusTopLeft;
            }
            set
            {
                this._lineTypeCornerRadiusTopLeft = value;
                this.MarkDirty("LineTypeCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// lineType top-right radius. Together with the three above, this group has its own four
        /// independent corners.
        /// </summary>
        [ClientName("lineTypeCornerRadiusTopRight")]
        public double LineTypeCornerRadiusTopRight
        {
            get
            {
                return this._lineTypeCornerRadiusTopRight;
            }
            set
            {
                this._lineTypeCornerRadiusTopRight = value;
                this.MarkDirty("LineTypeCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// lineType bottom padding. For example, after LineTypeContentPaddingBottom is set to 6,
        /// ContentPaddingBottom and BoxTypeContentPaddingBottom still hold their own values.
        /// </summary>
        [ClientName("lineTypeContentPaddingBottom")]
        public double LineTypeContentPaddingBottom
        {
            get
            {
                return this._lineTypeContentPaddingBottom;
            }
            set
            {
                this._lineTypeContentPaddingBottom = value;
                this.MarkDirty("LineTypeContentPaddingBottom");
            }
        }

        /// <summary>
        /// lineType left padding.
        /// </summary>
        [ClientName("lineTypeContentPaddingLeft")]
        public double LineTypeContentPaddingLeft
        {
            get
            {
                return this._lineTypeContentPaddingLeft;
            }
            set
            {
                this._lineTypeContentPaddingLeft = value;
                this.MarkDirty("LineTypeContentPaddingLeft");
            }
        }

        /// <summary>
        /// lineType right padding.
        /// </summary>
        [ClientName("lineTypeContentPaddingRight")]
        public double LineTypeContentPaddingRight
        {
            get
            {
                return this._lineTypeContentPaddingRight;
            }
            set
            {
                this._lineTypeContentPaddingRight = value;
                this.MarkDirty("LineTypeContentPaddingRight");
            }
        }

        /// <summary>
        /// lineType top padding.
        /// </summary>
        [ClientName("lineTypeContentPaddingTop")]
        public double LineTypeContentPaddingTop
        {
            get
            {
                return this._lineTypeContentPaddingTop;
            }
            set
            {
                this._lineTypeContentPaddingTop = value;
                this.MarkDirty("LineTypeContentPaddingTop");
            }
        }

        /// <summary>
        /// lineType base underline width.
        /// </summary>
        [ClientName("lineTypeUnderlineWidth")]
        public double LineTypeUnderlineWidth
        {
            get
            {
                return this._lineTypeUnderlineWidth;
            }
            set
            {
                this._lineTypeUnderlineWidth = value;
                this.MarkDirty("LineTypeUnderlineWidth");
            }
        }

        /// <summary>
        /// lineType ripple width for the underline.
        /// </summary>
        [ClientName("lineTypeUnderlineRippleWidth")]
        public double LineTypeUnderlineRippleWidth
        {
            get
            {
                return this._lineTypeUnderlineRippleWidth;
            }
            set
            {
                this._lineTypeUnderlineRippleWidth = value;
                this.MarkDirty("LineTypeUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// lineType hover width for the underline.
        /// </summary>
        [ClientName("lineTypeHoverUnderlineWidth")]
        public double LineTypeHoverUnderlineWidth
        {
            get
            {
                return this._lineTypeHoverUnderlineWidth;
            }
            set
            {
                this._lineTypeHoverUnderlineWidth = value;
                this.MarkDirty("LineTypeHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// lineType underline color. Null is allowed and is still marked dirty when assigned.
        /// </summary>
        [ClientName("lineTypeUnderlineColor")]
        public string LineTypeUnderlineColor
        {
            get
            {
                return this._lineTypeUnderlineColor;
            }
            set
            {
                this._lineTypeUnderlineColor = value;
                this.MarkDirty("LineTypeUnderlineColor");
            }
        }

        /// <summary>
        /// lineType ripple color for the underline.
        /// </summary>
        [ClientName("lineTypeUnderlineRippleColor")]
        public string LineTypeUnderlineRippleColor
        {
            get
            {
                return this._lineTypeUnderlineRippleColor;
            }
            set
            {
                this._lineTypeUnderlineRippleColor = value;
                this.MarkDirty("LineTypeUnderlineRippleColor");
            }
        }

        /// <summary>
        /// lineType hover color for the underline.
        /// </summary>
        [ClientName("lineTypeHoverUnderlineColor")]
        public string LineTypeHoverUnderlineColor
        {
            get
            {
                return this._lineTypeHoverUnderlineColor;
            }
            set
            {
                this._lineTypeHoverUnderlineColor = value;
                this.MarkDirty("LineTypeHoverUnderlineColor");
            }
        }

        /// <summary>
        /// lineType focus color for the underline.
        /// </summary>
        [ClientName("lineTypeFocusUnderlineColor")]
        public string LineTypeFocusUnderlineColor
        {
            get
            {
                return this._lineTypeFocusUnderlineColor;
            }
            set
            {
                this._lineTypeFocusUnderlineColor = value;
                this.MarkDirty("LineTypeFocusUnderlineColor");
            }
        }

        /// <summary>
        /// lineType underline opacity, unclamped.
        /// </summary>
        [ClientName("lineTypeUnderlineOpacity")]
        public double LineTypeUnderlineOpacity
        {
            get
            {
                return this._lineTypeUnderlineOpacity;
            }
            set
            {
                this._lineTypeUnderlineOpacity = value;
                this.MarkDirty("LineTypeUnderlineOpacity");
            }
        }

        /// <summary>
        /// lineType hover opacity for the underline.
        /// </summary>
        [ClientName("lineTypeHoverUnderlineOpacity")]
        public double LineTypeHoverUnderlineOpacity
        {
            get
            {
                return this._lineTypeHoverUnderlineOpacity;
            }
            set
            {
                this._lineTypeHoverUnderlineOpacity = value;
                this.MarkDirty("LineTypeHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// lineType focus opacity for the underline.
        /// </summary>
        [ClientName("lineTypeFocusUnderlineOpacity")]
        public double LineTypeFocusUnderlineOpacity
        {
            get
            {
                return this._lineTypeFocusUnderlineOpacity;
            }
            set
            {
                this._lineTypeFocusUnderlineOpacity = value;
                this.MarkDirty("LineTypeFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// lineType focus ripple opacity for the underline.
        /// </summary>
        [ClientName("lineTypeFocusUnderlineRippleOpacity")]
        public double LineTypeFocusUnderlineRippleOpacity
        {
            get
            {
                return this._lineTypeFocusUnderlineRippleOpacity;
            }
            set
            {
                this._lineTypeFocusUnderlineRippleOpacity = value;
                this.MarkDirty("LineTypeFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// lineType ripple opacity for the underline.
        /// </summary>
        [ClientName("lineTypeUnderlineRippleOpacity")]
        public double LineTypeUnderlineRippleOpacity
        {
            get
            {
                return this._lineTypeUnderlineRippleOpacity;
            }
            set
            {
                this._lineTypeUnderlineRippleOpacity = value;
                this.MarkDirty("LineTypeUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Last member of the lineType group.
        /// </summary>
        [ClientName("lineTypeBackgroundColor")]
        public string LineTypeBackgroundColor
        {
            get
            {
                return this._lineTypeBackgroundColor;
            }
            set
            {
                this._lineTypeBackgroundColor = value;
                this.MarkDirty("LineTypeBackgroundColor");
            }
        }

        /// <summary>
        /// Start of the boxType group. It has the same member list as lineType with separate
        /// storage, so the names in the two groups must not be confused when wiring values.
        /// </summary>
        [ClientName("boxTypeBorderWidth")]
        public double BoxTypeBorderWidth
        {
            get
            {
                return this._boxTypeBorderWidth;
            }
            set
            {
                this._boxTypeBorderWidth = value;
                this.MarkDirty("BoxTypeBorderWidth");
            }
        }

        /// <summary>
        /// boxType focus border width.
        /// </summary>
        [ClientName("boxTypeFocusBorderWidth")]
        public double BoxTypeFocusBorderWidth
        {
            get
            {
                return this._boxTypeFocusBorderWidth;
            }
            set
            {
                this._boxTypeFocusBorderWidth = value;
                this.MarkDirty("BoxTypeFocusBorderWidth");
            }
        }

        /// <summary>
        /// boxType focus border color, declared before the boxType border color as in lineType.
        /// </summary>
        [ClientName("boxTypeFocusBorderColor")]
        public string BoxTypeFocusBorderColor
        {
            get
            {
                return this._boxTypeFocusBorderColor;
            }
            set
            {
                this._boxTypeFocusBorderColor = value;
                this.MarkDirty("BoxTypeFocusBorderColor");
            }
        }

        /// <summary>
        /// boxType border color.
        /// </summary>
        [ClientName("boxTypeBorderColor")]
        public string BoxTypeBorderColor
        {
            get
            {
                return this._boxTypeBorderColor;
            }
            set
            {
                this._boxTypeBorderColor = value;
                this.MarkDirty("BoxTypeBorderColor");
            }
        }

        /// <summary>
        /// boxType bottom-right radius.
        /// </summary>
        [ClientName("boxTypeCornerRadiusBottomRight")]
        public double BoxTypeCornerRadiusBottomRight
        {
            get
            {
                return this._boxTypeCornerRadiusBottomRight;
            }
            set
            {
                this._boxTypeCornerRadiusBottomRight = value;
                this.MarkDirty("BoxTypeCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// boxType bottom-left radius.
        /// </summary>
        [ClientName("boxTypeCornerRadiusBottomLeft")]
        public double BoxTypeCornerRadiusBottomLeft
        {
            get
            {
                return this._boxTypeCornerRadiusBottomLeft;
            }
            set
            {
                this._boxTypeCornerRadiusBottomLeft = value;
                this.MarkDirty("BoxTypeCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// boxType top-left radius.
        /// </summary>
        [ClientName("boxTypeCornerRadiusTopLeft")]
        public double BoxTypeCornerRadiusTopLeft
        {
            get
            {
                return this._boxTypeCornerRadiusTopLeft;
            }
            set
            {
                this._boxTypeCornerRadiusTopLeft = value;
                this.MarkDirty("BoxTypeCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// boxType top-right radius.
        /// </summary>
        [ClientName("boxTypeCornerRadiusTopRight")]
        public double BoxTypeCornerRadiusTopRight
        {
            get
            {
                return this._boxTypeCornerRadiusTopRight;
            }
            set
            {
                this._boxTypeCornerRadiusTopRight = value;
                this.MarkDirty("BoxTypeCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// boxType bottom padding. Its dirty name carries the BoxType prefix, so the change is
        /// reported apart from the same side in other groups.
        /// </summary>
        [ClientName("boxTypeContentPaddingBottom")]
        public double BoxTypeContentPaddingBottom
        {
            get
            {
                return this._boxTypeContentPaddingBottom;
            }
            set
            {
                this._boxTypeContentPaddingBottom = value;
                this.MarkDirty("BoxTypeContentPaddingBottom");
            }
        }

        /// <summary>
        /// boxType left padding.
        /// </summary>
        [ClientName("boxTypeContentPaddingLeft")]
        public double BoxTypeContentPaddingLeft
        {
            get
            {
                return this._boxTypeContentPaddingLeft;
            }
            set
            {
                this._boxTypeContentPaddingLeft = value;
                this.MarkDirty("BoxTypeContentPaddingLeft");
            }
        }

        /// <summary>
        /// boxType right padding.
        /// </summary>
        [ClientName("boxTypeContentPaddingRight")]
        public double BoxTypeContentPaddingRight
        {
            get
            {
                return this._boxTypeContentPaddingRight;
            }
            set
            {
                this._boxTypeContentPaddingRight = value;
                this.MarkDirty("BoxTypeContentPaddingRight");
            }
        }

        /// <summary>
        /// boxType top padding.
        /// </summary>
        [ClientName("boxTypeContentPaddingTop")]
        public double BoxTypeContentPaddingTop
        {
            get
            {
                return this._boxTypeContentPaddingTop;
            }
            set
            {
                this._boxTypeContentPaddingTop = value;
                this.MarkDirty("BoxTypeContentPaddingTop");
            }
        }

        /// <summary>
        /// boxType base underline width. This group stores underline settings alongside its border
        /// settings, and nothing here disables either kind.
        /// </summary>
        [ClientName("boxTypeUnderlineWidth")]
        public double BoxTypeUnderlineWidth
        {
            get
            {
                return this._boxTypeUnderlineWidth;
            }
            set
            {
                this._boxTypeUnderlineWidth = value;
                this.MarkDirty("BoxTypeUnderlineWidth");
            }
        }

        /// <summary>
        /// boxType ripple width for the underline.
        /// </summary>
        [ClientName("boxTypeUnderlineRippleWidth")]
        public double BoxTypeUnderlineRippleWidth
        {
            get
            {
                return this._boxTypeUnderlineRippleWidth;
            }
            set
            {
                this._boxTypeUnderlineRippleWidth = value;
                this.MarkDirty("BoxTypeUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// boxType hover width for the underline.
        /// </summary>
        [ClientName("boxTypeHoverUnderlineWidth")]
        public double BoxTypeHoverUnderlineWidth
        {
            get
            {
                return this._boxTypeHoverUnderlineWidth;
            }
            set
            {
                this._boxTypeHoverUnderlineWidth = value;
                this.MarkDirty("BoxTypeHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// boxType underline color.
        /// </summary>
        [ClientName("boxTypeUnderlineColor")]
        public string BoxTypeUnderlineColor
        {
            get
            {
                return this._boxTypeUnderlineColor;
            }
            set
            {
                this._boxTypeUnderlineColor = value;
                this.MarkDirty("BoxTypeUnderlineColor");
            }
        }

        /// <summary>
        /// boxType ripple color for the underline.
        /// </summary>
        [ClientName("boxTypeUnderlineRippleColor")]
        public string BoxTypeUnderlineRippleColor
        {
            get
            {
                return this._boxTypeUnderlineRippleColor;
            }
            set
            {
                this._boxTypeUnderlineRippleColor = value;
                this.MarkDirty("BoxTypeUnderlineRippleColor");
            }
        }

        /// <summary>
        /// boxType hover color for the underline.
        /// </summary>
        [ClientName("boxTypeHoverUnderlineColor")]
        public string BoxTypeHoverUnderlineColor
        {
            get
            {
                return this._boxTypeHoverUnderlineColor;
            }
            set
            {
                this._boxTypeHoverUnderlineColor = value;
                this.MarkDirty("BoxTypeHoverUnderlineColor");
            }
        }

        /// <summary>
        /// boxType focus color for the underline.
        /// </summary>
        [ClientName("boxTypeFocusUnderlineColor")]
        public string BoxTypeFocusUnderlineColor
        {
            get
            {
                return this._boxTypeFocusUnderlineColor;
            }
            set
            {
                this._boxTypeFocusUnderlineColor = value;
                this.MarkDirty("BoxTypeFocusUnderlineColor");
            }
        }

        /// <summary>
        /// boxType underline opacity. A value above 1 is kept as given.
        /// </summary>
        [ClientName("boxTypeUnderlineOpacity")]
        public double BoxTypeUnderlineOpacity
        {
            get
            {
                return this._boxTypeUnderlineOpacity;
            }
            set
            {
                this._boxTypeUnderlineOpacity = value;
                this.MarkDirty("BoxTypeUnderlineOpacity");
            }
        }

        /// <summary>
        /// boxType hover opacity for the underline.
        /// </summary>
        [ClientName("boxTypeHoverUnderlineOpacity")]
        public double BoxTypeHoverUnderlineOpacity
        {
            get
            {
                return this._boxTypeHoverUnderlineOpacity;
            }
            set
            {
                this._boxTypeHoverUnderlineOpacity = value;
                this.MarkDirty("BoxTypeHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// boxType focus opacity for the underline.
        /// </summary>
        [ClientName("boxTypeFocusUnderlineOpacity")]
        public double BoxTypeFocusUnderlineOpacity
        {
            get
            {
                return this._boxTypeFocusUnderlineOpacity;
            }
            set
            {
                this._boxTypeFocusUnderlineOpacity = value;
                this.MarkDirty("BoxTypeFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// boxType focus ripple opacity for the underline.
        /// </summary>
        [ClientName("boxTypeFocusUnderlineRippleOpacity")]
        public double BoxTypeFocusUnderlineRippleOpacity
        {
            get
            {
                return this._boxTypeFocusUnderlineRippleOpacity;
            }
            set
            {
                this._boxTypeFocusUnderlineRippleOpacity = value;
                this.MarkDirty("BoxTypeFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// boxType ripple opacity for the underline.
        /// </summary>
        [ClientName("boxTypeUnderlineRippleOpacity")]
        public double BoxTypeUnderlineRippleOpacity
        {
            get
            {
                return this._boxTypeUnderlineRippleOpacity;
            }
            set
            {
                this._boxTypeUnderlineRippleOpacity = value;
                this.MarkDirty("BoxTypeUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Last member of the boxType group.
        /// </summary>
        [ClientName("boxTypeBackgroundColor")]
        public string BoxTypeBackgroundColor
        {
            get
            {
                return this._boxTypeBackgroundColor;
            }
            set
            {
                this._boxTypeBackgroundColor = value;
                this.MarkDirty("BoxTypeBackgroundColor");
            }
        }

        /// <summary>
        /// Start of the borderType group. The shared word border makes names such as
        /// BorderTypeBorderWidth easy to mistake for BorderWidth, but they are separate fields with
        /// separate dirty names.
        /// </summary>
        [ClientName("borderTypeBorderWidth")]
        public double BorderTypeBorderWidth
        {
            get
            {
                return this._borderTypeBorderWidth;
            }
            set
            {
                this._borderTypeBorderWidth = value;
                this.MarkDirty("BorderTypeBorderWidth");
            }
        }

        /// <summary>
        /// borderType focus border width.
        /// </summary>
        [ClientName("borderTypeFocusBorderWidth")]
        public double BorderTypeFocusBorderWidth
        {
            get
            {
                return this._borderTypeFocusBorderWidth;
            }
            set
            {
                this._borderTypeFocusBorderWidth = value;
                this.MarkDirty("BorderTypeFocusBorderWidth");
            }
        }

        /// <summary>
        /// borderType focus border color.
        /// </summary>
        [ClientName("borderTypeFocusBorderColor")]
        public string BorderTypeFocusBorderColor
        {
            get
            {
                return this._borderTypeFocusBorderColor;
            }
            set
            {
                this._borderTypeFocusBorderColor = value;
                this.MarkDirty("BorderTypeFocusBorderColor");
            }
        }

        /// <summary>
        /// borderType border color, unrelated to BorderColor despite the similar name.
        /// </summary>
        [ClientName("borderTypeBorderColor")]
        public string BorderTypeBorderColor
        {
            get
            {
                return this._borderTypeBorderColor;
            }
            set
            {
                this._borderTypeBorderColor = value;
                this.MarkDirty("BorderTypeBorderColor");
            }
        }

        /// <summary>
        /// borderType bottom-right radius.
        /// </summary>
        [ClientName("borderTypeCornerRadiusBottomRight")]
        public double BorderTypeCornerRadiusBottomRight
        {
            get
            {
                return this._borderTypeCornerRadiusBottomRight;
            }
            set
            {
                this._borderTypeCornerRadiusBottomRight = value;
                this.MarkDirty("BorderTypeCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// borderType bottom-left radius.
        /// </summary>
        [ClientName("borderTypeCornerRadiusBottomLeft")]
        public double BorderTypeCornerRadiusBottomLeft
        {
            get
            {
                return this._borderTypeCornerRadiusBottomLeft;
            }
            set
            {
                this._borderTypeCornerRadiusBottomLeft = value;
                this.MarkDirty("BorderTypeCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// borderType top-left radius.
        /// </summary>
        [ClientName("borderTypeCornerRadiusTopLeft")]
        public double BorderTypeCornerRadiusTopLeft
        {
            get
            {
                return this._borderTypeCornerRadiusTopLeft;
            }
            set
            {
                this._borderTypeCornerRadiusTopLeft = value;
                this.MarkDirty("BorderTypeCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// borderType top-right radius.
        /// </summary>
        [ClientName("borderTypeCornerRadiusTopRight")]
        public double BorderTypeCornerRadiusTopRight
        {
            get
            {
                return this._borderTypeCornerRadiusTopRight;
            }
            set
            {
                this._borderTypeCornerRadiusTopRight = value;
                this.MarkDirty("BorderTypeCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// borderType bottom padding.
        /// </summary>
        [ClientName("borderTypeContentPaddingBottom")]
        public double BorderTypeContentPaddingBottom
        {
            get
            {
                return this._borderTypeContentPaddingBottom;
            }
            set
            {
                this._borderTypeContentPaddingBottom = value;
                this.MarkDirty("BorderTypeContentPaddingBottom");
            }
        }

        /// <summary>
        /// borderType left padding.
        /// </summary>
        [ClientName("borderTypeContentPaddingLeft")]
        public double BorderTypeContentPaddingLeft
        {
            get
            {
                return this._borderTypeContentPaddingLeft;
            }
            set
            {
                this._borderTypeContentPaddingLeft = value;
                this.MarkDirty("BorderTypeContentPaddingLeft");
            }
        }

        /// <summary>
        /// borderType right padding.
        /// </summary>
        [ClientName("borderTypeContentPaddingRight")]
        public double BorderTypeContentPaddingRight
        {
            get
            {
                return this._borderTypeContentPaddingRight;
            }
            set
            {
                this._borderTypeContentPaddingRight = value;
                this.MarkDirty("BorderTypeContentPaddingRight");
            }
        }

        /// <summary>
        /// borderType top padding.
        /// </summary>
        [ClientName("borderTypeContentPaddingTop")]
        public double BorderTypeContentPaddingTop
        {
            get
            {
                return this._borderTypeContentPaddingTop;
            }
            set
            {
                this._borderTypeContentPaddingTop = value;
                this.MarkDirty("BorderTypeContentPaddingTop");
            }
        }

        /// <summary>
        /// borderType base underline width, stored even though the group is named for borders.
        /// </summary>
        [ClientName("borderTypeUnderlineWidth")]
        public double BorderTypeUnderlineWidth
        {
            get
            {
                return this._borderTypeUnderlineWidth;
            }
            set
            {
                this._borderTypeUnderlineWidth = value;
                this.MarkDirty("BorderTypeUnderlineWidth");
            }
        }

        /// <summary>
        /// borderType ripple width for the underline.
        /// </summary>
        [ClientName("borderTypeUnderlineRippleWidth")]
        public double BorderTypeUnderlineRippleWidth
        {
            get
            {
                return this._borderTypeUnderlineRippleWidth;
            }
            set
            {
                this._borderTypeUnderlineRippleWidth = value;
                this.MarkDirty("BorderTypeUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// borderType hover width for the underline.
        /// </summary>
        [ClientName("borderTypeHoverUnderlineWidth")]
        public double BorderTypeHoverUnderlineWidth
        {
            get
            {
                return this._borderTypeHoverUnderlineWidth;
            }
            set
            {
                this._borderTypeHoverUnderlineWidth = value;
                this.MarkDirty("BorderTypeHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// borderType underline color.
        /// </summary>
        [ClientName("borderTypeUnderlineColor")]
        public string BorderTypeUnderlineColor
        {
            get
            {
                return this._borderTypeUnderlineColor;
            }
            set
            {
                this._borderTypeUnderlineColor = value;
                this.MarkDirty("BorderTypeUnderlineColor");
            }
        }

        /// <summary>
        /// borderType ripple color for the underline.
        /// </summary>
        [ClientName("borderTypeUnderlineRippleColor")]
        public string BorderTypeUnderlineRippleColor
        {
            get
            {
                return this._borderTypeUnderlineRippleColor;
            }
            set
            {
                this._borderTypeUnderlineRippleColor = value;
                this.MarkDirty("BorderTypeUnderlineRippleColor");
            }
        }

        /// <summary>
        /// borderType hover color for the underline.
        /// </summary>
        [ClientName("borderTypeHoverUnderlineColor")]
        public string BorderTypeHoverUnderlineColor
        {
            get
            {
                return this._borderTypeHoverUnderlineColor;
            }
            set
            {
                this._borderTypeHoverUnderlineColor = value;
                this.MarkDirty("BorderTypeHoverUnderlineColor");
            }
        }

        /// <summary>
        /// borderType focus color for the underline.
        /// </summary>
        [ClientName("borderTypeFocusUnderlineColor")]
        public string BorderTypeFocusUnderlineColor
        {
            get
            {
                return this._borderTypeFocusUnderlineColor;
            }
            set
            {
                this._borderTypeFocusUnderlineColor = value;
                this.MarkDirty("BorderTypeFocusUnderlineColor");
            }
        }

        /// <summary>
        /// borderType underline opacity.
        /// </summary>
        [ClientName("borderTypeUnderlineOpacity")]
        public double BorderTypeUnderlineOpacity
        {
            get
            {
                return this._borderTypeUnderlineOpacity;
            }
            set
            {
                this._borderTypeUnderlineOpacity = value;
                this.MarkDirty("BorderTypeUnderlineOpacity");
            }
        }

        /// <summary>
        /// borderType hover opacity for the underline.
        /// </summary>
        [ClientName("borderTypeHoverUnderlineOpacity")]
        public double BorderTypeHoverUnderlineOpacity
        {
            get
            {
                return this._borderTypeHoverUnderlineOpacity;
            }
            set
            {
                this._borderTypeHoverUnderlineOpacity = value;
                this.MarkDirty("BorderTypeHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// borderType focus opacity for the underline.
        /// </summary>
        [ClientName("borderTypeFocusUnderlineOpacity")]
        public double BorderTypeFocusUnderlineOpacity
        {
            get
            {
                return this._borderTypeFocusUnderlineOpacity;
            }
            set
            {
                this._borderTypeFocusUnderlineOpacity = value;
                this.MarkDirty("BorderTypeFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// borderType focus ripple opacity for the underline.
        /// </summary>
        [ClientName("borderTypeFocusUnderlineRippleOpacity")]
        public double BorderTypeFocusUnderlineRippleOpacity
        {
            get
            {
                return this._borderTypeFocusUnderlineRippleOpacity;
            }
            set
            {
                this._borderTypeFocusUnderlineRippleOpacity = value;
                this.MarkDirty("BorderTypeFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// borderType ripple opacity for the underline.
        /// </summary>
        [ClientName("borderTypeUnderlineRippleOpacity")]
        public double BorderTypeUnderlineRippleOpacity
        {
            get
            {
                return this._borderTypeUnderlineRippleOpacity;
            }
            set
            {
                this._borderTypeUnderlineRippleOpacity = value;
                this.MarkDirty("BorderTypeUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Last member of the borderType group.
        /// </summary>
        [ClientName("borderTypeBackgroundColor")]
        public string BorderTypeBackgroundColor
        {
            get
            {
                return this._borderTypeBackgroundColor;
            }
            set
            {
                this._borderTypeBackgroundColor = value;
                this.MarkDirty("BorderTypeBackgroundColor");
            }
        }

        /// <summary>
        /// Start of the searchType group, the final prefixed set. It follows the same member list
        /// and order as the other three.
        /// </summary>
        [ClientName("searchTypeBorderWidth")]
        public double SearchTypeBorderWidth
        {
            get
            {
                return this._searchTypeBorderWidth;
            }
            set
            {
                this._searchTypeBorderWidth = value;
                this.MarkDirty("SearchTypeBorderWidth");
            }
        }

        /// <summary>
        /// searchType focus border width.
        /// </summary>
        [ClientName("searchTypeFocusBorderWidth")]
        public double SearchTypeFocusBorderWidth
        {
            get
            {
                return this._searchTypeFocusBorderWidth;
            }
            set
            {
                this._searchTypeFocusBorderWidth = value;
                this.MarkDirty("SearchTypeFocusBorderWidth");
            }
        }

        /// <summary>
        /// searchType focus border color.
        /// </summary>
        [ClientName("searchTypeFocusBorderColor")]
        public string SearchTypeFocusBorderColor
        {
            get
            {
                return this._searchTypeFocusBorderColor;
            }
            set
            {
                this._searchTypeFocusBorderColor = value;
                this.MarkDirty("SearchTypeFocusBorderColor");
            }
        }

        /// <summary>
        /// searchType border color.
        /// </summary>
        [ClientName("searchTypeBorderColor")]
        public string SearchTypeBorderColor
        {
            get
            {
                return this._searchTypeBorderColor;
            }
            set
            {
                this._searchTypeBorderColor = value;
                this.MarkDirty("SearchTypeBorderColor");
            }
        }

        /// <summary>
        /// searchType bottom-right radius.
        /// </summary>
        [ClientName("searchTypeCornerRadiusBottomRight")]
        public double SearchTypeCornerRadiusBottomRight
        {
            get
            {
                return this._searchTypeCornerRadiusBottomRight;
            }
            set
            {
                this._searchTypeCornerRadiusBottomRight = value;
                this.MarkDirty("SearchTypeCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// searchType bottom-left radius.
        /// </summary>
        [ClientName("searchTypeCornerRadiusBottomLeft")]
        public double SearchTypeCornerRadiusBottomLeft
        {
            get
            {
                return this._searchTypeCornerRadiusBottomLeft;
            }
            set
            {
                this._searchTypeCornerRadiusBottomLeft = value;
                this.MarkDirty("SearchTypeCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// searchType top-left radius.
        /// </summary>
        [ClientName("searchTypeCornerRadiusTopLeft")]
        public double SearchTypeCornerRadiusTopLeft
        {
            get
            {
                return this._searchTypeCornerRadiusTopLeft;
            }
            set
            {
                this._searchTypeCornerRadiusTopLeft = value;
                this.MarkDirty("SearchTypeCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// searchType top-right radius.
        /// </summary>
        [ClientName("searchTypeCornerRadiusTopRight")]
        public double SearchTypeCornerRadiusTopRight
        {
            get
            {
                return this._searchTypeCornerRadiusTopRight;
            }
            set
            {
                this._searchTypeCornerRadiusTopRight = value;
                this.MarkDirty("SearchTypeCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// searchType bottom padding.
        /// </summary>
        [ClientName("searchTypeContentPaddingBottom")]
        public double SearchTypeContentPaddingBottom
        {
            get
            {
                return this._searchTypeContentPaddingBottom;
            }
            set
            {
                this._searchTypeContentPaddingBottom = value;
                this.MarkDirty("SearchTypeContentPaddingBottom");
            }
        }

        /// <summary>
        /// searchType left padding.
        /// </summary>
        [ClientName("searchTypeContentPaddingLeft")]
        public double SearchTypeContentPaddingLeft
        {
            get
            {
                return this._searchTypeContentPaddingLeft;
            }
            set
            {
                this._searchTypeContentPaddingLeft = value;
                this.MarkDirty("SearchTypeContentPaddingLeft");
            }
        }

        /// <summary>
        /// searchType right padding.
        /// </summary>
        [ClientName("searchTypeContentPaddingRight")]
        public double SearchTypeContentPaddingRight
        {
            get
            {
                return this._searchTypeContentPaddingRight;
            }
            set
            {
                this._searchTypeContentPaddingRight = value;
                this.MarkDirty("SearchTypeContentPaddingRight");
            }
        }

        /// <summary>
        /// searchType top padding.
        /// </summary>
        [ClientName("searchTypeContentPaddingTop")]
        public double SearchTypeContentPaddingTop
        {
            get
            {
                return this._searchTypeContentPaddingTop;
            }
            set
            {
                this._searchTypeContentPaddingTop = value;
                this.MarkDirty("SearchTypeContentPaddingTop");
            }
        }

        /// <summary>
        /// searchType base underline width.
        /// </summary>
        [ClientName("searchTypeUnderlineWidth")]
        public double SearchTypeUnderlineWidth
        {
            get
            {
                return this._searchTypeUnderlineWidth;
            }
            set
            {
                this._searchTypeUnderlineWidth = value;
                this.MarkDirty("SearchTypeUnderlineWidth");
            }
        }

        /// <summary>
        /// searchType ripple width for the underline.
        /// </summary>
        [ClientName("searchTypeUnderlineRippleWidth")]
        public double SearchTypeUnderlineRippleWidth
        {
            get
            {
                return this._searchTypeUnderlineRippleWidth;
            }
            set
            {
                this._searchTypeUnderlineRippleWidth = value;
                this.MarkDirty("SearchTypeUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// searchType hover width for the underline.
        /// </summary>
        [ClientName("searchTypeHoverUnderlineWidth")]
        public double SearchTypeHoverUnderlineWidth
        {
            get
            {
                return this._searchTypeHoverUnderlineWidth;
            }
            set
            {
                this._searchTypeHoverUnderlineWidth = value;
                this.MarkDirty("SearchTypeHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// searchType underline color.
        /// </summary>
        [ClientName("searchTypeUnderlineColor")]
        public string SearchTypeUnderlineColor
        {
            get
            {
                return this._searchTypeUnderlineColor;
            }
            set
            {
                this._searchTypeUnderlineColor = value;
                this.MarkDirty("SearchTypeUnderlineColor");
            }
        }

        /// <summary>
        /// searchType ripple color for the underline.
        /// </summary>
        [ClientName("searchTypeUnderlineRippleColor")]
        public string SearchTypeUnderlineRippleColor
        {
            get
            {
                return this._searchTypeUnderlineRippleColor;
            }
            set
            {
                this._searchTypeUnderlineRippleColor = value;
                this.MarkDirty("SearchTypeUnderlineRippleColor");
            }
        }

        /// <summary>
        /// searchType hover color for the underline.
        /// </summary>
        [ClientName("searchTypeHoverUnderlineColor")]
        public string SearchTypeHoverUnderlineColor
        {
            get
            {
                return this._searchTypeHoverUnderlineColor;
            }
            set
            {
                this._searchTypeHoverUnderlineColor = value;
                this.MarkDirty("SearchTypeHoverUnderlineColor");
            }
        }

        /// <summary>
        /// searchType focus color for the underline.
        /// </summary>
        [ClientName("searchTypeFocusUnderlineColor")]
        public string SearchTypeFocusUnderlineColor
        {
            get
            {
                return this._searchTypeFocusUnderlineColor;
            }
            set
            {
                this._searchTypeFocusUnderlineColor = value;
                this.MarkDirty("SearchTypeFocusUnderlineColor");
            }
        }

        /// <summary>
        /// searchType underline opacity.
        /// </summary>
        [ClientName("searchTypeUnderlineOpacity")]
        public double SearchTypeUnderlineOpacity
        {
            get
            {
                return this._searchTypeUnderlineOpacity;
            }
            set
            {
                this._searchTypeUnderlineOpacity = value;
                this.MarkDirty("SearchTypeUnderlineOpacity");
            }
        }

        /// <summary>
        /// searchType hover opacity for the underline.
        /// </summary>
        [ClientName("searchTypeHoverUnderlineOpacity")]
        public double SearchTypeHoverUnderlineOpacity
        {
            get
            {
                return this._searchTypeHoverUnderlineOpacity;
            }
            set
            {
                this._searchTypeHoverUnderlineOpacity = value;
                this.MarkDirty("SearchTypeHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// searchType focus opacity for the underline.
        /// </summary>
        [ClientName("searchTypeFocusUnderlineOpacity")]
        public double SearchTypeFocusUnderlineOpacity
        {
            get
            {
                return this._searchTypeFocusUnderlineOpacity;
            }
            set
            {
                this._searchTypeFocusUnderlineOpacity = value;
                this.MarkDirty("SearchTypeFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// searchType focus ripple opacity for the underline.
        /// </summary>
        [ClientName("searchTypeFocusUnderlineRippleOpacity")]
        public double SearchTypeFocusUnderlineRippleOpacity
        {
            get
            {
                return this._searchTypeFocusUnderlineRippleOpacity;
            }
            set
            {
                this._searchTypeFocusUnderlineRippleOpacity = value;
                this.MarkDirty("SearchTypeFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// searchType ripple opacity for the underline.
        /// </summary>
        [ClientName("searchTypeUnderlineRippleOpacity")]
        public double SearchTypeUnderlineRippleOpacity
        {
            get
            {
                return this._searchTypeUnderlineRippleOpacity;
            }
            set
            {
                this._searchTypeUnderlineRippleOpacity = value;
                this.MarkDirty("SearchTypeUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Last of the prefixed styling properties. No member in the class selects a group by
        /// DisplayType, so every group's values are kept regardless of the current type.
        /// </summary>
        [ClientName("searchTypeBackgroundColor")]
        public string SearchTypeBackgroundColor
        {
            get
            {
                return this._searchTypeBackgroundColor;
            }
            set
            {
                this._searchTypeBackgroundColor = value;
                this.MarkDirty("SearchTypeBackgroundColor");
            }
        }

        /// <summary>
        /// Defaults to false. Setting it does not update ActualIsExpanded, so after IsExpanded is
        /// set to true the actual flag still reads false unless assigned too.
        /// </summary>
        [ClientName("isExpanded")]
        public bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                this._isExpanded = value;
                this.MarkDirty("IsExpanded");
            }
        }

        /// <summary>
        /// Hover state flag. Like the other flags, it is marked dirty even when set to the value it
        /// already holds.
        /// </summary>
        [ClientName("isHovered")]
        public bool IsHovered
        {
            get
            {
                return this._isHovered;
            }
            set
            {
                this._isHovered = value;
                this.MarkDirty("IsHovered");
            }
        }

        /// <summary>
        /// Focus state flag, independent of IsHovered. Both can be true at once, because nothing
        /// here makes them exclusive.
        /// </summary>
        [ClientName("isFocused")]
        public bool IsFocused
        {
            get
            {
                return this._isFocused;
            }
            set
            {
                this._isFocused = value;
                this.MarkDirty("IsFocused");
            }
        }

        /// <summary>
        /// A separate flag with its own setter and dirty name. Nothing in this class keeps it in
        /// step with IsExpanded.
        /// </summary>
        [ClientName("actualIsExpanded")]
        public bool ActualIsExpanded
        {
            get
            {
                return this._actualIsExpanded;
            }
            set
            {
                this._actualIsExpanded = value;
                this.MarkDirty("ActualIsExpanded");
            }
        }

        /// <summary>
        /// Plain focus border color, declared apart from BorderColor but stored and marked dirty in
        /// the same way.
        /// </summary>
        [ClientName("focusBorderColor")]
        public string FocusBorderColor
        {
            get
            {
                return this._focusBorderColor;
            }
            set
            {
                this._focusBorderColor = value;
                this.MarkDirty("FocusBorderColor");
            }
        }

        /// <summary>
        /// Gets or sets a unique identifier for the Input Group.
        /// </summary>
        [ClientName("id")]
        public string Id
        {
            get
            {
                return this._id;
            }
            // Any string, including null or one equal to another description's id, is stored. This
            // setter does not enforce uniqueness.
            set
            {
                this._id = value;
                this.MarkDirty("Id");
            }
        }

        /// <summary>
        /// Defaults to false. Setting it changes no other flag or styling value.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Gets or sets the items for the Input Group.
        /// </summary>
        [ClientName("inputs")]
        public InputGroupItemDescription[] Inputs
        {
            get
            {
                return this._inputs;
            }
            // Assigning stores the array reference itself. Later changes to its elements are
            // visible through this property but do not call MarkDirty; only assigning an array,
            // even the same one again, does.
            set
            {
                this._inputs = value;
                this.MarkDirty("Inputs");
            }
        }
    }
}
