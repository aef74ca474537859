using System;

namespace Infragistics
{
    /// <summary>
    /// partial representing built in drop down component
    /// </summary>
    partial class NativeUIDropDown : NativeUIComponent
    {

        private NativeUIDropDownSelectedValueChangedEventHandler _selectedValueChanged = null;
        /// <summary>
        /// type of this component
        /// </summary>
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.DropDown;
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
        /// invoked when the selected value is changed either by the user or through logic.
        /// </summary>
        public NativeUIDropDownSelectedValueChangedEventHandler SelectedValueChanged
        {
            get
            {
                return _selectedValueChanged;
            }
            set
            {
                NativeUIDropDownSelectedValueChangedEventHandler old = _selectedValueChanged;
                _selectedValueChanged = value;

                if (_selectedValueChanged != old)
                {
                    if (old != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, old);

                    if (_selectedValueChanged != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.SelectedValueChanged, _selectedValueChanged);
                }
            }
        }

        /// <summary>
        /// gets or sets the selected value in the dropdown.
        /// </summary>
        public string Value
        {
            get
            {
                return (string)GetBuiltInValue(NativeUIBuiltInProperties.SelectedValue);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.SelectedValue, value);
            }
        }

        /// <summary>
        /// gets or sets the source of the collection for dropdown . The value may
        /// contain an array of strings or DependencyObject
        /// </summary>
        public object DataSource
        {
            get
            {
                return (object)GetBuiltInValue(NativeUIBuiltInProperties.DataSource);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.DataSource, value);
            }
        }

    }
}
