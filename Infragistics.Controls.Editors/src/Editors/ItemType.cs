namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Internal use only
    /// </summary>
    internal enum ItemType
    {
        /// <summary>
        /// Internal use only
        /// </summary>
        Property,
        /// <summary>
        /// Internal use only
        /// </summary>
        Category
    }
}
