using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebRangeSliderDescription : WebSliderBaseDescription
    {
        public override string Type { get { return "WebRangeSlider"; } }

        public WebRangeSliderDescription()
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
        private string _thumbLabelLower;
        /// <exclude/>
        [ClientName("thumbLabelLower")]
        public string ThumbLabelLower
        {
            get { return _thumbLabelLower; }
            set { _thumbLabelLower = value; MarkDirty("ThumbLabelLower"); }
        }
        private string _thumbLabelUpper;
        /// <exclude/>
        [ClientName("thumbLabelUpper")]
        public string ThumbLabelUpper
        {
            get { return _thumbLabelUpper; }
            set { _thumbLabelUpper = value; MarkDirty("ThumbLabelUpper"); }
        }
        private string _ariaLabelLower;
        /// <exclude/>
        [ClientName("ariaLabelLower")]
        public string AriaLabelLower
        {
            get { return _ariaLabelLower; }
            set { _ariaLabelLower = value; MarkDirty("AriaLabelLower"); }
        }
        private string _ariaLabelUpper;
        /// <exclude/>
        [ClientName("ariaLabelUpper")]
        public string AriaLabelUpper
        {
            get { return _ariaLabelUpper; }
            set { _ariaLabelUpper = value; MarkDirty("AriaLabelUpper"); }
        }
        private string _input;
        /// <exclude/>
        [NativeProperty]
        [ClientName("inputRef")]
        public string InputRef
        {
            get { return _input; }
            set { _input = value; MarkDirty("InputRef"); }
        }
        private string _change;
        /// <exclude/>
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get { return _change; }
            set { _change = value; MarkDirty("ChangeRef"); }
        }
    }
} // namespace Infragistics.Controls.Description
