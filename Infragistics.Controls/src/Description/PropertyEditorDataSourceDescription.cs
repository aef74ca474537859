/*
 * Describes a property-editor data source, registered under "PropertyEditorDataSource". It has two
 * string properties whose setters call MarkDirty with their names.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide] 
    [System.Runtime.CompilerServices.DontObfuscate] 
    public class PropertyEditorDataSourceDescription : Description
    {
        private string _descriptionType;
        private string _contextRef;
        public PropertyEditorDataSourceDescription()
        {
        }

        public virtual string Type
        {
            get
            {
                return "PropertyEditorDataSource";
            }
        }

        [System.Runtime.CompilerServices.ClientName("descriptionType")]
        public string DescriptionType { get { return _descriptionType; } set { this._descriptionType = value; this.MarkDirty("DescriptionType"); } }

        /// <summary>
        /// Held here as a string. The metadata types it "DataRef::object" and maps it to Context on
        /// w and wf.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("contextRef")]
        public string ContextRef { get { return _contextRef; } set { this._contextRef = value; this.MarkDirty("ContextRef"); } }
    }
}
