/*
 * Carries the data of an event for formatting summary text: the field, its display name, a
 * reference to the summary result and two formatted strings. Each setter stores the value and
 * calls MarkDirty with the PascalCase property name, while the attributes give the camel-case
 * client names. Type supplies the key FormatSummaryTextEventArgs, which the metadata class uses to
 * register it.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FormatSummaryTextEventArgsDescription : Infragistics.Controls.Description.Description
    {
        private string _field;
        private string _displayName;
        /// <summary>
        /// A reference string for the summary result, not the result itself, and the metadata types
        /// it as a DataRef.
        /// </summary>
        private string _summaryResultRef;
        private string _formattedResult;
        /// <summary>
        /// FormattedResult and FormattedText are separate plain strings, and nothing here derives
        /// one from the other or from SummaryResultRef.
        /// </summary>
        private string _formattedText;
        public virtual string Type
        {
            get
            {
                return "FormatSummaryTextEventArgs";
            }
        }
        
        public FormatSummaryTextEventArgsDescription() : 
                base()
        {
            
        }
        
        [ClientNameAttribute("field")]
        public string Field
        {
            get
            {
                return this._field;
            }
            set
            {
                this._field = value;
                // There is no validation, so null or empty field names are stored and marked dirty
                // like any other value.
                this.MarkDirty("Field");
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
        
        [ClientNameAttribute("summaryResultRef")]
        public string SummaryResultRef
        {
            get
            {
                return this._summaryResultRef;
            }
            set
            {
                this._summaryResultRef = value;
                this.MarkDirty("SummaryResultRef");
            }
        }
        
        [ClientNameAttribute("formattedResult")]
        public string FormattedResult
        {
            get
            {
                return this._formattedResult;
            }
            set
            {
                this._formattedResult = value;
                this.MarkDirty("FormattedResult");
            }
        }
        
        [ClientNameAttribute("formattedText")]
        public string FormattedText
        {
            get
            {
                return this._formattedText;
            }
            set
            {
                this._formattedText = value;
                this.MarkDirty("FormattedText");
            }
        }
    }
}
