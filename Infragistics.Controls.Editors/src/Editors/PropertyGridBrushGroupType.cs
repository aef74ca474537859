namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Contains values for determining how a collection of brushes should be populated
    /// </summary>
    public enum PropertyGridBrushGroupType
    {
        /// <summary>
        /// Property will be populated using <see cref="PropertyGridBrush" /> item source
        /// </summary>
        Local,
        /// <summary>
        /// Property will be populated using all static resource name
        /// </summary>
        System
    }
}
