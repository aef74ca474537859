/*
 * Holds the settable state of a label in plain fields behind properties. Each setter stores the
 * new value and then calls the inherited MarkDirty with the property's C# name. Type reports
 * "Label", the same string LabelDescriptionMetadata uses for its constructor and table, and the
 * base class adds Name. Each ClientName attribute differs from the C# name only in having a
 * lower-case first letter, for example For and "for", TabIndex and "tabIndex".
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{


    /// <summary>
    /// Derives from InputGroupItemDescription, so a label also carries the inherited Name property
    /// and overrides the virtual Type.
    /// </summary>
    [DontObfuscate]
	[DontHide]
    public class LabelDescription : InputGroupItemDescription
    {

        /// <summary>
        /// Matches the key that LabelDescriptionMetadata passes to RegisterDescriptionConstructor
        /// and Register. Keep the two in step when renaming.
        /// </summary>
        public override string Type
        {
            get {return "Label";}
        }

        public LabelDescription() { }





        /// <summary>
        /// The constructor is empty, so every field starts at its default: null for strings, 0 for
        /// FontSize and TabIndex, false for the flags. Nothing here tells an unset value apart from
        /// one explicitly set to that default.
        /// </summary>
        private string _baseTheme;
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                _baseTheme = value;
				// MarkDirty runs on every assignment, including one that writes the value already
				// held, because the setter does not compare first.
				MarkDirty("BaseTheme");
            }
        }

        private string _density;
        [ClientName("density")]
        public string Density
        {
            get
            {
                return _density;
            }
            set
            {
                _density = value;
				// The dirty name passed is "Density", while the client name is "density". Every
				// setter in this class follows the same pairing.
				MarkDirty("Density");
            }
        }

        private string _actualDensity;
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                _actualDensity = value;
				MarkDirty("ActualDensity");
            }
        }

        /// <summary>
        /// Colour values are stored as strings here, while LabelDescriptionMetadata types the same
        /// keys as "Brush".
        /// </summary>
        private string _actualTextColor;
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

        private string _actualHighlightTextColor;
        [ClientName("actualHighlightTextColor")]
        public string ActualHighlightTextColor
        {
            get
            {
                return _actualHighlightTextColor;
            }
            set
            {
                _actualHighlightTextColor = value;
				MarkDirty("ActualHighlightTextColor");
            }
        }

        private string _actualHoverHighlightTextColor;
        [ClientName("actualHoverHighlightTextColor")]
        public string ActualHoverHighlightTextColor
        {
            get
            {
                return _actualHoverHighlightTextColor;
            }
            set
            {
                _actualHoverHighlightTextColor = value;
				MarkDirty("ActualHoverHighlightTextColor");
            }
        }

        private string _actualHoverTextColor;
        [ClientName("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get
            {
                return _actualHoverTextColor;
            }
            set
            {
                _actualHoverTextColor = value;
				MarkDirty("ActualHoverTextColor");
            }
        }

        private string _textColor;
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

        private string _highlightTextColor;
        [ClientName("highlightTextColor")]
        public string HighlightTextColor
        {
            get
            {
                return _highlightTextColor;
            }
            set
            {
                _highlightTextColor = value;
				MarkDirty("HighlightTextColor");
            }
        }

        private string _hoverHighlightTextColor;
        [ClientName("hoverHighlightTextColor")]
        public string HoverHighlightTextColor
        {
            get
            {
                return _hoverHighlightTextColor;
            }
            set
            {
                _hoverHighlightTextColor = value;
				MarkDirty("HoverHighlightTextColor");
            }
        }

        private string _fontFamily;
        /// <summary>
        /// FontFamily, FontSize, FontStyle and FontWeight are the only properties that carry
        /// NativeProperty. They are also the only keys with a web: mapping in the metadata.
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
        /// Stored as a double rather than a string, so an unset size reads as 0 and cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private double _fontSize;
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

        private string _fontStyle;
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

        private string _fontWeight;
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

        private string _hoverTextColor;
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

        private string _id;
        [ClientName("id")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
				MarkDirty("Id");
            }
        }

        /// <summary>
        /// The layout properties from Display to AlignSelf are free strings. This code does not
        /// check their content, and the metadata types them as plain "String".
        /// </summary>
        private string _display;
        [ClientName("display")]
        public string Display
        {
            get
            {
                return _display;
            }
            set
            {
                _display = value;
				MarkDirty("Display");
            }
        }

        private string _flexDirection;
        [ClientName("flexDirection")]
        public string FlexDirection
        {
            get
            {
                return _flexDirection;
            }
            set
            {
                _flexDirection = value;
				MarkDirty("FlexDirection");
            }
        }

        /// <summary>
        /// FlexGrow is a string here, not a number, and the metadata entry for it is also "String".
        /// </summary>
        private string _flexGrow;
        [ClientName("flexGrow")]
        public string FlexGrow
        {
            get
            {
                return _flexGrow;
            }
            set
            {
                _flexGrow = value;
				MarkDirty("FlexGrow");
            }
        }

        private string _alignItems;
        [ClientName("alignItems")]
        public string AlignItems
        {
            get
            {
                return _alignItems;
            }
            set
            {
                _alignItems = value;
				MarkDirty("AlignItems");
            }
        }

        private string _alignSelf;
        [ClientName("alignSelf")]
        public string AlignSelf
        {
            get
            {
                return _alignSelf;
            }
            set
            {
                _alignSelf = value;
				MarkDirty("AlignSelf");
            }
        }

        /// <summary>
        /// An int with a default of 0. The metadata entry is "Number:int", unlike the
        /// "Number:double" used for FontSize.
        /// </summary>
        private int _tabIndex;
        [ClientName("tabIndex")]
        public int TabIndex
        {
            get
            {
                return _tabIndex;
            }
            set
            {
                _tabIndex = value;
				MarkDirty("TabIndex");
            }
        }

        /// <summary>
        /// The C# name For maps to the client name "for". In the metadata, the w:, xam: and wf:
        /// names for this key are all ForAttribute.
        /// </summary>
        private string _for;
        [ClientName("for")]
        public string For
        {
            get
            {
                return _for;
            }
            set
            {
                _for = value;
				MarkDirty("For");
            }
        }

        private string _ariaLabel;
        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get
            {
                return _ariaLabel;
            }
            set
            {
                _ariaLabel = value;
				MarkDirty("AriaLabel");
            }
        }

        /// <summary>
        /// The label's text is kept here as a string, separate from the bool Value below.
        /// </summary>
        private string _text;
        [ClientName("text")]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
				MarkDirty("Text");
            }
        }

        /// <summary>
        /// A bool flag whose dirty name is "IsHover". It is distinct from the colour properties
        /// named with Hover.
        /// </summary>
        private bool _isHover;
        [ClientName("isHover")]
        public bool IsHover
        {
            get
            {
                return _isHover;
            }
            set
            {
                _isHover = value;
				MarkDirty("IsHover");
            }
        }

        /// <summary>
        /// A bool, not text, typed "Boolean" in the metadata.
        /// </summary>
        private bool _value;
        [ClientName("value")]
        public bool Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
				MarkDirty("Value");
            }
        }

        /// <summary>
        /// Its client name is "disabled", while the metadata maps w:, xam: and wf: to IsDisabled
        /// for this key.
        /// </summary>
        private bool _disabled;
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




    }

}
