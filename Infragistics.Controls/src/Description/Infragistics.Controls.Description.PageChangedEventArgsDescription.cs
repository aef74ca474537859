/*
 * Describes a PageChangedEventArgs object with a page number and a data reference string. Page is
 * an int, so it reads 0 until a value is set.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscate]
    public partial class PageChangedEventArgsDescription : Description
    {
        private int _page;
        private string _dataRef;
        public virtual string Type {
            get {
                return "PageChangedEventArgs";
            }
        }
        [ClientName("page")]
        public int Page {
            get
            {
                return this._page;
            }
            set
            {
                // Each setter stores the value and then passes the property name, which matches
                // its metadata key, to MarkDirty without comparing the old and new values.
                this._page = value;
                MarkDirty("Page");
            }
        }
        [ClientName("dataRef")]
        public string DataRef {
            get
            {
                return this._dataRef;
            }
            set
            {
                this._dataRef = value;
                MarkDirty("DataRef");
            }
        }
    }
}
