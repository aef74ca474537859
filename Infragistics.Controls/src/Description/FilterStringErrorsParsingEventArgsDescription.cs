/*
 * Carries the data of a filter-string parsing event as a description: the name of the property
 * involved and the errors, each held as a single string. Each setter stores the value and calls
 * MarkDirty with the property name. Type supplies the key that the metadata class uses to register
 * the constructor and the table.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FilterStringErrorsParsingEventArgsDescription : Infragistics.Controls.Description.Description
    {
        private string _propertyName;
        /// <summary>
        /// Errors is one string, not a collection, and the metadata types it as String.
        /// </summary>
        private string _errors;
        public virtual string Type
        {
            get
            {
                return "FilterStringErrorsParsingEventArgs";
            }
        }
        
        public FilterStringErrorsParsingEventArgsDescription() : 
                base()
        {
            
        }
        
        [ClientNameAttribute("propertyName")]
        public string PropertyName
        {
            get
            {
                return this._propertyName;
            }
            set
            {
                this._propertyName = value;
                // Null or empty names are stored and marked dirty like any other value.
                this.MarkDirty("PropertyName");
            }
        }
        
        [ClientNameAttribute("errors")]
        public string Errors
        {
            get
            {
                return this._errors;
            }
            set
            {
                this._errors = value;
                this.MarkDirty("Errors");
            }
        }
    }
}
