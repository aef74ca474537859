/*
 * Holds the settings of a final-value annotation layer as a description object that extends
 * AnnotationLayerDescription: which series it targets, how the final value is chosen, and the look
 * of the axis annotation. Every property is a plain field with a setter that assigns the value and
 * then calls MarkDirty with the property name. That name is the same key the metadata class uses
 * for the property's type string. Colors are kept as strings typed Brush in the metadata, sizes as
 * doubles, and references to series or handlers as strings.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    /// <summary>
    /// Derives from AnnotationLayerDescription, whose metadata entries the metadata class fills in
    /// before this layer's own.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FinalValueLayerDescription : AnnotationLayerDescription
    {
        
        // Private variables
        private string _targetSeriesName;
        
        /// <summary>
        /// Holds a reference string, typed in the metadata as a DataRef to an object, kept separate
        /// from the plain target name in _targetSeriesName.
        /// </summary>
        private string _targetSeriesRef;
        
        /// <summary>
        /// Kept as a string, not an enum; the metadata lists the names Auto, FinalVisible,
        /// FinalVisibleInterpolated and Final.
        /// </summary>
        private string _finalValueSelectionMode;
        
        /// <summary>
        /// Color fields such as this one are strings that the metadata types as Brush.
        /// </summary>
        private string _axisAnnotationTextColor;
        
        private string _axisAnnotationBackground;
        
        /// <summary>
        /// Stored as given, so a negative radius is not rejected here.
        /// </summary>
        private double _axisAnnotationBackgroundCornerRadius;
        
        /// <summary>
        /// An int typed Number:int in the metadata; no range is enforced.
        /// </summary>
        private int _axisAnnotationInterpolatedValuePrecision;
        
        private string _axisAnnotationOutline;
        
        /// <summary>
        /// Padding is split into four sides rather than one composite value, matching four separate
        /// Number:double entries in the metadata.
        /// </summary>
        private double _axisAnnotationPaddingLeft;
        
        private double _axisAnnotationPaddingTop;
        
        private double _axisAnnotationPaddingRight;
        
        private double _axisAnnotationPaddingBottom;
        
        /// <summary>
        /// Any double is accepted, including zero or NaN.
        /// </summary>
        private double _axisAnnotationStrokeThickness;
        
        /// <summary>
        /// Backs AxisAnnotationFormatLabelRef; the field name lacks the Ref suffix that the
        /// property and its dirty name carry.
        /// </summary>
        private string _axisAnnotationFormatLabel;
        
        /// <summary>
        /// Gets the type attribute for the &lt;FinalValueLayer&gt; description element.
        /// </summary>
        public override string Type
        {
            get
            {
                // Overrides the base Type and must match the name passed to
                // RegisterDescriptionConstructor in the metadata class.
                return "FinalValueLayer";
            }
        }
        
        /// <summary>
        /// Leaves every field at its default: strings are null and numbers are zero.
        /// </summary>
        public FinalValueLayerDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the TargetSeriesName property.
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
                // Marks "TargetSeriesName" after the store; TargetSeriesRef has its own entry, so
                // setting one does not mark the other.
                MarkDirty("TargetSeriesName");
            }
        }
        
        /// <summary>
        /// Gets or sets the TargetSeriesRef property.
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
                // The reference string is stored as is, and nothing here resolves it to a series.
                MarkDirty("TargetSeriesRef");
            }
        }
        
        /// <summary>
        /// Gets or sets the FinalValueSelectionMode property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("finalValueSelectionMode")]
        public string FinalValueSelectionMode
        {
            get
            {
                return this._finalValueSelectionMode;
            }
            set
            {
                // Any string is stored, including one outside the names listed in the metadata.
                this._finalValueSelectionMode = value;
                MarkDirty("FinalValueSelectionMode");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationTextColor property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationTextColor")]
        public string AxisAnnotationTextColor
        {
            get
            {
                // Returns null until a value is set, since no default is assigned.
                return this._axisAnnotationTextColor;
            }
            set
            {
                this._axisAnnotationTextColor = value;
                // The string is stored unparsed; no conversion to a brush happens here.
                MarkDirty("AxisAnnotationTextColor");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationBackground property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationBackground")]
        public string AxisAnnotationBackground
        {
            get
            {
                return this._axisAnnotationBackground;
            }
            set
            {
                this._axisAnnotationBackground = value;
                // Background and outline are stored the same way as the text color, as raw strings
                // typed Brush.
                MarkDirty("AxisAnnotationBackground");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationBackgroundCornerRadius property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationBackgroundCornerRadius")]
        public double AxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return this._axisAnnotationBackgroundCornerRadius;
            }
            set
            {
                this._axisAnnotationBackgroundCornerRadius = value;
                MarkDirty("AxisAnnotationBackgroundCornerRadius");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationInterpolatedValuePrecision property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationInterpolatedValuePrecision")]
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return this._axisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                this._axisAnnotationInterpolatedValuePrecision = value;
                // Marks "AxisAnnotationInterpolatedValuePrecision", the exact key the metadata
                // maps to Number:int, so renaming the property means changing both.
                MarkDirty("AxisAnnotationInterpolatedValuePrecision");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationOutline property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationOutline")]
        public string AxisAnnotationOutline
        {
            get
            {
                return this._axisAnnotationOutline;
            }
            set
            {
                this._axisAnnotationOutline = value;
                MarkDirty("AxisAnnotationOutline");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationPaddingLeft property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationPaddingLeft")]
        public double AxisAnnotationPaddingLeft
        {
            get
            {
                return this._axisAnnotationPaddingLeft;
            }
            set
            {
                this._axisAnnotationPaddingLeft = value;
                // Recorded only under the left side's name; the top, right and bottom setters each
                // mark their own.
                MarkDirty("AxisAnnotationPaddingLeft");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationPaddingTop property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationPaddingTop")]
        public double AxisAnnotationPaddingTop
        {
            get
            {
                return this._axisAnnotationPaddingTop;
            }
            set
            {
                this._axisAnnotationPaddingTop = value;
                MarkDirty("AxisAnnotationPaddingTop");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationPaddingRight property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationPaddingRight")]
        public double AxisAnnotationPaddingRight
        {
            get
            {
                return this._axisAnnotationPaddingRight;
            }
            set
            {
                this._axisAnnotationPaddingRight = value;
                MarkDirty("AxisAnnotationPaddingRight");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationPaddingBottom property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationPaddingBottom")]
        public double AxisAnnotationPaddingBottom
        {
            get
            {
                return this._axisAnnotationPaddingBottom;
            }
            set
            {
                this._axisAnnotationPaddingBottom = value;
                // Setting the same value again still calls MarkDirty, because no equality check
                // comes before it.
                MarkDirty("AxisAnnotationPaddingBottom");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationStrokeThickness property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationStrokeThickness")]
        public double AxisAnnotationStrokeThickness
        {
            get
            {
                return this._axisAnnotationStrokeThickness;
            }
            set
            {
                this._axisAnnotationStrokeThickness = value;
                // Stroke thickness is a double like the paddings and shares their Number:double
                // type.
                MarkDirty("AxisAnnotationStrokeThickness");
            }
        }
        
        /// <summary>
        /// Gets or sets the AxisAnnotationFormatLabelRef property.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("axisAnnotationFormatLabelRef")]
        public string AxisAnnotationFormatLabelRef
        {
            get
            {
                return this._axisAnnotationFormatLabel;
            }
            set
            {
                this._axisAnnotationFormatLabel = value;
                // The dirty name carries the Ref suffix, matching the metadata key that maps it to
                // EventRef::axisAnnotationFormatLabel.
                MarkDirty("AxisAnnotationFormatLabelRef");
            }
        }
    }
}
