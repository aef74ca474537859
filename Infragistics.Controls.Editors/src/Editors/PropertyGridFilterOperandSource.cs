namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Contains options for setting which <see cref="PropertyGridDescriptor"/> property  should be used as the operand source for filtering.
    /// </summary>
    public enum PropertyGridFilterOperandSource
    {
        /// <summary>
        /// Indicates the category name in the <see cref="PropertyGridDescriptor"/> should be used when filtering.
        /// </summary>
        CategoryName,
        /// <summary>
        /// Indicates the description in the <see cref="PropertyGridDescriptor"/> should be used when filtering.
        /// </summary>
        Description,
        /// <summary>
        /// Indicates the property name in the <see cref="PropertyGridDescriptor"/> should be used when filtering.
        /// </summary>
        PropertyName,
        /// <summary>
        /// Indicates the display name in the <see cref="PropertyGridDescriptor"/> should be used when filtering.
        /// </summary>
        DisplayName
    }
}
