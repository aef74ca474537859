using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebRangeSliderValueDescription : Description
    {
        [DontObfuscateAttribute()]
        static private bool __marshalByValue = true;
        [DontObfuscateAttribute()]
        static private string __marshalByValueAlias = "RangeSliderValue";
        public virtual string Type { get { return "WebRangeSliderValue"; } }

        public WebRangeSliderValueDescription()
        {
        }

        private double _lower;
        /// <exclude/>
        [ClientName("lower")]
        public double Lower
        {
            get { return _lower; }
            set { _lower = value; MarkDirty("Lower"); }
        }
        private double _upper;
        /// <exclude/>
        [ClientName("upper")]
        public double Upper
        {
            get { return _upper; }
            set { _upper = value; MarkDirty("Upper"); }
        }
    }
} // namespace Infragistics.Controls.Description
