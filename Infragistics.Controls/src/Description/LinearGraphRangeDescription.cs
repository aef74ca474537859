namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an LinearGraphRange
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LinearGraphRangeDescription: Description
    {
        private string _name;
        private string _brush;
        private string _outline;
        private double _startValue;
        private double _endValue;
        private double _innerStartExtent;
        private double _innerEndExtent;
        private double _outerStartExtent;
        private double _outerEndExtent;
        private double _strokeThickness;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "LinearGraphRange";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the LinearGraphRange class
        /// </summary>
        public LinearGraphRangeDescription()
        {
        }
        
        /// <summary>
        /// Gets/Sets the string value for the name of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }
        
        /// <summary>
        /// Gets/Sets the brush value for the fill of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("brush")]
        public string Brush
        {
            get
            {
                return this._brush;
            }
            set
            {
                this._brush = value;
                this.MarkDirty("Brush");
            }
        }
        
        /// <summary>
        /// Gets/Sets the brush value to use for the outline of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("outline")]
        public string Outline
        {
            get
            {
                return this._outline;
            }
            set
            {
                this._outline = value;
                this.MarkDirty("Outline");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the start value in the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("startValue")]
        public double StartValue
        {
            get
            {
                return this._startValue;
            }
            set
            {
                this._startValue = value;
                this.MarkDirty("StartValue");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the end value in the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("endValue")]
        public double EndValue
        {
            get
            {
                return this._endValue;
            }
            set
            {
                this._endValue = value;
                this.MarkDirty("EndValue");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the inner start extent of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("innerStartExtent")]
        public double InnerStartExtent
        {
            get
            {
                return this._innerStartExtent;
            }
            set
            {
                this._innerStartExtent = value;
                this.MarkDirty("InnerStartExtent");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the inner end extent of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("innerEndExtent")]
        public double InnerEndExtent
        {
            get
            {
                return this._innerEndExtent;
            }
            set
            {
                this._innerEndExtent = value;
                this.MarkDirty("InnerEndExtent");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the outer start extent of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("outerStartExtent")]
        public double OuterStartExtent
        {
            get
            {
                return this._outerStartExtent;
            }
            set
            {
                this._outerStartExtent = value;
                this.MarkDirty("OuterStartExtent");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the outer end extent of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("outerEndExtent")]
        public double OuterEndExtent
        {
            get
            {
                return this._outerEndExtent;
            }
            set
            {
                this._outerEndExtent = value;
                this.MarkDirty("OuterEndExtent");
            }
        }
        
        /// <summary>
        /// Gets/Sets the double value for the stroke thickness of the outline of the range.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("strokeThickness")]
        public double StrokeThickness
        {
            get
            {
                return this._strokeThickness;
            }
            set
            {
                this._strokeThickness = value;
                this.MarkDirty("StrokeThickness");
            }
        }
    }
}
