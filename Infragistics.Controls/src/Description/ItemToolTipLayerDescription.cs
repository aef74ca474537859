namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an ItemToolTipLayer
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class ItemToolTipLayerDescription: AnnotationLayerDescription
    {
        private string _targetSeriesName;
        private string _targetSeriesRef;
        private bool _useInterpolation;
        private bool _skipUnknownValues;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "ItemToolTipLayer";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the ItemToolTipLayer class
        /// </summary>
        public ItemToolTipLayerDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the target series name
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("targetSeriesName")]
        public string TargetSeriesName
        {
            get
            {
                return this._targetSeriesName;
            }
            set
            {
                this._targetSeriesName = value;
                this.MarkDirty("TargetSeriesName");
            }
        }
        
        /// <summary>
        /// Gets or sets the target series reference
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get
            {
                return this._targetSeriesRef;
            }
            set
            {
                this._targetSeriesRef = value;
                this.MarkDirty("TargetSeriesRef");
            }
        }
        
        /// <summary>
        /// Gets or sets whether to use interpolation to produce value when hit off series point
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("useInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return this._useInterpolation;
            }
            set
            {
                this._useInterpolation = value;
                this.MarkDirty("UseInterpolation");
            }
        }
        
        /// <summary>
        /// Gets or sets whether to skip unknown values to produce value when hit off series point
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("skipUnknownValues")]
        public bool SkipUnknownValues
        {
            get
            {
                return this._skipUnknownValues;
            }
            set
            {
                this._skipUnknownValues = value;
                this.MarkDirty("SkipUnknownValues");
            }
        }
    }
}
