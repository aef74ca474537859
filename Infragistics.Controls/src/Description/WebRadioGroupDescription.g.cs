using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebRadioGroupDescription : Description
    {
        public virtual string Type { get { return "WebRadioGroup"; } }

        public WebRadioGroupDescription()
        {
        }

        private string _alignment;
        /// <exclude/>
        [ClientName("alignment")]
        public string Alignment
        {
            get { return _alignment; }
            set { _alignment = value; MarkDirty("Alignment"); }
        }
    }
} // namespace Infragistics.Controls.Description
