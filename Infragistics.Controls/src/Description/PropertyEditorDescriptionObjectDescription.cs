/*
 * Pairs a description type name with an array of property descriptions, registered as
 * "PropertyEditorDescriptionObject". Its metadata declares Properties with the same collection
 * type string that PropertyEditorDescription uses.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide] 
    [System.Runtime.CompilerServices.DontObfuscate] 
    public class PropertyEditorDescriptionObjectDescription : Description
    {
        private string _descriptionType;
        private PropertyEditorPropertyDescriptionDescription[] _properties;
        public PropertyEditorDescriptionObjectDescription()
        {
        }

        public virtual string Type
        {
            get
            {
                return "PropertyEditorDescriptionObject";
            }
        }

        [System.Runtime.CompilerServices.ClientName("descriptionType")]
        public string DescriptionType { get { return _descriptionType; } set { this._descriptionType = value; this.MarkDirty("DescriptionType"); } }

        /// <summary>
        /// Stores the caller's array reference without copying it, so later element edits do not
        /// call MarkDirty.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("properties")]
        public PropertyEditorPropertyDescriptionDescription[] Properties { get { return _properties; } set { this._properties = value; this.MarkDirty("Properties"); } }
    }
}
