using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
    /// <summary>
    /// partial representing built in button component
    /// </summary>
    partial class NativeUIButton : NativeUIComponent
    {
        private NativeUIButtonClickedEventHandler _clicked = null;
        /// <summary>
        /// type of this component
        /// </summary>
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Button;
            }
        }

        /// <summary>
        /// gets or sets the desired display density for the input. When the display density is smaller, 
        /// the size and the content padding will be smaller.
        /// </summary>
        public NativeUIDisplayDensity DesiredDisplayDensity
        {
            get
            {
                object value = GetBuiltInValue(NativeUIBuiltInProperties.Density);
                if (value != null)
                    return (NativeUIDisplayDensity)value;

                return NativeUIDisplayDensity.Comfortable;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Density, value);

            }
        }

        /// <summary>
        /// controls the style of the button whether if it is in raised or default style in light theme.
        /// it is only applicable for material theme.
        /// </summary>
        public NativeUIButtonDisplayType DisplayType
        {
            get
            {
                object value=  GetBuiltInValue(NativeUIBuiltInProperties.DisplayType);
                if (value != null)
                    return (NativeUIButtonDisplayType)value;

                return NativeUIButtonDisplayType.Raised;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisplayType, value);

            }
        }

        /// <summary>
        /// sets or gets the label value of the button.
        /// </summary>
        public string Label
        {
            get
            {
                return (string)GetBuiltInValue(NativeUIBuiltInProperties.Label);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Label, value);
            }
        }

        /// <summary>
        /// sets or gets the content of the button.
        /// </summary>
        public NativeUIComponent Content
        {
            get
            {
                return (NativeUIComponent)GetBuiltInValue(NativeUIBuiltInProperties.Content);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Content, value);
            }
        }

        /// <summary>
        /// disable ripple effect on mouse click
        /// </summary>
        public bool DisableRipple
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableRipple);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisableRipple, value);
            }
        }

        /// <summary>
        /// disable hover effect when the mouse is over the button area.
        /// Note: This only works with NativeUIButtonDisplayType.Raised button type.
        /// </summary>
        public bool DisableHover
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableHover);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisableHover, value);
            }
        }

        /// <summary>
        /// disable focused style when the XamButton gets the focus.
        /// </summary>
        public bool DisableFocusStyle
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisableFocusStyle);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisableFocusStyle, value);
            }
        }

        /// <summary>
        /// if the button is disabled
        /// </summary>
        public bool IsDisabled
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsDisabled);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsDisabled, value);
            }
        }

        /// <summary>
        /// Gets or sets background shown when mouse hovers over the button area.
        /// </summary>
        public Brush HoverBackgroundColor
        {
            get
            {
                return (Brush)GetBuiltInValue(NativeUIBuiltInProperties.HoverBackground);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.HoverBackground, value);
            }
        }

        /// <summary>
        /// gets or sets padding between content and border of the button.
        /// Note: this overrides the padding set on the button itself.
        /// </summary>
        public Thickness ContentPadding
        {
            get
            {
                return (Thickness)GetBuiltInValue(NativeUIBuiltInProperties.ContentPadding);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ContentPadding, value);
            }
        }

        /// <summary>
        /// gets or sets value that indicates if the button will fill all available space without respecting alignment.
        /// </summary>
        public bool FillAvailableSpace
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.FillAvailableSpace);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.FillAvailableSpace, value);
            }
        }

        /// <summary>
        /// gets or sets value that indicates if the button will not respond to user events such as Click() and Clicked.
        /// </summary>
        public bool DisablePointer
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.DisablePointer);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisablePointer, value);
            }
        }

        /// <summary>
        /// only relevant when this button is a child of another button.
        /// when set, allows this buton to intercept the Click method call to itself, stop the event progragation,
        /// and treat it as if it had a click event handler.
        /// this is useful if a parent button already handles the click and calls preventDefault to not
        /// propagate the event.
        /// </summary>
        public bool ClickTunneling
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.ClickTunneling);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ClickTunneling, value);
            }
        }

        /// <summary>
        /// change the border corners to be circular
        /// </summary>
        public CornerRadius CornerRadius
        {
            get
            {
                return (CornerRadius)GetBuiltInValue(NativeUIBuiltInProperties.CornerRadius);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.CornerRadius, value);
            }
        }

        /// <summary>
        /// object representing the font info of this element
        /// </summary>
        public FontInfo FontInfo
        {
            get
            {
                return (FontInfo)GetBuiltInValue(NativeUIBuiltInProperties.FontInfo);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.FontInfo, value);
            }

        }

        /// <summary>
        /// callback that gets invoked when the Button gets clicked or is manually triggered by calling Click()
        /// </summary>
        public NativeUIButtonClickedEventHandler Clicked
        {
            get
            {
                return _clicked;
            }

            set
            {
                NativeUIButtonClickedEventHandler old = _clicked;
                _clicked = value;

                if (_clicked != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, old);

                    if (_clicked != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, _clicked);
                }
            }

        }
    }
}
