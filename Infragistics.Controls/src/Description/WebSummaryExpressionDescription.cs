/*
 * Describes a summary expression: the field it summarizes and a custom summary object. Both
 * setters store the value as given and pass the property name to MarkDirty. CustomSummary is typed
 * object, so any value, including null, is accepted without checks.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSummaryExpressionDescription : Description
    {
        private string _fieldName;
        /// <summary>
        /// Stored by reference, so changes made inside the custom summary object later are not
        /// recorded by this setter.
        /// </summary>
        private object _customSummary;
        [ClientName("fieldName")]
        public string FieldName
        {
            get
            {
                return this._fieldName;
            }
            set
            {
                this._fieldName = value;
                this.MarkDirty("FieldName");
            }
        }
        [ClientName("customSummary")]
        public object CustomSummary
        {
            get
            {
                return this._customSummary;
            }
            set
            {
                this._customSummary = value;
                this.MarkDirty("CustomSummary");
            }
        }
        public virtual string Type
        {
            get
            {
                return "WebSummaryExpression";
            }
        }
        public WebSummaryExpressionDescription()
        {
        }
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        static String __marshalByValueAlias = "SummaryExpression";
    }
}
