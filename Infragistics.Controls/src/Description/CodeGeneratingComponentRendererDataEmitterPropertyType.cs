namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class to track type info about a set of component properties from a serialized component
    /// </summary>
    internal class CodeGeneratingComponentRendererDataEmitterPropertyType
    {
        /// <summary>
        /// Gets the json type
        /// </summary>
        public JsonDictionaryValueType JsonType { get; set; }

        /// <summary>
        /// Gets true if this is a sub object
        /// </summary>
        public bool IsSubObject { get; set; }

        /// <summary>
        /// Gets the sub object property names
        /// </summary>
        public string[] SubObjectPropertyNames { get; set; }

        /// <summary>
        /// Gets if this is an array
        /// </summary>
        public bool IsArray { get; internal set; }

        /// <summary>
        /// Gets the sub object property types
        /// </summary>
        public CodeGeneratingComponentRendererDataEmitterPropertyType[] SubObjectPropertyTypes { get; set; }

        /// <summary>
        /// Gets if this type info is complete
        /// </summary>
        /// <returns>true if complete</returns>
        public bool IsComplete()
        {
            if (JsonType == JsonDictionaryValueType.NullValue)
            {
                return false;
            }

            if (IsSubObject == false && IsArray == false)
                return true;

            if (SubObjectPropertyNames == null)
                return false;

            for (int i = 0; i < SubObjectPropertyNames.Length; i++)
            {
                CodeGeneratingComponentRendererDataEmitterPropertyType subType = SubObjectPropertyTypes[i];
                if (subType.IsSubObject || subType.JsonType == JsonDictionaryValueType.NullValue)
                {
                    if (subType.IsComplete() == false)
                        return false;
                }
            }

            return true;
        }
    }
}
