/*
 * Holds the settable state of a DataGridExpansionIndicator: expansion state, icon color, an
 * animation flag and two pixel scaling ratios. Each setter stores the value in its backing field
 * and then calls MarkDirty with the property's own name, which is also the key used for it in
 * DataGridExpansionIndicatorDescriptionMetadata. Setters do no comparison, so assigning the
 * current value still marks the property dirty. ClientName attributes give each property's
 * lower-camel name.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes  <see cref="DataGridExpansionIndicator"/>.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class DataGridExpansionIndicatorDescription : Description
    {
        private bool _isExpanded;
        private string _iconColor;
        private bool _isAnimationEnabled;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;

        /// <summary>
        /// Gets the type that the control represents.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must match the name under which DataGridExpansionIndicatorDescriptionMetadata
                // registers the constructor and the metadata.
                return "DataGridExpansionIndicator";
            }
        }

        public DataGridExpansionIndicatorDescription()
        {
        }

        [ClientName("isExpanded")]
        public bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                this._isExpanded = value;
                // The string passed to MarkDirty, the property name and the metadata key are the
                // same text. Keep all three in step when renaming.
                this.MarkDirty("IsExpanded");
            }
        }

        [ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return this._iconColor;
            }
            set
            {
                this._iconColor = value;
                // Stored as a plain string, although the metadata types IconColor as Brush.
                this.MarkDirty("IconColor");
            }
        }

        [ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get
            {
                return this._isAnimationEnabled;
            }
            set
            {
                this._isAnimationEnabled = value;
                this.MarkDirty("IsAnimationEnabled");
            }
        }

        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                this._pixelScalingRatio = value;
                // PixelScalingRatio and ActualPixelScalingRatio have separate fields, and this
                // setter leaves the actual ratio unchanged.
                this.MarkDirty("PixelScalingRatio");
            }
        }

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                this._actualPixelScalingRatio = value;
                // Like every setter here, this stores any double unchecked, including zero or NaN,
                // and marks it dirty.
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }
   }
}
