/*
 * Describes one summary result: a key, a label, the result value and a default-formatting flag.
 * Each setter stores the value and passes the C# property name to MarkDirty, matching the keys in
 * WebSummaryResultDescriptionMetadata. Type returns WebSummaryResult, the name that class
 * registers.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSummaryResultDescription : Description
    {
        private string _key;
        private string _label;
        /// <summary>
        /// Typed object, so numbers, strings or null are all accepted and stored as given; the
        /// metadata entry for Result ends in Unknown.
        /// </summary>
        private object _result;
        /// <summary>
        /// Starts false, so a new result has DefaultFormatting off until set.
        /// </summary>
        private bool _defaultFormatting;
        [ClientName("key")]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
                this.MarkDirty("Key");
            }
        }
        [ClientName("label")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
                this.MarkDirty("Label");
            }
        }
        [ClientName("result")]
        public object Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
                this.MarkDirty("Result");
            }
        }
        [ClientName("defaultFormatting")]
        public bool DefaultFormatting
        {
            get
            {
                return this._defaultFormatting;
            }
            set
            {
                this._defaultFormatting = value;
                this.MarkDirty("DefaultFormatting");
            }
        }
        public virtual string Type
        {
            get
            {
                return "WebSummaryResult";
            }
        }
        public WebSummaryResultDescription()
        {
        }
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        static String __marshalByValueAlias = "SummaryResult";
    }
}
