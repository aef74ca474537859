/*
 * Wraps a native text-input component. Its display type, density, input type, alignment, text
 * color, spinner, disabled flag and value are kept in the shared built-in property store. Most
 * getters turn a null from the store into a fixed default, so a fresh input reads as a bordered,
 * comfortable, left-aligned, enabled text field with no spinner. Selection calls go to the input
 * bridge, and the Changing handler goes to the built-in events; both carry this component's
 * MethodTarget.
 */
using System.Linq;

namespace Infragistics
{
    internal class NativeUIInput : NativeUIComponent
    {
        public INativeUIInputBridge InputBridge
        {
            get
            {
                return (INativeUIInputBridge)this.Bridge;
            }
        }
        /// <summary>
        /// Returns Border until a display type has been stored; the null check keeps the enum
        /// unboxing from throwing on an unset value.
        /// </summary>
        public NativeUIInputDisplayType DesiredDisplayType
        {
            get
            {
                object _type = GetBuiltInValue(NativeUIBuiltInProperties.DisplayType);
                if (_type != null)
                    return (NativeUIInputDisplayType)_type;
                else
                    return NativeUIInputDisplayType.Border;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DisplayType, value);
            }
        }

        public NativeUIDisplayDensity DesiredDisplayDensity
        {
            get
            {
                object _type = GetBuiltInValue(NativeUIBuiltInProperties.Density);
                if (_type != null)
                    return (NativeUIDisplayDensity)_type;
                else
                    return NativeUIDisplayDensity.Comfortable;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Density, value);
            }
        }

        /// <summary>
        /// Reference cast, so an unset value reads as null and no default such as an empty string
        /// is substituted.
        /// </summary>
        public string Value
        {
            get
            {
                return (string)GetBuiltInValue(NativeUIBuiltInProperties.Value);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Value, value);
            }
        }

        NativeUIInputChangingEventHandler _changing;

        /// <summary>
        /// Replacing the handler unregisters the old delegate and registers the new one under the
        /// Changing event; assigning the same delegate twice does nothing.
        /// </summary>
        public NativeUIInputChangingEventHandler Changing
        {
            get
            {
                return _changing;
            }
            set
            {
                NativeUIInputChangingEventHandler oldValue = _changing;
                _changing = value;
                if (_changing != oldValue)
                {
                    if (oldValue != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Changing, oldValue);
                    if (_changing != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Changing, _changing);
                }
            }
        }

        public NativeUIInputType InputType
        {
            get
            {
                object _type = GetBuiltInValue(NativeUIBuiltInProperties.InputType);
                if (_type != null)
                    return (NativeUIInputType)_type;
                else
                    return NativeUIInputType.Text;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.InputType, value);
            }
        }
        public NativeUIComponentHorizontalAlignment TextAlignment
        {
            get
            {
                object _alignment = GetBuiltInValue(NativeUIBuiltInProperties.TextAlignment);
                if (_alignment != null)
                    return (NativeUIComponentHorizontalAlignment)_alignment;
                else
                    return NativeUIComponentHorizontalAlignment.Left;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.TextAlignment, value);
            }
        }
        /// <summary>
        /// Has no default brush: an unset color reads as null.
        /// </summary>
        public System.Windows.Media.Brush TextColor
        {
            get
            {
                object _color = GetBuiltInValue(NativeUIBuiltInProperties.TextColor);
                if (_color != null)
                    return (System.Windows.Media.Brush)_color;
                else
                    return null;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.TextColor, value);
            }
        }

        /// <summary>
        /// An unset value reads as false, so no spinner is shown unless one is stored.
        /// </summary>
        public bool ShowSpinner
        {
            get
            {
                object _color = GetBuiltInValue(NativeUIBuiltInProperties.ShowSpinner);
                if (_color != null)
                    return (bool)_color;
                else
                    return false;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ShowSpinner, value);
            }
        }

        /// <summary>
        /// Follows the same null-to-false rule as ShowSpinner, so a new input reads as enabled.
        /// </summary>
        public bool IsDisabled
        {
            get
            {
                object _isDisabled = GetBuiltInValue(NativeUIBuiltInProperties.IsDisabled);
                if (_isDisabled != null)
                    return (bool)_isDisabled;
                else
                    return false;
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsDisabled, value);
            }
        }

        /// <summary>
        /// Plain auto-property kept outside the built-in store, unlike the label's FontInfo; only
        /// code in the same assembly can assign it.
        /// </summary>
        public FontInfo FontInfo { get; internal set; }

        public void Select()
        {
            InputBridge.Select(this.MethodTarget);
        }

        /// <summary>
        /// Both indices reach the bridge unchanged; this method checks neither their order nor
        /// their range.
        /// </summary>
        public void SetSelectionRange(int selectionStart, int selectionEnd)
        {
            InputBridge.SetSelectionRange(this.MethodTarget, selectionStart, selectionEnd);
        }
    }
}
