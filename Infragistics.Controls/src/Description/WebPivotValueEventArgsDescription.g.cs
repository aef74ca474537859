using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebPivotValueEventArgsDescription : Description
    {
        [DontObfuscateAttribute()]
        static private bool __marshalByValue = true;
        [DontObfuscateAttribute()]
        static private string __marshalByValueAlias = "PivotValueEventArgs";
        public virtual string Type { get { return "WebPivotValueEventArgs"; } }

        public WebPivotValueEventArgsDescription()
        {
        }

        private WebPivotValueDetailDescription _detail;
        /// <exclude/>
        [ClientName("detail")]
        public WebPivotValueDetailDescription Detail
        {
            get { return _detail; }
            set { _detail = value; MarkDirty("Detail"); }
        }

    }
} // namespace Infragistics.Controls.Description
