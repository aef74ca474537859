using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebRangeSliderValueEventArgsDescription : Description
    {
        public virtual string Type { get { return "WebRangeSliderValueEventArgs"; } }

        public WebRangeSliderValueEventArgsDescription()
        {
        }

        private WebRangeSliderValueDescription _detail;
        /// <exclude/>
        [ClientName("detail")]
        public WebRangeSliderValueDescription Detail
        {
            get { return _detail; }
            set { _detail = value; MarkDirty("Detail"); }
        }
    }
} // namespace Infragistics.Controls.Description
