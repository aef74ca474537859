/*
 * Holds the settings of one filter operand as a description object: an identifier, a display name,
 * an icon, whether input is required, an editor type name and a string reference for the
 * filterRequested event. Each setter stores the value and then calls MarkDirty with the PascalCase
 * property name, while the ClientName attributes carry the camel-case names. Type returns the same
 * key that FilterOperandDescriptionMetadata uses to register the constructor and the metadata.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FilterOperandDescription : Infragistics.Controls.Description.Description
    {
        [DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias holds the same string as Type, and the metadata lists __marshalByValue as a
        /// Boolean entry.
        /// </summary>
        [DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FilterOperand";
        private string _iD;
        private string _displayName;
        private string _icon;
        private bool _isInputRequired;
        private string _editorType;
        /// <summary>
        /// Backs FilterRequestedRef even though the field name has no Ref suffix.
        /// </summary>
        private string _filterRequested;
        public virtual string Type
        {
            get
            {
                return "FilterOperand";
            }
        }
        
        public FilterOperandDescription() : 
                base()
        {
            
        }
        
        [ClientNameAttribute("iD")]
        public string ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                this._iD = value;
                // MarkDirty receives "ID", the property name, not the client name "iD".
                this.MarkDirty("ID");
            }
        }
        
        [ClientNameAttribute("displayName")]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
                this.MarkDirty("DisplayName");
            }
        }
        
        [ClientNameAttribute("icon")]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
                this.MarkDirty("Icon");
            }
        }
        
        [ClientNameAttribute("isInputRequired")]
        public bool IsInputRequired
        {
            get
            {
                return this._isInputRequired;
            }
            set
            {
                this._isInputRequired = value;
                this.MarkDirty("IsInputRequired");
            }
        }
        
        [ClientNameAttribute("editorType")]
        public string EditorType
        {
            get
            {
                return this._editorType;
            }
            set
            {
                // Any string, including null, is stored as given, while the metadata lists
                // Default, Text, Numeric, Date and Combo as the names for this property.
                this._editorType = value;
                this.MarkDirty("EditorType");
            }
        }
        
        /// <summary>
        /// Holds a reference string rather than a delegate, and the metadata types this key as an
        /// event reference to filterRequested.
        /// </summary>
        [NativePropertyAttribute()]
        [ClientNameAttribute("filterRequestedRef")]
        public string FilterRequestedRef
        {
            get
            {
                return this._filterRequested;
            }
            set
            {
                this._filterRequested = value;
                this.MarkDirty("FilterRequestedRef");
            }
        }
    }
}
