using Infragistics.Collections;
using Infragistics.Windows.Compatibility;

namespace Infragistics
{
    /// <summary>
    /// Contains information about a focus change.
    /// </summary>
    [XamWidget(IsExternal = false, XmlOptions = Widget.XmlSerializationOptions.None)]
    [UwpWidget(IsExternal = false, XamlOptions = Widget.XamlSerializationOptions.None)]
    [WpfWidget(IsExternal = true, XamlOptions = Widget.XamlSerializationOptions.Default)]
    [BlazorIgnore]
    public class FocusEventArgs
    {
        #region Target

        /// <summary>
        /// Returns the focused object, if any.
        /// </summary>
        public object Target { get; set; }

        #endregion
    }
}
