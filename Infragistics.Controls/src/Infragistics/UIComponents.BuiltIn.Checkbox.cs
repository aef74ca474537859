using System;

namespace Infragistics
{
    /// <summary>
    /// partial representing built in checkbox component
    /// </summary>
    partial class NativeUICheckbox : NativeUIComponent
    {
        private NativeUICheckboxChangeEventHandler _change = null;
        /// <summary>
        /// type of this component
        /// </summary>
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Checkbox;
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
        /// if the checkbox is checked
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsChecked);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsChecked, value);
            }
        }

        /// <summary>
        /// gets or sets the corner radius of check box
        /// </summary>
        public double CornerRadius
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.CornerRadius);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.CornerRadius, value);
            }
        }

        /// <summary>
        /// invoked when the checkbox is checked or unchecked
        /// </summary>
        public NativeUICheckboxChangeEventHandler Change
        {
            get
            {
                return _change;
            }

            set
            {
                NativeUICheckboxChangeEventHandler old = _change;
                _change = value;

                if (_change != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Change, old);

                    if (_change != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Change, _change);
                }
            }

        }
    }
}
