using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Xml.Schema;
using System.Security.Cryptography;
using Infragistics.Controls.Charts.Util;
using Infragistics;
using System.Windows.Documents;

namespace Infragistics.Controls.Charts
{
    #region Enums













    #endregion Enums

    /// <summary>
    /// Represents an layer of annotations tracking the mouse or a given series or both.
    /// </summary>
    
    public class CrosshairLayer : AnnotationLayer
    {
        #region Constructors

        internal const string HorizontalLineStrokePropertyName = "HorizontalLineStroke";
		internal const string VerticalLineStrokePropertyName = "VerticalLineStroke";
		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
		internal const string TargetSeriesPropertyName = "TargetSeries";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string IsAxisAnnotationEnabledPropertyName = "IsAxisAnnotationEnabled";
        internal const string XAxisAnnotationTextColorPropertyName = "XAxisAnnotationTextColor";
        internal const string XAxisAnnotationBackgroundPropertyName = "XAxisAnnotationBackground";
        internal const string XAxisAnnotationBackgroundCornerRadiusPropertyName = "XAxisAnnotationBackgroundCornerRadius";
        internal const string XAxisAnnotationInterpolatedValuePrecisionPropertyName = "XAxisAnnotationInterpolatedValuePrecision";
        internal const string XAxisAnnotationOutlinePropertyName = "XAxisAnnotationOutline";
        internal const string XAxisAnnotationPaddingPropertyName = "XAxisAnnotationPadding";
        internal const string YAxisAnnotationPaddingPropertyName = "YAxisAnnotationPadding";
        internal const string XAxisAnnotationStrokeThicknessPropertyName = "XAxisAnnotationStrokeThickness";
        internal const string YAxisAnnotationTextColorPropertyName = "YAxisAnnotationTextColor";
        internal const string YAxisAnnotationBackgroundPropertyName = "YAxisAnnotationBackground";
        internal const string YAxisAnnotationBackgroundCornerRadiusPropertyName = "YAxisAnnotationBackgroundCornerRadius";
        internal const string YAxisAnnotationInterpolatedValuePrecisionPropertyName = "YAxisAnnotationInterpolatedValuePrecision";
        internal const string YAxisAnnotationOutlinePropertyName = "YAxisAnnotationOutline";
        internal const string YAxisAnnotationStrokeThicknessPropertyName = "YAxisAnnotationStrokeThickness";
        internal const string VerticalLineVisibilityPropertyName = "VerticalLineVisibility";
        internal const string HorizontalLineVisibilityPropertyName = "HorizontalLineVisibility";
        internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

        protected override Series CreateCloneInstance()
        {
            var clone = new CrosshairLayer();
            return clone;
        }

        /// <summary>
        /// Indicates that the layer displays annotations in response to mouse hover interaction.
        /// </summary>

        public override bool IsAnnotationHoverLayer
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Indicates that the layer displays crosshair annotations.
        /// </summary>
        
        public override bool IsAnnotationCrosshairLayer
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="CrosshairLayer"/> class.
        /// </summary>
        
        public CrosshairLayer()
        {
            // initialize transition frames to default values
            var prev = new CrosshairLayerFrame();
            var cur = new CrosshairLayerFrame();
            var trans = new CrosshairLayerFrame();

            var dt = this.TransitionDuration.TotalSeconds;

            this.PreviousFrame = prev;
            this.CurrentFrame = cur;
            this.TransitionFrame = trans;

            this.DefaultStyleKey = typeof(CrosshairLayer);


        }

        #endregion Constructors
        protected override SeriesView CreateView()
        {
            return new CrosshairLayerView(this);
        }

        internal protected override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.CrosshairView = (CrosshairLayerView)view; 
        }

        [System.Runtime.CompilerServices.TSSuppressSynthesizedInitializerAttribute()]
        protected CrosshairLayerView CrosshairView { get; set; }

        #region Properties
		#region HorizontalLineStroke

