namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class to track type info about a set of component properties from a serialized component
    /// </summary>
    internal class CodeGeneratingComponentRendererDataEmitterItemType
    {
        /// <summary>
        /// Gets the property type name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the property names of this type
        /// </summary>
        public string[] PropertyNames { get; set; }

        /// <summary>
        /// Gets the property types
        /// </summary>
        public CodeGeneratingComponentRendererDataEmitterPropertyType[] PropertyTypes { get; set; }

        /// <summary>
        /// Gets the data name
        /// </summary>
        public string DataName { get; internal set; }
    }
}
