namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Contains options for setting the visible color format of an <see cref="XamColorPicker"/> control.
    /// </summary>
    public enum ColorFormat
    {
        /// <summary>
        /// Indicates the <see cref="XamColorPicker"/> control will shows its color format in RGB.
        /// </summary>
        RGB,
        /// <summary>
        /// Indicates the <see cref="XamColorPicker"/> control will show its color format in HSL.
        /// </summary>
        HSL,
        /// <summary>
        /// Indicates the <see cref="XamColorPicker"/> control will shows its color format int CMYK.
        /// </summary>
        CMYK
    }
}