		/// <summary>
		/// Identifies the <see cref="HorizontalLineStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalLineStrokeProperty = DependencyProperty.Register(
				"HorizontalLineStroke",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("HorizontalLineStroke", e.OldValue, e.NewValue);
				}));



		/// <summary>
		/// Gets or sets the brush to use for stroke of the horizontal line of the crosshair
		/// </summary>
		

		public System.Windows.Media.Brush HorizontalLineStroke
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.HorizontalLineStrokeProperty); }
			set { this.SetValue(CrosshairLayer.HorizontalLineStrokeProperty, value); }
		}
		#endregion HorizontalLineStroke
		#region VerticalLineStroke

		/// <summary>
		/// Identifies the <see cref="VerticalLineStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalLineStrokeProperty = DependencyProperty.Register(
				"VerticalLineStroke",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("VerticalLineStroke", e.OldValue, e.NewValue);
				}));



		/// <summary>
		/// Gets or sets the brush to use for stroke of the vertical line of the crosshair
		/// </summary>
		

		public System.Windows.Media.Brush VerticalLineStroke
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.VerticalLineStrokeProperty); }
			set { this.SetValue(CrosshairLayer.VerticalLineStrokeProperty, value); }
		}
		#endregion VerticalLineStroke
		#region TargetSeriesName

		/// <summary>
		/// Identifies the <see cref="TargetSeriesName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register(
				"TargetSeriesName",
				typeof(string),
				typeof(CrosshairLayer),
				new PropertyMetadata((string)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue);
				}));



		/// <summary>
		/// Gets or sets the name of the series with which crosshairs intersect.
		/// </summary>
		/// <remarks>
		/// Crosshair annotations intersect with data points in series by name. This property is used to specify the name of a series <seealso cref="Series.Name"/> to use as the intersection. If null, crosshair annotations intersect with the closest data point.
		/// </remarks>

		public string TargetSeriesName
		{
			get { return (string)this.GetValue(CrosshairLayer.TargetSeriesNameProperty); }
			set { this.SetValue(CrosshairLayer.TargetSeriesNameProperty, value); }
		}
		#endregion TargetSeriesName
		#region TargetSeries

		/// <summary>
		/// Identifies the <see cref="TargetSeries"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register(
				"TargetSeries",
				typeof(Series),
				typeof(CrosshairLayer),
				new PropertyMetadata((Series)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue);
				}));



		/// <summary>
		/// Gets or sets the series that the crosshairs should always intersect with.
		/// </summary>
		/// <remarks>
		/// Crosshair annotations intersect with points in a series, this property sets the series with which annotations should intersect. If this value is null the annotations will intersect with the closest data point.
		/// </remarks>
		[System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute()]
		[System.Runtime.CompilerServices.JsonAPITreatAsRefAttribute()]
		public Series TargetSeries
		{
			get { return (Series)this.GetValue(CrosshairLayer.TargetSeriesProperty); }
			set { this.SetValue(CrosshairLayer.TargetSeriesProperty, value); }
		}
		#endregion TargetSeries
		#region UseInterpolation

		/// <summary>
		/// Identifies the <see cref="UseInterpolation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register(
				"UseInterpolation",
				typeof(bool),
				typeof(CrosshairLayer),
				new PropertyMetadata((bool)true, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
				}));



		/// <summary>
		/// If true, crosshairs will interpolate between data points of a line series, or sample over category axis of a column or bar series.
		/// </summary>
		/// <remarks>
		/// When <see cref="UseInterpolation"/> is true, crosshair annotations will attempt to interpolate the value of visual objects to lines up with the annotation.
		/// In column and bar series, the annotation value is sampled over the visual objects' axis.
		/// </remarks>
		[System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
		public bool UseInterpolation
		{
			get { return (bool)this.GetValue(CrosshairLayer.UseInterpolationProperty); }
			set { this.SetValue(CrosshairLayer.UseInterpolationProperty, value); }
		}
		#endregion UseInterpolation
		#region IsAxisAnnotationEnabled

		/// <summary>
		/// Identifies the <see cref="IsAxisAnnotationEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAxisAnnotationEnabledProperty = DependencyProperty.Register(
				"IsAxisAnnotationEnabled",
				typeof(bool),
				typeof(CrosshairLayer),
				new PropertyMetadata((bool)false, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("IsAxisAnnotationEnabled", e.OldValue, e.NewValue);
				}));

        /// <summary>
		/// Gets or sets a value indicating whether axis annotations are displayed on axes that the crosshairs intersect.
		/// </summary>
		/// <remarks>
		/// If this property is true, X and Y axis annotations will be displayed wherever the crosshair lines interesect with a <seealso cref="Axis"/>, providing the value of the axis at that point.
		/// </remarks>
		[System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(false)]
		public bool IsAxisAnnotationEnabled
		{
			get { return (bool)this.GetValue(CrosshairLayer.IsAxisAnnotationEnabledProperty); }
			set { this.SetValue(CrosshairLayer.IsAxisAnnotationEnabledProperty, value); }
		}
        #endregion IsAxisAnnotationEnabled
        #region XAxisFormatLabel

        /// <summary>
        /// Occurs before a crosshair axis annotation is displayed on an x axis.
        /// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute()]
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute()]
        [System.Runtime.CompilerServices.BlazorSuppressNativeEventAttribute()]
        public event AxisFormatLabelEventHandler XAxisAnnotationFormatLabel;


        internal bool HasXAxisAnnotationFormatLabel()
        {
            return (this.XAxisAnnotationFormatLabel != null);
        }


        #endregion XAxisFormatLabel


        #region YAxisFormatLabel

        /// <summary>
        /// Occurs before a crosshair axis annotation is displayed on a y axis.
        /// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute()]
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute()]
        [System.Runtime.CompilerServices.BlazorSuppressNativeEventAttribute()]
        public event AxisFormatLabelEventHandler YAxisAnnotationFormatLabel;


        internal bool HasYAxisAnnotationFormatLabel()
        {
            return (this.YAxisAnnotationFormatLabel != null);
        }


        #endregion YAxisFormatLabel
        #region XAxisAnnotationTextColor

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationTextColor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationTextColorProperty = DependencyProperty.Register(
				"XAxisAnnotationTextColor",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationTextColor", e.OldValue, e.NewValue);
				}));

        /// <summary>
        /// Gets or sets the text color of X axis annotations.
        /// </summary>
        /// <remarks>
        /// This value overrides the <see cref="AnnotationLayer.TextColor"/> of the layer for all X axis annotations.
        /// </remarks>

        public System.Windows.Media.Brush XAxisAnnotationTextColor
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.XAxisAnnotationTextColorProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationTextColorProperty, value); }
		}
        #endregion XAxisAnnotationTextColor
        #region XAxisAnnotationBackground

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationBackgroundProperty = DependencyProperty.Register(
				"XAxisAnnotationBackground",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationBackground", e.OldValue, e.NewValue);
				}));


        /// <summary>
        /// Gets or sets the background brush used in X axis annotations.
        /// </summary>
        /// <remarks>
        /// This value overrides the <see cref="AnnotationLayer.Background"/> of the layer for all X axis annotations.
        /// </remarks>

        public System.Windows.Media.Brush XAxisAnnotationBackground
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.XAxisAnnotationBackgroundProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationBackgroundProperty, value); }
		}
        #endregion XAxisAnnotationBackground
        #region XAxisAnnotationBackgroundCornerRadius

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationBackgroundCornerRadius"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register(
				"XAxisAnnotationBackgroundCornerRadius",
				typeof(double),
				typeof(CrosshairLayer),
				new PropertyMetadata(Infragistics.DeviceUtils.ToPixelUnits(3), (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue);
				}));

		

		/// <summary>
		/// Gets or sets the corner radius of annotation backgrounds on X axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this property will overide the <see cref="AnnotationLayer.BackgroundCornerRadius"/> of the layer for X axis annotations.
		/// </remarks>
		[System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(3d)]
		public double XAxisAnnotationBackgroundCornerRadius
		{
			get { return (double)this.GetValue(CrosshairLayer.XAxisAnnotationBackgroundCornerRadiusProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationBackgroundCornerRadiusProperty, value); }
		}
        #endregion XAxisAnnotationBackgroundCornerRadius
        #region XAxisAnnotationInterpolatedValuePrecision

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationInterpolatedValuePrecision"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register(
				"XAxisAnnotationInterpolatedValuePrecision",
				typeof(int),
				typeof(CrosshairLayer),
				new PropertyMetadata(-1, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the precision of interpolated values displayed in X axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this value will overide the <see cref="AnnotationLayer.InterpolatedValuePrecision"/> of the layer for X axis annotations.
		/// </remarks>

		public int XAxisAnnotationInterpolatedValuePrecision
		{
			get { return (int)this.GetValue(CrosshairLayer.XAxisAnnotationInterpolatedValuePrecisionProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationInterpolatedValuePrecisionProperty, value); }
		}
        #endregion XAxisAnnotationInterpolatedValuePrecision
        #region XAxisAnnotationOutline

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationOutline"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationOutlineProperty = DependencyProperty.Register(
				"XAxisAnnotationOutline",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationOutline", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the outline brush used around X axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this value will overide the <see cref="AnnotationLayer.Outline"/> of the layer for X axis annotations.
		/// </remarks>

		public System.Windows.Media.Brush XAxisAnnotationOutline
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.XAxisAnnotationOutlineProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationOutlineProperty, value); }
		}
        #endregion XAxisAnnotationOutline
        #region XAxisAnnotationPadding

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationPadding"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationPaddingProperty = DependencyProperty.Register(
				"XAxisAnnotationPadding",
				typeof(System.Windows.Thickness),
				typeof(CrosshairLayer),
				new PropertyMetadata(new System.Windows.Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) =>
				{
					(sender as CrosshairLayer).RaisePropertyChanged("XAxisAnnotationPadding", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the padding within the background of X axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting these values will replace the <see cref="AnnotationLayer.Padding"/> property in all X axis annotations of the layer.
		/// </remarks>

		public System.Windows.Thickness XAxisAnnotationPadding
		{
			get { return (System.Windows.Thickness)this.GetValue(CrosshairLayer.XAxisAnnotationPaddingProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationPaddingProperty, value); }
		}
        #endregion XAxisAnnotationPadding
        #region YAxisAnnotationPadding

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationPadding"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationPaddingProperty = DependencyProperty.Register(
				"YAxisAnnotationPadding",
				typeof(System.Windows.Thickness), 
				typeof(CrosshairLayer),
				new PropertyMetadata(new System.Windows.Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) =>
				{
					(sender as CrosshairLayer).RaisePropertyChanged("YAxisAnnotationPadding", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the padding within the background of Y axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting these values will replace the <see cref="AnnotationLayer.Padding"/> property in all Y axis annotations of the layer.
		/// </remarks>

		public System.Windows.Thickness YAxisAnnotationPadding
		{
			get { return (System.Windows.Thickness)this.GetValue(CrosshairLayer.YAxisAnnotationPaddingProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationPaddingProperty, value); }
		}
        #endregion YAxisAnnotationPadding
        #region XAxisAnnotationStrokeThickness

        /// <summary>
        /// Identifies the <see cref="XAxisAnnotationStrokeThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationStrokeThicknessProperty = DependencyProperty.Register(
				"XAxisAnnotationStrokeThickness",
				typeof(double),
				typeof(CrosshairLayer),
				new PropertyMetadata(double.NaN, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("XAxisAnnotationStrokeThickness", e.OldValue, e.NewValue);
				}));

		

		/// <summary>
		/// Gets or sets the width of the outline around X axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this value will overide the <see cref="AnnotationLayer.StrokeThickness"/> of the layer for X axis annotations.
		/// </remarks>

		public double XAxisAnnotationStrokeThickness
		{
			get { return (double)this.GetValue(CrosshairLayer.XAxisAnnotationStrokeThicknessProperty); }
			set { this.SetValue(CrosshairLayer.XAxisAnnotationStrokeThicknessProperty, value); }
		}
        #endregion XAxisAnnotationStrokeThickness
        #region YAxisAnnotationTextColor

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationTextColor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationTextColorProperty = DependencyProperty.Register(
				"YAxisAnnotationTextColor",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationTextColor", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the text color of Y axis annotations.
		/// </summary>
		/// <remarks>
		/// This value overrides the <see cref="AnnotationLayer.TextColor"/> of the layer for all Y axis annotations.
		/// </remarks>

		public System.Windows.Media.Brush YAxisAnnotationTextColor
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.YAxisAnnotationTextColorProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationTextColorProperty, value); }
		}
        #endregion YAxisAnnotationTextColor
        #region YAxisAnnotationBackground

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationBackground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationBackgroundProperty = DependencyProperty.Register(
				"YAxisAnnotationBackground",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationBackground", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the background brush used in Y axis annotations.
		/// </summary>
		/// <remarks>
		/// This value overrides the <see cref="AnnotationLayer.Background"/> of the layer for all Y axis annotations.
		/// </remarks>

		public System.Windows.Media.Brush YAxisAnnotationBackground
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.YAxisAnnotationBackgroundProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationBackgroundProperty, value); }
		}
        #endregion YAxisAnnotationBackground
        #region YAxisAnnotationBackgroundCornerRadius

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationBackgroundCornerRadius"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register(
				"YAxisAnnotationBackgroundCornerRadius",
				typeof(double),
				typeof(CrosshairLayer),
				new PropertyMetadata(Infragistics.DeviceUtils.ToPixelUnits(3), (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue);
				}));

		

		/// <summary>
		/// Gets or sets the corner radius of annotation backgrounds.
		/// </summary>
		/// <remarks>
		/// Setting this property will overide the <see cref="AnnotationLayer.BackgroundCornerRadius"/> of the layer for Y axis annotations.
		/// </remarks>
		[System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(3d)]
		public double YAxisAnnotationBackgroundCornerRadius
		{
			get { return (double)this.GetValue(CrosshairLayer.YAxisAnnotationBackgroundCornerRadiusProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationBackgroundCornerRadiusProperty, value); }
		}
        #endregion YAxisAnnotationBackgroundCornerRadius
        #region YAxisAnnotationInterpolatedValuePrecision

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationInterpolatedValuePrecision"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register(
				"YAxisAnnotationInterpolatedValuePrecision",
				typeof(int),
				typeof(CrosshairLayer),
				new PropertyMetadata(-1, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the precision of interpolated values displayed in Y axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this value will overide the <see cref="AnnotationLayer.InterpolatedValuePrecision"/> of the layer for Y axis annotations.
		/// </remarks>

		public int YAxisAnnotationInterpolatedValuePrecision
		{
			get { return (int)this.GetValue(CrosshairLayer.YAxisAnnotationInterpolatedValuePrecisionProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationInterpolatedValuePrecisionProperty, value); }
		}
        #endregion YAxisAnnotationInterpolatedValuePrecision
        #region YAxisAnnotationOutline

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationOutline"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationOutlineProperty = DependencyProperty.Register(
				"YAxisAnnotationOutline",
				typeof(System.Windows.Media.Brush),
				typeof(CrosshairLayer),
				new PropertyMetadata((Brush)null, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationOutline", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the outline brush used around Y axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this value will overide the <see cref="AnnotationLayer.Outline"/> of the layer for Y axis annotations.
		/// </remarks>

		public System.Windows.Media.Brush YAxisAnnotationOutline
		{
			get { return (System.Windows.Media.Brush)this.GetValue(CrosshairLayer.YAxisAnnotationOutlineProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationOutlineProperty, value); }
		}
        #endregion YAxisAnnotationOutline
        #region YAxisAnnotationStrokeThickness

        /// <summary>
        /// Identifies the <see cref="YAxisAnnotationStrokeThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisAnnotationStrokeThicknessProperty = DependencyProperty.Register(
				"YAxisAnnotationStrokeThickness",
				typeof(double),
				typeof(CrosshairLayer),
				new PropertyMetadata(double.NaN, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("YAxisAnnotationStrokeThickness", e.OldValue, e.NewValue);
				}));

		

		/// <summary>
		/// Gets or sets the width of the outline around Y axis annotations.
		/// </summary>
		/// <remarks>
		/// Setting this value will overide the <see cref="AnnotationLayer.StrokeThickness"/> of the layer for Y axis annotations.
		/// </remarks>

		public double YAxisAnnotationStrokeThickness
		{
			get { return (double)this.GetValue(CrosshairLayer.YAxisAnnotationStrokeThicknessProperty); }
			set { this.SetValue(CrosshairLayer.YAxisAnnotationStrokeThicknessProperty, value); }
		}
        #endregion YAxisAnnotationStrokeThickness
        #region VerticalLineVisibility

        /// <summary>
        /// Identifies the <see cref="VerticalLineVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VerticalLineVisibilityProperty = DependencyProperty.Register(
				"VerticalLineVisibility",
				typeof(System.Windows.Visibility),
				typeof(CrosshairLayer),
				new PropertyMetadata(System.Windows.Visibility.Visible, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("VerticalLineVisibility", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets a value indicating whether the vertical crosshair line is visible.
		/// </summary>

		[System.Runtime.CompilerServices.WidgetDefaultStringAttribute("visible")]
		public System.Windows.Visibility VerticalLineVisibility
		{
			get { return (System.Windows.Visibility)this.GetValue(CrosshairLayer.VerticalLineVisibilityProperty); }
			set { this.SetValue(CrosshairLayer.VerticalLineVisibilityProperty, value); }
		}
        #endregion VerticalLineVisibility
        #region HorizontalLineVisibility

        /// <summary>
        /// Identifies the <see cref="HorizontalLineVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HorizontalLineVisibilityProperty = DependencyProperty.Register(
				"HorizontalLineVisibility",
				typeof(System.Windows.Visibility),
				typeof(CrosshairLayer),
				new PropertyMetadata(System.Windows.Visibility.Visible, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("HorizontalLineVisibility", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets a value indicating whether the horizontal crosshair line is visible.
		/// </summary>

		[System.Runtime.CompilerServices.WidgetDefaultStringAttribute("visible")]
		public System.Windows.Visibility HorizontalLineVisibility
		{
			get { return (System.Windows.Visibility)this.GetValue(CrosshairLayer.HorizontalLineVisibilityProperty); }
			set { this.SetValue(CrosshairLayer.HorizontalLineVisibilityProperty, value); }
		}
        #endregion HorizontalLineVisibility
        #region SkipUnknownValues

        /// <summary>
        /// Identifies the <see cref="SkipUnknownValues"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register(
				"SkipUnknownValues",
				typeof(bool),
				typeof(CrosshairLayer),
				new PropertyMetadata(true, (sender, e) =>
				{
					((CrosshairLayer)sender).RaisePropertyChanged("SkipUnknownValues", e.OldValue, e.NewValue);
				}));

		

		/// <summary>
		/// If true, crosshairs will skip over segments of the closest target series that have unknown values when interpolating.
		/// </summary>

		[System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
		public bool SkipUnknownValues
		{
			get { return (bool)this.GetValue(CrosshairLayer.SkipUnknownValuesProperty); }
			set { this.SetValue(CrosshairLayer.SkipUnknownValuesProperty, value); }
		}
		#endregion SkipUnknownValues
        #endregion Properties

        #region Methods
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // look to see if this is a dependend on the spec series
            if (this.TargetSeries == null || this.TargetSeries == series)
            {
                // only render the spec series here if we are NOT dirty
                // if we are dirty we will "render" the spec series when we get the dirty callback as well
                if (!this.ContentInfo.IsDirty)
                {
                    this.RenderSeries(animate);
                }
            }
        }
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);
            CrosshairLayerFrame f = (CrosshairLayerFrame)frame;

            bool useInterpolation = this.UseInterpolation;
            bool skipUnknowns = this.SkipUnknownValues;

            f.LineHeights.Clear();
            f.LineWidths.Clear();
            f.HorizontalLineBrushes.Clear();
            f.VerticalLineBrushes.Clear();
            AxisAnnotationFrameManager.Clear(f);

            if (this.IsSeriesValid(this.TargetSeries))
            {
                this.PrepareSeries(this.TargetSeries, f, useInterpolation, skipUnknowns);
            }
            else
            {
                foreach (Series visualSeries in this.SeriesViewer.Series)
                {
                    if (this.IsSeriesValid(visualSeries))
                    {
                        this.PrepareSeries(visualSeries, f, useInterpolation, skipUnknowns);
                    }
                    if (visualSeries.IsStacked)
                    {
                        visualSeries.ForSubVisualSeries(delegate (Series series)
                         {
                             if (this.IsSeriesValid(series))
                             {
                                 this.PrepareSeries(series, f, useInterpolation, skipUnknowns);
                             }

                             if (series.HasLayers == true)
                             {
                                 series.ForLayers(delegate (Series layer)
                                    {
                                        if (this.IsSeriesValid(layer))
                                        {
                                            this.PrepareSeries(layer, f, useInterpolation, skipUnknowns);
                                        }
                                        return true;
                                    });
                             }

                             return true;
                         });
                    }
                    if (visualSeries.HasLayers == true)
                    {
                        visualSeries.ForLayers(delegate (Series layer)
                        {
                            if (this.IsSeriesValid(layer))
                            {
                                this.PrepareSeries(layer, f, useInterpolation, skipUnknowns);
                            }
                            return true;
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Determines if the given series is valid in this layer.
        /// </summary>
        /// <param name="series">Series to check for validity.</param>
        protected override bool IsSeriesValid(Series series)
        {
            if (!base.IsSeriesValid(series))
            {
                return false;
            }


            if (this.TargetSeriesName != null)
            {
                if (series.IsFragment)
                {
                    var fragName = series.ResolveFragmentName();
                    if (!this.TargetSeriesName.Equals(fragName))
                    {
                        return false;
                    }
                }
                else if (!this.TargetSeriesName.Equals(series.Name))
                {
                    return false;
                }
            }
            if (!this.GetCategoryPosition(series).Item1)
            {
                return false;
            }
            return true;
        }

        protected internal override void OnBeforeContentRefresh()
        {
            base.OnBeforeContentRefresh();
            if (!this.ContentInfo.IsDirty && !this.AnimationActive())
            {
                return;
            }

            if (this.AnimationActive())
            {
                UpdateAnnotations((CrosshairLayerFrame)this.TransitionFrame, false);
            }
            else
            {
                UpdateAnnotations((CrosshairLayerFrame)this.CurrentFrame, false);
            }
        }

        protected override AnnotationAppearanceMode GetDefaultAppearanceMode()
        {
            return AnnotationAppearanceMode.BrightnessShift;
        }

        protected override double GetDefaultBrightnessShift()
        {
            return 0.1;
        }

        protected override double GetDefaultSaturationShift()
        {
            return -0.4;
        }

        protected override double GetDefaultOpacityShift()
        {
            return 0.5;
        }

        protected override DoubleCollection GetDefaultHorizontalDashArray()
        {
            if (this.ActualHorizontalAppearanceMode != AnnotationAppearanceMode.DashPattern)
            {
                return null;
            }
            return this.GetDefaultDashPattern();
        }

        protected override DoubleCollection GetDefaultVerticalDashArray()
        {
            if (this.ActualVerticalAppearanceMode != AnnotationAppearanceMode.DashPattern)
            {
                return null;
            }
            return this.GetDefaultDashPattern();
        }

        DoubleCollection _defaultDashPattern;
        DoubleCollection GetDefaultDashPattern()
        {
            if (_defaultDashPattern == null)
            {
                _defaultDashPattern = new DoubleCollection();
                _defaultDashPattern.Add(DeviceUtils.ToPixelUnits(5));
                _defaultDashPattern.Add(DeviceUtils.ToPixelUnits(5));
            }

            return _defaultDashPattern;
        }

        private void PrepareSeries(Series series, CrosshairLayerFrame f, bool useInterpolation, bool skipUnknowns)
        {
            System.Tuple<bool, Point> t = this.GetCategoryPosition(series);
            if (!t.Item1)
            {
                return;
            }
            Point point = t.Item2;

            point = series.GetSeriesValuePosition(point, useInterpolation, skipUnknowns);

            // determine brush
            bool localBrush = false;
            Brush targetBrush = this.ActualBrush;
            if (targetBrush == null)
            {
                targetBrush = this.Brush;
            }
            if (targetBrush == null)
            {
                targetBrush = series.ActualBrush;
                localBrush = true;

            }

            bool localXAxisBrush = false;
            Brush targetXAxisBrush = this.XAxisAnnotationBackground;
            if (targetXAxisBrush == null)
            {
                if (this.Brush != null)
                {
                    targetXAxisBrush = this.Brush;
                }
                else
                {
                    targetXAxisBrush = series.ActualBrush;
                    localXAxisBrush = true;
                }
            }

            bool localYAxisBrush = false;
            Brush targetYAxisBrush = this.YAxisAnnotationBackground;
            if (targetYAxisBrush == null)
            {
                if (this.Brush != null)
                {
                    targetYAxisBrush = this.Brush;
                }
                else
                {
                    targetYAxisBrush = series.ActualBrush;
                    localYAxisBrush = true;
                }
            }

            Brush horizBrush = targetBrush;
            Brush verticalBrush = targetBrush;
            Brush xAxisBrush = targetXAxisBrush;
            Brush yAxisBrush = targetYAxisBrush;

            if (this.HorizontalLineStroke != null)
            {
                horizBrush = this.HorizontalLineStroke;
            }
            else if (localBrush)
            {
                switch (this.ActualHorizontalAppearanceMode)
                {
                    case AnnotationAppearanceMode.Auto:
                    case AnnotationAppearanceMode.BrightnessShift:
                        horizBrush = this.CrosshairView.GetLightenedBrush(horizBrush, this.ActualHorizontalShiftAmount);
                        break;

                    case AnnotationAppearanceMode.SaturationShift:
                        horizBrush = this.CrosshairView.GetSaturatedBrush(horizBrush, this.ActualHorizontalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.OpacityShift:
                        horizBrush = this.CrosshairView.GetOpacityShiftedBrush(horizBrush, this.ActualHorizontalShiftAmount);

                        break;
                }
            }

            if (this.VerticalLineStroke != null)
            {
                verticalBrush = this.VerticalLineStroke;
            }
            else if (localBrush)
            {
                switch (this.ActualVerticalAppearanceMode)
                {
                    case AnnotationAppearanceMode.Auto:
                    case AnnotationAppearanceMode.BrightnessShift:
                        verticalBrush = this.CrosshairView.GetLightenedBrush(verticalBrush, this.ActualVerticalShiftAmount);
                        break;

                    case AnnotationAppearanceMode.SaturationShift:
                        verticalBrush = this.CrosshairView.GetSaturatedBrush(verticalBrush, this.ActualVerticalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.OpacityShift:
                        verticalBrush = this.CrosshairView.GetOpacityShiftedBrush(verticalBrush, this.ActualVerticalShiftAmount);
                        break;
                }
            }

            if (localXAxisBrush)
            {
                switch (this.ActualVerticalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        xAxisBrush = this.CrosshairView.GetLightenedBrush(xAxisBrush, this.ActualVerticalShiftAmount);
                        break;

                    case AnnotationAppearanceMode.SaturationShift:
                        xAxisBrush = this.CrosshairView.GetSaturatedBrush(xAxisBrush, this.ActualVerticalShiftAmount);
                        break;
                }
            }

            if (localYAxisBrush)
            {
                switch (this.ActualHorizontalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        yAxisBrush = this.CrosshairView.GetLightenedBrush(yAxisBrush, this.ActualHorizontalShiftAmount);
                        break;

                    case AnnotationAppearanceMode.SaturationShift:
                        yAxisBrush = this.CrosshairView.GetSaturatedBrush(yAxisBrush, this.ActualHorizontalShiftAmount);
                        break;
                }
            }

            f.HorizontalLineBrushes.Add(horizBrush);
            f.VerticalLineBrushes.Add(verticalBrush);
            f.LineHeights.Add(point.Y);
            f.LineWidths.Add(point.X);

            if (this.IsAxisAnnotationEnabled && !double.IsNaN(point.Y))
            {        
                AxisAnnotationFrameManager.Prepare(f, point, series, this.SeriesViewer, this.GetEffectiveViewport(),
                    targetBrush, xAxisBrush, this.XAxisAnnotationBackgroundCornerRadius, this.XAxisAnnotationTextColor,
                    this.XAxisAnnotationOutline, this.XAxisAnnotationPadding, this.XAxisAnnotationStrokeThickness,
                    yAxisBrush, this.YAxisAnnotationBackgroundCornerRadius, this.YAxisAnnotationTextColor,
                    this.YAxisAnnotationOutline, this.YAxisAnnotationPadding, this.YAxisAnnotationStrokeThickness,
                    this.VerticalLineVisibility == Visibility.Visible, this.HorizontalLineVisibility == Visibility.Visible);
            }
        }

        Dictionary<Axis, Pool<AxisAnnotation>> _annotations;
        List<Axis> _annotatedAxes;
        protected void UpdateAnnotations(CrosshairLayerFrame frame, bool forceAxisUpdate)
        {
            bool createNew = false;
            if (this._annotations == null)
            {
                createNew = true;
                this._annotatedAxes = new List<Axis>();
                this._annotations = new Dictionary<Axis, Pool<AxisAnnotation>>();           
            }

            AxisAnnotationFrameManager.UpdateAnnoations(this, frame, createNew, _annotations, _annotatedAxes, forceAxisUpdate,
                this.XAxisAnnotationInterpolatedValuePrecision, this.YAxisAnnotationInterpolatedValuePrecision, 
                this.XAxisAnnotationFormatLabel, this.YAxisAnnotationFormatLabel);
        }
        private Tuple<Path, int> FetchPath(Pool<Path> linePool, [System.Runtime.CompilerServices.SwiftMutableParameterAttribute] int lineCount,
            int i, CrosshairLayerFrame f, bool isVertical)
        {
            Path p = linePool[lineCount];
            lineCount++;   
            if (isVertical)
            {
                p.Stroke = f.VerticalLineBrushes[i];
                p.Fill = f.VerticalLineBrushes[i];
            }
            else
            {
                p.Stroke = f.HorizontalLineBrushes[i];
                p.Fill = f.HorizontalLineBrushes[i];
            }
            p.StrokeThickness = this.ActualThickness;
            p.StrokeLineJoin = this.LineJoin;
            p.StrokeStartLineCap = this.StartCap;
            p.StrokeEndLineCap = this.EndCap;
            p.StrokeDashCap = this.DashCap;
            p.StrokeMiterLimit = this.MiterLimit;
            var dashArray = isVertical ? this.ActualVerticalDashArray : this.ActualHorizontalDashArray;
            if (dashArray != null)
            {
                p.StrokeDashArray = ShapeUtil.Duplicate(dashArray);
            }
            else
            {
                p.StrokeDashArray = null;
            }
            return new Tuple<Path, int>(p, lineCount);
        }
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);
            Pool<Path> linePool = this.CrosshairView.LinePool;
            CrosshairLayerFrame f = (CrosshairLayerFrame)frame;
            int num = f.LineHeights.Count;
            int lineCount = 0;
            

            double left = view.Viewport.Left;
            double right = view.Viewport.Right;
            double top = view.Viewport.Top;
            double bottom = view.Viewport.Bottom;


            bool renderVertical = this.VerticalLineVisibility == Visibility.Visible;
            bool renderHorizontal = this.HorizontalLineVisibility == Visibility.Visible;
            for (int i = 0; i < num; i++)
            {
                double height = Math.Floor(f.LineHeights[i]);
                double width = Math.Floor(f.LineWidths[i]);
                Path p = null;

                if (renderVertical && !double.IsNaN(width))
                {
                    if (double.IsNaN(height))
                    {
                        continue;
                    }


                    var tuple = this.FetchPath(linePool, lineCount, i, f, true);
                    p = tuple.Item1;
                    lineCount = tuple.Item2;
                    PathGeometry pathGeo = new PathGeometry();
                    PathFigure pathFig = new PathFigure();
                    pathFig.StartPoint = new Point(width, top);
                    LineSegment pathSeg = new LineSegment();
                    pathSeg.Point = new Point(width, bottom);
                    pathFig.Segments.Add(pathSeg);
                    pathGeo.Figures.Add(pathFig);
                    p.Data = pathGeo;
                }

                if (renderHorizontal && !double.IsNaN(height))
                {
                    var tuple = this.FetchPath(linePool, lineCount, i, f, false);
                    p = tuple.Item1;
                    lineCount = tuple.Item2;
                    PathGeometry pathGeo = new PathGeometry();
                    PathFigure pathFig = new PathFigure();
                    pathFig.StartPoint = new Point(left, height);
                    LineSegment pathSeg = new LineSegment();
                    pathSeg.Point = new Point(right, height);
                    pathFig.Segments.Add(pathSeg);
                    pathGeo.Figures.Add(pathFig);
                    p.Data = pathGeo;
                }
            }

            linePool.Count = lineCount;

            // update the axis annotations.
            if (this.AnimationActive())
            {
                UpdateAnnotations((CrosshairLayerFrame)this.TransitionFrame, true);
            }
            else
            {
                UpdateAnnotations((CrosshairLayerFrame)this.CurrentFrame, false);
            }
        }
        protected override bool RequiresPrepare()
        {
            return true;
        }
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case CrosshairLayer.SeriesViewerPropertyName:
                    if (newValue == null && this._annotations != null && this._annotations.Count > 0)
                    {
                        // remove all the axes labels
                        // capture the current frame so that we update the right one,
                        // in case we're interrupting an animation.
                        CrosshairLayerFrame frame;
                        if (AnimationActive())
                        {
                            frame = (CrosshairLayerFrame)TransitionFrame;
                        }
                        else
                        {
                            frame = (CrosshairLayerFrame)CurrentFrame;
                        }
                        AxisAnnotationFrameManager.Clear(frame);
                        AxisAnnotationFrameManager.UpdateAnnoations(this, frame, true, _annotations, _annotatedAxes, true, 
                            this.XAxisAnnotationInterpolatedValuePrecision, this.YAxisAnnotationInterpolatedValuePrecision, 
                            this.XAxisAnnotationFormatLabel, this.YAxisAnnotationFormatLabel);
                    }
                    break;

                case CrosshairLayer.HorizontalLineVisibilityPropertyName:
                case CrosshairLayer.VerticalLineVisibilityPropertyName:
				case CrosshairLayer.TargetSeriesPropertyName:
				case CrosshairLayer.TargetSeriesNamePropertyName:
					this.RenderSeries(true);
					break;
               
                case CrosshairLayer.XAxisAnnotationTextColorPropertyName:
                case CrosshairLayer.YAxisAnnotationTextColorPropertyName:
                case CrosshairLayer.XAxisAnnotationOutlinePropertyName:
                case CrosshairLayer.XAxisAnnotationPaddingPropertyName:
                case CrosshairLayer.YAxisAnnotationOutlinePropertyName:
                case CrosshairLayer.YAxisAnnotationPaddingPropertyName:
				case CrosshairLayer.UseInterpolationPropertyName:
				case CrosshairLayer.SkipUnknownValuesPropertyName:
				case CrosshairLayer.XAxisAnnotationInterpolatedValuePrecisionPropertyName:
				case CrosshairLayer.YAxisAnnotationInterpolatedValuePrecisionPropertyName:
				case CrosshairLayer.IsAxisAnnotationEnabledPropertyName:
                case CrosshairLayer.XAxisAnnotationBackgroundPropertyName:
                case CrosshairLayer.YAxisAnnotationBackgroundPropertyName:
                case CrosshairLayer.XAxisAnnotationBackgroundCornerRadiusPropertyName:
                case CrosshairLayer.YAxisAnnotationBackgroundCornerRadiusPropertyName:
                case CrosshairLayer.XAxisAnnotationStrokeThicknessPropertyName:
                case CrosshairLayer.YAxisAnnotationStrokeThicknessPropertyName:
				case CrosshairLayer.HorizontalLineStrokePropertyName:
				case CrosshairLayer.VerticalLineStrokePropertyName:
					this.RenderSeries(true);
					break;
            }
        }
        #endregion Methods
    }
}
