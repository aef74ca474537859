/*
 * Holds the sorting mode for a sorting-options description; setting Mode stores the string and
 * then passes the name Mode to MarkDirty.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSortingOptionsDescription : Description
    {
        private string _mode;
        [ClientName("mode")]
        public string Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                // No value comparison is made, so assigning the same string again still calls
                // MarkDirty.
                this._mode = value;
                this.MarkDirty("Mode");
            }
        }
        public virtual string Type
        {
            get
            {
                return "WebSortingOptions";
            }
        }
        public WebSortingOptionsDescription()
        {
        }
    }
}
