/*
 * Describes a summary template context holding an array of summary results. Setting Implicit
 * stores the array reference and passes Implicit to MarkDirty, and Type returns
 * WebSummaryTemplateContext.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSummaryTemplateContextDescription : Description
    {
        private WebSummaryResultDescription[] _implicit;
        [ClientName("implicit")]
        public WebSummaryResultDescription[] Implicit
        {
            get
            {
                return this._implicit;
            }
            set
            {
                // Only a whole new array goes through here; editing an element or a result inside
                // the same array does not call this setter.
                this._implicit = value;
                this.MarkDirty("Implicit");
            }
        }
        public virtual string Type
        {
            get
            {
                return "WebSummaryTemplateContext";
            }
        }
        public WebSummaryTemplateContextDescription()
        {
        }
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        static String __marshalByValueAlias = "SummaryTemplateContext";
    }
}
