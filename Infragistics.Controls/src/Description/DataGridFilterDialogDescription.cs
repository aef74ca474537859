namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an DataGridFilterDialog
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class DataGridFilterDialogDescription: Description
    {
        private bool _isAnimationEnabled;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private string _iconColor;
        private double _viewSize;
        private string _dialogOpening;
        private string _filterChanging;
        private string _filterChanged;
        private string _renderCompleted;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataGridFilterDialog";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the DataGridFilterDialog class
        /// </summary>
        public DataGridFilterDialogDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets whether animations are enabled
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("isAnimationEnabled")]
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
        
        /// <summary>
        /// Gets or sets ratio of scaled to actual pixels
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                this._pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }
        
        /// <summary>
        /// Gets actual ratio of scaled to actual pixels, taking into account PixelScalingRatio,  screen resolution and media's device transform
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                this._actualPixelScalingRatio = value;
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }
        
        /// <summary>
        /// Gets/sets the icon color.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("iconColor")]
        public string IconColor
        {
            get
            {
                return this._iconColor;
            }
            set
            {
                this._iconColor = value;
                this.MarkDirty("IconColor");
            }
        }
        
        /// <summary>
        /// Gets/sets the size of the view.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("viewSize")]
        public double ViewSize
        {
            get
            {
                return this._viewSize;
            }
            set
            {
                this._viewSize = value;
                this.MarkDirty("ViewSize");
            }
        }
        
        /// <summary>
        /// A reference to a C# or JavaScript method that is called when the filter dialog is opening.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("dialogOpeningRef")]
        public string DialogOpeningRef
        {
            get
            {
                return this._dialogOpening;
            }
            set
            {
                this._dialogOpening = value;
                this.MarkDirty("DialogOpeningRef");
            }
        }
        
        /// <summary>
        /// Gets/sets the handler for the filter changing event.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("filterChangingRef")]
        public string FilterChangingRef
        {
            get
            {
                return this._filterChanging;
            }
            set
            {
                this._filterChanging = value;
                this.MarkDirty("FilterChangingRef");
            }
        }
        
        /// <summary>
        /// Gets/sets the handler for the filter changed event.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("filterChangedRef")]
        public string FilterChangedRef
        {
            get
            {
                return this._filterChanged;
            }
            set
            {
                this._filterChanged = value;
                this.MarkDirty("FilterChangedRef");
            }
        }
        
        /// <summary>
        /// Gets/sets the handler for the render completed event.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute()]
        [System.Runtime.CompilerServices.ClientNameAttribute("renderCompletedRef")]
        public string RenderCompletedRef
        {
            get
            {
                return this._renderCompleted;
            }
            set
            {
                this._renderCompleted = value;
                this.MarkDirty("RenderCompletedRef");
            }
        }
    }
}
