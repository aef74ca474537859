using System.Windows;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Provides context to the other cells of a <see cref="PropertyGridTemplateSelector"/>
    /// </summary>
    public sealed class PropertyGridTemplateSelectorContext
    {
        internal PropertyGridTemplateSelectorContext(PropertyGridPropertyItem propertyItem, DataTemplate editTemplate, DataTemplate readOnlyTemplate)
        {
            PropertyItem = propertyItem;
            ReadOnlyTemplate = readOnlyTemplate;
            EditTemplate = editTemplate;
        }

        /// <summary>
        /// A reference to the <see cref="PropertyGridPropertyItem"/> instance.
        /// </summary>
        /// <seealso cref="PropertyGridPropertyItem"/>
        /// <seealso cref="XamPropertyGrid"/>
        public PropertyGridPropertyItem PropertyItem { get; private set; }

        /// <summary>
        /// A reference to the edit mode template for the property item
        /// </summary>
        /// <seealso cref="XamPropertyGrid"/>
        /// <seealso cref="XamPropertyGrid.EditTemplate"/>
        public DataTemplate EditTemplate { get; private set; }

        /// <summary>
        /// A reference to the read only mode template for the property item
        /// </summary>
        /// <seealso cref="XamPropertyGrid"/>
        /// <seealso cref="XamPropertyGrid.ReadOnlyTemplate"/>
        public DataTemplate ReadOnlyTemplate { get; private set; }
    }
}
