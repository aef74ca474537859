/*
 * Draws horizontal and vertical lines across the whole plot at a chosen value of series data, such
 * as a maximum, minimum, average or their global forms, and can also label those values on the
 * axes. The value comes from one target series or from each qualifying series in the chart. Each
 * preparation pass fills a ValueLayerFrame with parallel lists: one line position and one brush
 * pair per qualifying numeric axis of each series. The render pass then walks those lists, takes
 * Path shapes from the view's line pool and trims the pool to the number it used. Axis annotation
 * data goes into the same frame through AxisAnnotationFrameManager and is applied through a
 * per-axis pool dictionary that is created on first use. Most targeting and styling property
 * changes trigger an animated re-render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Infragistics.Controls.Charts.Util;
using System.Windows.Shapes;
using System.Windows;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A layer that draws lines and axis annotations at a value of a target series, or of the chart's series.
    /// </summary>
	public class ValueLayer : AnnotationLayer
    {
        #region Members

        //string PropertyName consts
        private const string ValueModePropertyName				= "ValueMode";
		/// <summary>
		/// PropertyUpdatedOverride switches on these strings, and they arrive through
		/// RaisePropertyChanged, so each one must match the name that its dependency property
		/// registers and raises.
		/// </summary>
		internal const string HorizontalLineStrokePropertyName	= "HorizontalLineStroke";
		internal const string VerticalLineStrokePropertyName	= "VerticalLineStroke";
		internal const string TargetSeriesNamePropertyName		= "TargetSeriesName";
		internal const string TargetSeriesPropertyName			= "TargetSeries";
		internal const string TargetAxisNamePropertyName		= "TargetAxisName";
		internal const string TargetAxisPropertyName			= "TargetAxis";
		internal const string UseInterpolationPropertyName		= "UseInterpolation";
        internal const string IsAxisAnnotationEnabledPropertyName = "IsAxisAnnotationEnabled";
        internal const string XAxisAnnotationFormatLabelPropertyName = "XAxisAnnotationFormatLabel";
        internal const string YAxisAnnotationFormatLabelPropertyName = "YAxisAnnotationFormatLabel";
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

        /// <summary>
        /// Dash pattern built by GetDefaultDashPattern on its first call and then returned for both
        /// orientations, so every later call hands back this same collection instance.
        /// </summary>
        private DoubleCollection _defaultDashPattern = null;
		/// <summary>
		/// Axes that currently carry annotations from this layer. It is created together with
		/// _annotations on the first UpdateAnnotations call, and AxisAnnotationFrameManager keeps
		/// it up to date.
		/// </summary>
		private List<Axis> _annotatedAxes;
		/// <summary>
		/// One annotation pool per axis. It stays null until the first UpdateAnnotations call,
		/// which is how that call detects a first update. The viewer-detach branch of
		/// PropertyUpdatedOverride also checks it before clearing annotations.
		/// </summary>
		private Dictionary<Axis, Pool<AxisAnnotation>> _annotations;

        /// <summary>
        /// Every property here forwards changes through RaisePropertyChanged under its own name,
        /// and so reaches PropertyUpdatedOverride. ValueMode defaults to Maximum, and an explicit
        /// Default is resolved to Maximum by GetResolvedValueMode.
        /// </summary>
        public static readonly DependencyProperty ValueModeProperty = DependencyProperty.Register("ValueMode", typeof(ValueLayerValueMode), typeof(ValueLayer), new PropertyMetadata(ValueLayerValueMode.Maximum, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("ValueMode", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty HorizontalLineStrokeProperty = DependencyProperty.Register("HorizontalLineStroke", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("HorizontalLineStroke", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty VerticalLineStrokeProperty = DependencyProperty.Register("VerticalLineStroke", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("VerticalLineStroke", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty TargetAxisNameProperty = DependencyProperty.Register("TargetAxisName", typeof(string), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("TargetAxisName", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register("TargetAxis", typeof(Axis), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("TargetAxis", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Defaults to true; the value is read in PrepareFrame and passed down to both
        /// PrepareSeries overloads.
        /// </summary>
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(ValueLayer), new PropertyMetadata(true, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty IsAxisAnnotationEnabledProperty = DependencyProperty.Register("IsAxisAnnotationEnabled", typeof(bool), typeof(ValueLayer), new PropertyMetadata(false, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("IsAxisAnnotationEnabled", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty XAxisAnnotationTextColorProperty = DependencyProperty.Register("XAxisAnnotationTextColor", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationTextColor", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty XAxisAnnotationBackgroundProperty = DependencyProperty.Register("XAxisAnnotationBackground", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationBackground", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Defaults to 3 converted to pixel units by DeviceUtils, computed once when the metadata
        /// is registered.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register("XAxisAnnotationBackgroundCornerRadius", typeof(double), typeof(ValueLayer), new PropertyMetadata(DeviceUtils.ToPixelUnits(3), new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Defaults to -1; UpdateAnnotations passes the value as-is to AxisAnnotationFrameManager.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register("XAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(ValueLayer), new PropertyMetadata(-1, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty XAxisAnnotationOutlineProperty = DependencyProperty.Register("XAxisAnnotationOutline", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationOutline", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Both paddings default to NaN on all four sides and are handed unchanged to
        /// AxisAnnotationFrameManager.Prepare.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationPaddingProperty = DependencyProperty.Register("XAxisAnnotationPadding", typeof(Thickness), typeof(ValueLayer), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationPadding", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationPaddingProperty = DependencyProperty.Register("YAxisAnnotationPadding", typeof(Thickness), typeof(ValueLayer), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationPadding", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Defaults to NaN and is passed unchanged to annotation preparation, like the paddings.
        /// </summary>
        public static readonly DependencyProperty XAxisAnnotationStrokeThicknessProperty = DependencyProperty.Register("XAxisAnnotationStrokeThickness", typeof(double), typeof(ValueLayer), new PropertyMetadata(double.NaN, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("XAxisAnnotationStrokeThickness", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationTextColorProperty = DependencyProperty.Register("YAxisAnnotationTextColor", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationTextColor", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationBackgroundProperty = DependencyProperty.Register("YAxisAnnotationBackground", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationBackground", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register("YAxisAnnotationBackgroundCornerRadius", typeof(double), typeof(ValueLayer), new PropertyMetadata(DeviceUtils.ToPixelUnits(3), new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register("YAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(ValueLayer), new PropertyMetadata(-1, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationOutlineProperty = DependencyProperty.Register("YAxisAnnotationOutline", typeof(Brush), typeof(ValueLayer), new PropertyMetadata(null, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationOutline", e.OldValue, e.NewValue); })));
        public static readonly DependencyProperty YAxisAnnotationStrokeThicknessProperty = DependencyProperty.Register("YAxisAnnotationStrokeThickness", typeof(double), typeof(ValueLayer), new PropertyMetadata(double.NaN, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("YAxisAnnotationStrokeThickness", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Both visibility properties are internal. Changing either one triggers an animated
        /// re-render, and a hidden orientation gets no paths in RenderFrame.
        /// </summary>
        internal static readonly DependencyProperty VerticalLineVisibilityProperty = DependencyProperty.Register("VerticalLineVisibility", typeof(Visibility), typeof(ValueLayer), new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("VerticalLineVisibility", e.OldValue, e.NewValue); })));
        internal static readonly DependencyProperty HorizontalLineVisibilityProperty = DependencyProperty.Register("HorizontalLineVisibility", typeof(Visibility), typeof(ValueLayer), new PropertyMetadata(Visibility.Visible, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("HorizontalLineVisibility", e.OldValue, e.NewValue); })));
        /// <summary>
        /// Defaults to true; the value is read in PrepareFrame and passed down to both
        /// PrepareSeries overloads.
        /// </summary>
        public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register("SkipUnknownValues", typeof(bool), typeof(ValueLayer), new PropertyMetadata(true, new PropertyChangedCallback((sender, e) => { (sender as ValueLayer).RaisePropertyChanged("SkipUnknownValues", e.OldValue, e.NewValue); })));

        #endregion
        #region Cloning

        /// <summary>
        /// Creates an instance of the current 
        /// </summary>
		protected override Series CreateCloneInstance()
        {
            // Gives the cloning routine a fresh ValueLayer with default property values.
            return new ValueLayer();
        }
        #endregion
        #region Public Interface

        #region AnnotationLayer Overrides

		/// <summary>
		/// Gets whether this layer is a value layer.
		/// </summary>
        public override bool IsAnnotationValueLayer
        {
            // Always true for this type, which marks it as the value flavour of annotation layer.
            get { return true; }
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
        public ValueLayer()
        {
            // Each of the three frame slots gets its own ValueLayerFrame, so clearing and
            // refilling one frame's lists in PrepareFrame never changes another frame.
            var cOldFrame = new ValueLayerFrame();
            var cCurrFrame = new ValueLayerFrame();
            var cTransitionFrame = new ValueLayerFrame();
			double transitionDurationSeconds = TransitionDuration.TotalSeconds;

            this.PreviousFrame = cOldFrame;
            this.CurrentFrame = cCurrFrame;
            this.TransitionFrame = cTransitionFrame;

            // Style lookup uses this concrete type rather than a base class.
            this.DefaultStyleKey = typeof(ValueLayer);
		}

		#endregion

		#region View Overrides

		/// <summary>
		/// Creates the view for this layer.
		/// </summary>
		protected override SeriesView CreateView()
        {
            // The view supplies the line pool used by RenderFrame and the brush shifting helpers
            // used by PrepareSeries.
            return new ValueLayerView(this);
        }

		/// <summary>
		/// Called when the view for this layer has been created.
		/// </summary>
        protected override internal void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // PrepareSeries and RenderFrame read ValueLayerView directly, so they depend on this
            // assignment having happened once the view was created.
            this.ValueLayerView = (ValueLayerView)view;
        }

		/// <summary>
		/// A strongly typed reference to the view.
		/// </summary>
        [TSSuppressSynthesizedInitializer]
        protected ValueLayerView ValueLayerView { get; set; }
		#endregion

		#region Properties

		/// <summary>
		/// Gets/sets the value from which to draw the annotation lines.
		/// Max, Min, Average
		/// Min of all visible supporting axes.
		/// </summary>
		[
        WidgetDefaultString("default")
        ]
        public ValueLayerValueMode ValueMode
        {
            get
            {
                return (ValueLayerValueMode)GetValue(ValueModeProperty);
			}
			set
			{
                SetValue(ValueModeProperty, value);
			}
		}

		/// <summary>
        /// Gets/sets the brush used as the stroke of the horizontal line.
		/// </summary>
		public Brush HorizontalLineStroke
		{
			get
			{
                return (Brush)GetValue(HorizontalLineStrokeProperty);
			}
			set
			{
                SetValue(HorizontalLineStrokeProperty, value);
			}
		}

		/// <summary>
		/// Gets/sets the brush used as the stroke of the vertical line.
		/// </summary>
		public Brush VerticalLineStroke
		{
			get
			{
				return (Brush)GetValue(VerticalLineStrokeProperty);
			}
			set
			{
				SetValue(VerticalLineStrokeProperty, value);
			}
		}

		/// <summary>
		/// Gets/sets the name of the series whose value(s) will be annotated in the chart.
        /// Returns null if name not set. Modifying this property will mark this series as dirty, causing the content to be re-generated in the next rendering pass.
		/// </summary>
		public string TargetSeriesName
		{
			get
			{
                return (string)GetValue(TargetSeriesNameProperty);
			}
			set
			{
                SetValue(TargetSeriesNameProperty, value);
			}
		}

		/// <summary>
		/// Gets/sets the actual series whose value(s) will be used to calculate the annotation line's position.
        /// Returns null if not set. Modifying this property will mark this series as dirty, causing the content to be re-generated in the next rendering pass.
		/// </summary>
		[
        WFSuppressWidgetMember,
        JsonAPITreatAsRef
        ]
		public Series TargetSeries
        {
            get
            {
                return (Series)GetValue(TargetSeriesProperty);
            }
            set
            {
                SetValue(TargetSeriesProperty, value);
            }
		}

		/// <summary>
        /// Gets/sets the name of the axis that will be used to calculate the position of the annotation line.
        /// Returns null by default. Setting this property will mark this series as dirty, causing the content to be re-generated in the next rendering pass.
		/// </summary>
		public string TargetAxisName
		{
			get
			{
                return (string)GetValue(TargetAxisNameProperty);
			}
			set
			{
                SetValue(TargetAxisNameProperty, value);
			}
		}

		/// <summary>
		/// Gets/sets the actual axis used to calculate the value orientation of the annotation line.
        /// Returns null if no axis has been designated. Setting this property will mark this series as dirty, causing the content to be re-generated in the next rendering pass.
		/// </summary>
		[
        WFSuppressWidgetMember,
        JsonAPITreatAsRef
        ]
        public Axis TargetAxis
        {
            get
            {
                return (Axis)GetValue(TargetAxisProperty);
            }
            set
            {
                SetValue(TargetAxisProperty, value);
            }
        }

		/// <summary>
		/// Determines whether to interpolate the value between points in the target series.
		/// </summary>
		[
        WidgetDefaultBoolean(true)
        ]
        public bool UseInterpolation
        {
            get
            {
                return (bool)GetValue(UseInterpolationProperty);
            }
            set
            {
                SetValue(UseInterpolationProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether the annotation line's position is directly annotated on the relevant axis.
        /// </summary>
        [
        WidgetDefaultBoolean(false)
        ]
        public bool IsAxisAnnotationEnabled
        {
            get
            {
                return (bool)GetValue(IsAxisAnnotationEnabledProperty);
            }
            set
            {
                SetValue(IsAxisAnnotationEnabledProperty, value);
            }
        }

        /// <summary>
        /// This event fires whenever the chart iterates through its axis annotations. 
        /// </summary>
        public event AxisFormatLabelEventHandler XAxisAnnotationFormatLabel;
        /// <summary>
        /// Reports whether any handler is attached to XAxisAnnotationFormatLabel.
        /// </summary>
        internal bool HasXAxisAnnotationFormatLabel()
        {
            return XAxisAnnotationFormatLabel != null;
        }

        /// <summary>
        /// When several handlers are attached, the multicast delegate returns only the last
        /// handler's string. With no handler the result is null.
        /// </summary>
        internal string RaiseXAxisAnnotationFormatLabel(object item)
        {
            if (XAxisAnnotationFormatLabel != null) return XAxisAnnotationFormatLabel(this, item);
            return null;
        }
        /// <summary>
        /// This event fires whenever the chart iterates through its axis annotations. 
        /// </summary>
        public event AxisFormatLabelEventHandler YAxisAnnotationFormatLabel;
        /// <summary>
        /// Reports whether any handler is attached to YAxisAnnotationFormatLabel.
        /// </summary>
        internal bool HasYAxisAnnotationFormatLabel()
        {
            return YAxisAnnotationFormatLabel != null;
        }

        /// <summary>
        /// Same behaviour as the X version: the last handler's result, or null with no handlers.
        /// </summary>
        internal string RaiseYAxisAnnotationFormatLabel(object item)
        {
            if (YAxisAnnotationFormatLabel != null) return YAxisAnnotationFormatLabel(this, item);
            return null;
        }
        /// <summary>
        /// Gets or sets the brush for the text of axis annotations.
        /// </summary>
        public Brush XAxisAnnotationTextColor
        {
            get
            {
                return (Brush)GetValue(XAxisAnnotationTextColorProperty);
            }
            set
            {
                SetValue(XAxisAnnotationTextColorProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the brush behind the text of axis annotations.
        /// </summary>
        public Brush XAxisAnnotationBackground
        {
            get
            {
                return (Brush)GetValue(XAxisAnnotationBackgroundProperty);
            }
            set
            {
                SetValue(XAxisAnnotationBackgroundProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the corner radius of the axis annotations.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public double XAxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return (double)GetValue(XAxisAnnotationBackgroundCornerRadiusProperty);
            }
            set
            {
                SetValue(XAxisAnnotationBackgroundCornerRadiusProperty, value);
            }
        }
        /// <summary>
        /// Gets a value that indicates the precision of any interpolated value used to position the AxisAnnotation.
        /// </summary>
        public int XAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return (int)GetValue(XAxisAnnotationInterpolatedValuePrecisionProperty);
            }
            set
            {
                SetValue(XAxisAnnotationInterpolatedValuePrecisionProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the brush for the outline of axis annotations.
        /// </summary>
        public Brush XAxisAnnotationOutline
        {
            get
            {
                return (Brush)GetValue(XAxisAnnotationOutlineProperty);
            }
            set
            {
                SetValue(XAxisAnnotationOutlineProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the axis annotation padding.
        /// </summary>
        public Thickness XAxisAnnotationPadding
        {
            get
            {
                return (Thickness)GetValue(XAxisAnnotationPaddingProperty);
            }
            set
            {
                SetValue(XAxisAnnotationPaddingProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the axis annotation padding.
        /// </summary>
        public Thickness YAxisAnnotationPadding
        {
            get
            {
                return (Thickness)GetValue(YAxisAnnotationPaddingProperty);
            }
            set
            {
                SetValue(YAxisAnnotationPaddingProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the axis annotation stroke thickness.
        /// </summary>
        public double XAxisAnnotationStrokeThickness
        {
            get
            {
                return (double)GetValue(XAxisAnnotationStrokeThicknessProperty);
            }
            set
            {
                SetValue(XAxisAnnotationStrokeThicknessProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the brush for the text of axis annotations.
        /// </summary>
        public Brush YAxisAnnotationTextColor
        {
            get
            {
                return (Brush)GetValue(YAxisAnnotationTextColorProperty);
            }
            set
            {
                SetValue(YAxisAnnotationTextColorProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the brush behind the text of axis annotations.
        /// </summary>
        public Brush YAxisAnnotationBackground
        {
            get
            {
                return (Brush)GetValue(YAxisAnnotationBackgroundProperty);
            }
            set
            {
                SetValue(YAxisAnnotationBackgroundProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the corner radius of the axis annotations.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public double YAxisAnnotationBackgroundCornerRadius
        {
            get
            {
                return (double)GetValue(YAxisAnnotationBackgroundCornerRadiusProperty);
            }
            set
            {
                SetValue(YAxisAnnotationBackgroundCornerRadiusProperty, value);
            }
        }
        /// <summary>
        /// Gets a value that indicates the precision of any interpolated value used to position the AxisAnnotation.
        /// </summary>
        public int YAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return (int)GetValue(YAxisAnnotationInterpolatedValuePrecisionProperty);
            }
            set
            {
                SetValue(YAxisAnnotationInterpolatedValuePrecisionProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the brush for the outline of axis annotations.
        /// </summary>
        public Brush YAxisAnnotationOutline
        {
            get
            {
                return (Brush)GetValue(YAxisAnnotationOutlineProperty);
            }
            set
            {
                SetValue(YAxisAnnotationOutlineProperty, value);
            }
        }
        /// <summary>
        /// Gets or sets the axis annotation stroke thickness.
        /// </summary>
        public double YAxisAnnotationStrokeThickness
        {
            get
            {
                return (double)GetValue(YAxisAnnotationStrokeThicknessProperty);
            }
            set
            {
                SetValue(YAxisAnnotationStrokeThicknessProperty, value);
            }
        }

		/// <summary>
		/// The widget default "visible" matches the registered Visibility.Visible default.
		/// </summary>
		[
		WidgetDefaultString("visible")
		]
		internal Visibility VerticalLineVisibility
		{
			get
			{
				return (Visibility)GetValue(VerticalLineVisibilityProperty);
			}
			set
			{
				SetValue(VerticalLineVisibilityProperty, value);
			}
		}

		[
		WidgetDefaultString("visible")
		]
		internal Visibility HorizontalLineVisibility
		{
			get
			{
				return (Visibility)GetValue(HorizontalLineVisibilityProperty);
			}
			set
			{
				SetValue(HorizontalLineVisibilityProperty, value);
			}
		}

        /// <summary>
        /// Gets or sets whether unknown values are skipped.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool SkipUnknownValues
        {
            get
            {
                return (bool)GetValue(SkipUnknownValuesProperty);
            }
            set
            {
                SetValue(SkipUnknownValuesProperty, value);
            }
        }

        #endregion
        #endregion

        #region Series Rendering Overrides

        /// <summary>
        /// Called by the parent SeriesViewer after the given Series has rendered.
        /// </summary>
		protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // With no TargetSeries, a render of any dependent series triggers a re-render; with a
            // target set, only that series does. While this layer's ContentInfo is dirty the call
            // does nothing.
            if (TargetSeries == null || TargetSeries == series)
            {
                if (!this.ContentInfo.IsDirty)
                    this.RenderSeries(animate);
            }
        }

        /// <summary>
        /// Called when the given Series should prepare a Frame for rendering.
        /// If the Series' Content was regenerated during the current pass, then old properties from its previous Frame should be used as needed.
        /// </summary>
		protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            // The base preparation runs first, then this layer rebuilds its own line data from
            // scratch.
            base.PrepareFrame(frame, view);



            var valueFrame = (ValueLayerFrame)frame;
			bool useInterpolation = UseInterpolation;
			bool skipUnknowns = SkipUnknownValues;


			// The four lists are parallel: PrepareSeries appends one entry to each per line and
			// RenderFrame indexes them together. That is why all four are cleared together before
			// refilling.
			valueFrame.LineHeights.Clear();
			valueFrame.LineWidths.Clear();
            valueFrame.HorizontalLineBrushes.Clear();
            valueFrame.VerticalLineBrushes.Clear();


            // Annotation data from the last pass is cleared too. If annotations are now disabled
            // or no series qualifies, the frame carries none.
            AxisAnnotationFrameManager.Clear(valueFrame);



            // A TargetSeries that passes IsSeriesValid is annotated on its own. Otherwise the
            // layer works from the viewer's series collection.
            if (IsSeriesValid(TargetSeries))
            {
                PrepareSeries(TargetSeries, valueFrame, useInterpolation, skipUnknowns);
            }
            else
            {
                // Global modes merge all valid series into one value per axis orientation, which
                // gives at most one vertical and one horizontal line. The other modes give each
                // valid series its own lines.
                var valueMode = GetResolvedValueMode();
                if (valueMode == ValueLayerValueMode.GlobalMaximum || valueMode == ValueLayerValueMode.GlobalMinimum || valueMode == ValueLayerValueMode.GlobalAverage)
                {
                    Series yTarget = null;
                    Series xTarget = null;
                    // Slot 0 accumulates the value for horizontal axes, which becomes a vertical
                    // line, and slot 1 accumulates it for vertical axes. NaN means nothing has
                    // contributed yet.
                    double[] targetValue = new double[] { double.NaN, double.NaN };
                    int seriesCount = 0;
                    // Only the viewer's top-level series are scanned in this branch; stacked
                    // sub-series and layers are not visited here.
                    foreach (var series in this.SeriesViewer.Series)
                    {
                        if (IsSeriesValid(series))
                        {
                            foreach (var axis in series.GetAxes())
                            {
                                if (IsAxisValid(axis))
                                {
                                    // Axes are grouped by orientation alone: every valid vertical
                                    // axis feeds slot 1 and every other valid axis feeds slot 0.
                                    int index = axis.IsVertical ? 1 : 0;
                                    double value = targetValue[index];

                                    // Stays null unless this series sets a new extreme (for
                                    // averages it is always set), so only a winning series moves
                                    // the orientation's target.
                                    Series seriesTarget = null;
                                    if (valueMode == ValueLayerValueMode.GlobalMaximum)
                                    {
                                        // Example with vertical axes whose maxima are 40, then 55,
                                        // then 50: slot 1 goes NaN, 40, 55, 55. yTarget ends on
                                        // the second series because 50 is not strictly greater
                                        // than 55.
                                        double maxVal = series.GetSeriesValueTypeFromAxis(ValueLayerValueMode.Maximum, axis);
                                        if (!double.IsNaN(maxVal))
                                        {
                                            if (maxVal > value || double.IsNaN(value))
                                            {
                                                seriesTarget = series;
                                            }
                                        }

                                        // A NaN maximum from a series leaves the running value
                                        // untouched, so a series without data neither wins nor
                                        // resets the comparison.
                                        value = double.IsNaN(maxVal) ? value : (!double.IsNaN(value) ? Math.Max(maxVal, value) : maxVal);
                                    }
                                    else if (valueMode == ValueLayerValueMode.GlobalMinimum)
                                    {
                                        // Mirrors the maximum case with a strict less-than, so on
                                        // a tie the earlier series stays the target.
                                        double minVal = series.GetSeriesValueTypeFromAxis(ValueLayerValueMode.Minimum, axis);
                                        if (!double.IsNaN(minVal))
                                        {
                                            if (minVal < value || double.IsNaN(value))
                                            {
                                                seriesTarget = series;
                                            }
                                        }

                                        value = double.IsNaN(minVal) ? value : (!double.IsNaN(value) ? Math.Min(minVal, value) : minVal);
                                    }
                                    else if (valueMode == ValueLayerValueMode.GlobalAverage)
                                    {
                                        // Averages are summed here and divided after the loop.
                                        // Each contributing series becomes the current target, so
                                        // the last valid series with a matching axis supplies the
                                        // pixel conversion.
                                        double avg = series.GetSeriesValueTypeFromAxis(ValueLayerValueMode.Average, axis);
                                        seriesTarget = series;

                                        value = !double.IsNaN(value) ? value + avg : avg;
                                    }

                                    // A null seriesTarget keeps the earlier target for this
                                    // orientation.
                                    if (axis.IsVertical)
                                    {
                                        yTarget = seriesTarget != null ? seriesTarget : yTarget;
                                    }
                                    else
                                    {
                                        xTarget = seriesTarget != null ? seriesTarget : xTarget;
                                    }

                                    targetValue[index] = value;
                                }
                            }

                            // Counts each valid series once, however many of its axes passed
                            // IsAxisValid; this count is the divisor for the global average.
                            seriesCount++;
                        }
                    }

                    if (valueMode == ValueLayerValueMode.GlobalAverage)
                    {
                        // Example: averages 10 and 30 from two valid series on horizontal axes sum
                        // to 40 and give 20. The divisor cannot be zero when a slot holds a
                        // number, because a number only arrives from a series that was counted.
                        targetValue[0] = !double.IsNaN(targetValue[0]) ? targetValue[0] / seriesCount : double.NaN;
                        targetValue[1] = !double.IsNaN(targetValue[1]) ? targetValue[1] / seriesCount : double.NaN;
                    }

                    // The series that supplied the value converts it to pixels. Only the X
                    // coordinate is kept, and Y is set to NaN so this entry draws a vertical line
                    // only.
                    if (xTarget != null && !double.IsNaN(targetValue[0]))
                    {
                        System.Windows.Point targetPosition = xTarget.GetSeriesValueTypePositionFromValue(targetValue);
                        this.PrepareSeries(xTarget, new System.Windows.Point(targetPosition.X, double.NaN), valueFrame, useInterpolation, skipUnknowns);
                    }

                    // Same step for the vertical-axis value: only Y is kept, which yields a single
                    // horizontal line.
                    if (yTarget != null && !double.IsNaN(targetValue[1]))
                    {
                        System.Windows.Point targetPosition = yTarget.GetSeriesValueTypePositionFromValue(targetValue);
                        this.PrepareSeries(yTarget, new System.Windows.Point(double.NaN, targetPosition.Y), valueFrame, useInterpolation, skipUnknowns);
                    }
                }
                else
                {
                    // Each valid top-level series gets its own lines. Stacked series add their
                    // valid sub-series and those sub-series' layers, and any series with layers
                    // adds its valid layers, all through the same IsSeriesValid filter.
                    foreach (var series in this.SeriesViewer.Series)
                    {
                        if (IsSeriesValid(series))
                        {
                            PrepareSeries(series, valueFrame, useInterpolation, skipUnknowns);
                        }

                        if (series.IsStacked)
                        {
                            // Sub-series are tested on their own, so TargetSeriesName can match a
                            // stacked fragment through its resolved fragment name.
                            series.ForSubVisualSeries((s) =>
                            {
                                if (IsSeriesValid(s))
                                {
                                    PrepareSeries(s, valueFrame, useInterpolation, skipUnknowns);
                                }
                                
                                if (s.HasLayers)
                                {
                                    s.ForLayers((s2) =>
                                        {
                                            if (IsSeriesValid(s2))
                                            {
                                                PrepareSeries(s2, valueFrame, useInterpolation, skipUnknowns);
                                            }
                                            return true;
                                        });
                                }
                                return true;
                            });
                        }

                        // Layers attached directly to a top-level series are checked the same way,
                        // whether or not the series itself was valid.
                        if (series.HasLayers)
                        {
                            series.ForLayers((s) =>
                            {
                                if (IsSeriesValid(s))
                                {
                                    PrepareSeries(s, valueFrame, useInterpolation, skipUnknowns);
                                }
                                return true;
                            });
                        }
                    }
                    
                }

            }
        }

        /// <summary>
        /// Determines whether the given series is valid or not.
        /// Invalid series will not be passed to the PrepareFrame() method.
        /// </summary>
		protected override bool IsSeriesValid(Series series)
		{
			// The base rules run first. A set TargetSeriesName then narrows the match to one
			// series: fragments are compared by their resolved fragment name and other series by
			// Name, using case-sensitive ordinal string.Equals.
			bool isValid = base.IsSeriesValid(series);
			if (isValid == false)
			{
				return false;
			}

			// With TargetSeriesName null, any series that passes the base check is accepted.
			if (TargetSeriesName != null)
			{
				if (series.IsFragment)
				{
					string fragmentName = series.ResolveFragmentName();
					if (TargetSeriesName.Equals(fragmentName) == false)
					{
						return false;
					}
				}
				else
				{
					if (TargetSeriesName.Equals(series.Name) == false)
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Determines whether the given axis is valid or not.
		/// </summary>
		protected bool IsAxisValid(Axis axis)
		{
			// Non-numeric axes are rejected before the target checks.
			if (!axis.IsNumeric)
			{
				return false;
			}

			// TargetAxis and TargetAxisName both apply when both are set, so an axis must match
			// both to pass. With neither set, every numeric axis passes.
			if (TargetAxis != null && TargetAxis != axis)
			{
				return false;
			}

			if (TargetAxisName != null && TargetAxisName.Equals(axis.Name) == false)
			{
				return false;
			}

			return true;
		}


        #endregion

        #region Content Refresh Overrides

        /// <summary>
        /// Called by the parent SeriesViewer every time it is about to regenerate the Content for all of its visible Series.
        /// </summary>
		protected internal override void OnBeforeContentRefresh()
		{
			base.OnBeforeContentRefresh();
			
			// Annotations are left alone unless the content is dirty or an animation is running.
			if (!this.ContentInfo.IsDirty && AnimationActive() == false)
			{
				return;
			}

			// While animating, the transition frame is used; otherwise the current frame is used.
			// Axis updates are never forced from this path.
			if (AnimationActive() == false)
			{
				this.UpdateAnnotations((ValueLayerFrame) this.CurrentFrame, false);
			}
			else
			{
				this.UpdateAnnotations((ValueLayerFrame) this.TransitionFrame, false);
			}
		}
        #endregion

        /// <summary>
        /// Maps Default to Maximum so that later code never handles Default; every other mode
        /// passes through unchanged.
        /// </summary>
        private ValueLayerValueMode GetResolvedValueMode()
        {
            if (ValueMode == ValueLayerValueMode.Default)
            {
                return ValueLayerValueMode.Maximum;
            }
            else
            {
                return ValueMode;
            }
        }

		#region Defaults Overrides


		/// <summary>
		/// Returns the AnnotationAppearanceMode that this series should use by default.
		/// </summary>
		protected override AnnotationAppearanceMode GetDefaultAppearanceMode()
		{
			// Lines are told apart from series by dashing unless another appearance mode is
			// chosen.
			return AnnotationAppearanceMode.DashPattern;
		}

		/// <summary>
		/// Returns the double that this series should use by default for the ShiftAmount when
		/// it is set to AnnotationAppearanceMode.BrightnessShift.
		/// </summary>
		protected override double GetDefaultBrightnessShift()
        {
            return 0.3;
        }

		/// <summary>
		/// Returns the double that this series should use by default for the ShiftAmount when
		/// it is set to AnnotationAppearanceMode.SaturationShift.
		/// </summary>
		protected override double GetDefaultSaturationShift()
        {
            return -0.4;
        }

		/// <summary>
		/// Returns the double that this series should use by default for the ShiftAmount when
		/// it is set to AnnotationAppearanceMode.OpacityShift.
		/// </summary>
		protected override double GetDefaultOpacityShift()
        {
            return 0.5;
        }

		/// <summary>
		/// Returns the dash array that this series should use by default for horizontal lines when
		/// it is set to AnnotationAppearanceMode.DashPattern.
		/// </summary>
        protected override DoubleCollection GetDefaultHorizontalDashArray()
        {
            // A default dash array is supplied only when the resolved horizontal mode is
            // DashPattern. Other modes get null, so no default dashing applies to them.
            return (this.ActualHorizontalAppearanceMode == AnnotationAppearanceMode.DashPattern) ? this.GetDefaultDashPattern() : null;
        }

		/// <summary>
		/// Returns the dash array that this series should use by default for vertical lines when
		/// it is set to AnnotationAppearanceMode.DashPattern.
		/// </summary>
        protected override DoubleCollection GetDefaultVerticalDashArray()
        {
            // Same rule for vertical lines, based on the resolved vertical mode.
            return (this.ActualVerticalAppearanceMode == AnnotationAppearanceMode.DashPattern) ? this.GetDefaultDashPattern() : null;
        }

        private DoubleCollection GetDefaultDashPattern()
        {
            // Example: with a factor of 1.0 the pattern is 5 on and 5 off, each converted to pixel
            // units by DeviceUtils. The collection is created once and cached in
            // _defaultDashPattern.
            double strokeThickness = 1.0d;
            DoubleCollection dc = this._defaultDashPattern;
            if (dc == null)
            {
                dc = new DoubleCollection();
                dc.Add(DeviceUtils.ToPixelUnits(strokeThickness * 5));
                dc.Add(DeviceUtils.ToPixelUnits(strokeThickness * 5));
                this._defaultDashPattern = dc;
            }

            return dc;

		}

		#endregion

		#region Private Interface

		/// <summary>
		/// Appends one line entry for the series at pos, where a NaN X means no vertical line and a
		/// NaN Y means no horizontal line. It also resolves the line and annotation brushes and
		/// prepares axis annotations when they are enabled.
		/// </summary>
		private void PrepareSeries(Series series, System.Windows.Point pos, ValueLayerFrame f, bool useInterpolation, bool skipUnknowns)
		{

			// Line colour precedence is ActualBrush, then Brush, then the series' ActualBrush. The
			// appearance-mode shift is applied only in that last case, so a colour chosen on the
			// layer is drawn as given.
			var seriesBrushPriority = false;
            var colorHorzBrush = this.ActualBrush ?? this.Brush;
			if (colorHorzBrush == null)
			{
				colorHorzBrush = series.ActualBrush;
				seriesBrushPriority = true;
			}

            // Annotation backgrounds use their own precedence: the X or Y background property,
            // then Brush, then the series brush. ActualBrush is not consulted here, and again only
            // the series fallback may be shifted.
            var seriesBrushPriority2XBrush = false;
            Brush xBrush = this.XAxisAnnotationBackground;
			if (xBrush == null)
			{
				if (this.Brush != null)
				{
                    xBrush = this.Brush;
				}
				else
				{
                    xBrush = series.ActualBrush;
					seriesBrushPriority2XBrush = true;
				}
			}

            var seriesBrushPriority2YBrush = false;
            Brush yBrush = this.YAxisAnnotationBackground;
            if (yBrush == null)
            {
                if (this.Brush != null)
                {
                    yBrush = this.Brush;
                }
                else
                {
                    yBrush = series.ActualBrush;
                    seriesBrushPriority2YBrush = true;
                }
            }

            // Both orientations start from the same resolved colour. An explicit
            // HorizontalLineStroke or VerticalLineStroke replaces it with no shift.
            Brush seriesHorizontalBrush = colorHorzBrush;
			Brush seriesVerticalBrush = colorHorzBrush;
            Brush seriesXBrush = xBrush; 
            Brush seriesYBrush = yBrush;
			if (this.HorizontalLineStroke != null)
			{
				seriesHorizontalBrush = this.HorizontalLineStroke;
			}
			else
			{
				if (seriesBrushPriority)
				{
					// Example: with no layer brush and BrightnessShift as the resolved horizontal
					// mode, the horizontal line gets a brightened copy of the series brush from
					// the view. DashPattern matches no case and keeps the series colour unchanged,
					// relying on dashes instead.
					switch (this.ActualHorizontalAppearanceMode)
					{
						case AnnotationAppearanceMode.BrightnessShift:
							seriesHorizontalBrush = this.ValueLayerView.GetBrightenedBrush(seriesHorizontalBrush, this.ActualHorizontalShiftAmount);
							break;
						case AnnotationAppearanceMode.SaturationShift:
							seriesHorizontalBrush = this.ValueLayerView.GetSaturatedBrush(seriesHorizontalBrush, this.ActualHorizontalShiftAmount);
							break;
						case AnnotationAppearanceMode.OpacityShift:
							seriesHorizontalBrush = this.ValueLayerView.GetOpacityShiftedBrush(seriesHorizontalBrush, this.ActualHorizontalShiftAmount);
							break;
					}
				}
			}

			if (this.VerticalLineStroke != null)
			{
				seriesVerticalBrush = this.VerticalLineStroke;
			}
			else
			{
				if (seriesBrushPriority)
				{
					// Same choice for the vertical line, using the vertical mode and the vertical
					// shift amount.
					switch (this.ActualVerticalAppearanceMode)
					{
						case AnnotationAppearanceMode.BrightnessShift:
							seriesVerticalBrush = this.ValueLayerView.GetBrightenedBrush(seriesVerticalBrush, this.ActualVerticalShiftAmount);
							break;
						case AnnotationAppearanceMode.SaturationShift:
							seriesVerticalBrush = this.ValueLayerView.GetSaturatedBrush(seriesVerticalBrush, this.ActualVerticalShiftAmount);
							break;
						case AnnotationAppearanceMode.OpacityShift:
							seriesVerticalBrush = this.ValueLayerView.GetOpacityShiftedBrush(seriesVerticalBrush, this.ActualVerticalShiftAmount);
							break;
					}
				}
			}

            // The X annotation background follows the vertical line's mode and shift, because the
            // vertical line sits at the X position that the X axis labels. Only brightness and
            // saturation shifts apply here, so OpacityShift leaves the series brush unchanged.
            if (seriesBrushPriority2XBrush)
            {
                switch (this.ActualVerticalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        seriesXBrush = this.ValueLayerView.GetBrightenedBrush(seriesXBrush, this.ActualVerticalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.SaturationShift:
                        seriesXBrush = this.ValueLayerView.GetSaturatedBrush(seriesXBrush, this.ActualVerticalShiftAmount);
                        break;
                }
            }

            // The Y annotation background follows the horizontal line's mode and shift, with the
            // same two shifts only.
            if (seriesBrushPriority2YBrush)
            {
                switch (this.ActualHorizontalAppearanceMode)
                {
                    case AnnotationAppearanceMode.BrightnessShift:
                        seriesYBrush = this.ValueLayerView.GetBrightenedBrush(seriesYBrush, this.ActualHorizontalShiftAmount);
                        break;
                    case AnnotationAppearanceMode.SaturationShift:
                        seriesYBrush = this.ValueLayerView.GetSaturatedBrush(seriesYBrush, this.ActualHorizontalShiftAmount);
                        break;
                }
            }

            
            // Each call adds exactly one entry to all four lists, which keeps them index-aligned
            // for RenderFrame even when one coordinate is NaN.
            f.HorizontalLineBrushes.Add(seriesHorizontalBrush);
            f.VerticalLineBrushes.Add(seriesVerticalBrush);

			// LineHeights holds the Y pixel position of a horizontal line, and LineWidths holds
			// the X pixel position of a vertical line.
			f.LineHeights.Add(pos.Y);
			f.LineWidths.Add(pos.X);

            if (this.IsAxisAnnotationEnabled)
            {
                // The resolved line colour is passed without any shift, while the backgrounds use
                // the possibly shifted X and Y brushes. The two visibility flags report which line
                // orientations are currently shown.
                AxisAnnotationFrameManager.Prepare(f, pos, series, this.SeriesViewer, this.GetEffectiveViewport(),
                    colorHorzBrush, seriesXBrush, this.XAxisAnnotationBackgroundCornerRadius, this.XAxisAnnotationTextColor, this.XAxisAnnotationOutline, this.XAxisAnnotationPadding, this.XAxisAnnotationStrokeThickness,
                    seriesYBrush, this.YAxisAnnotationBackgroundCornerRadius, this.YAxisAnnotationTextColor, this.YAxisAnnotationOutline, this.YAxisAnnotationPadding, this.YAxisAnnotationStrokeThickness,
					this.VerticalLineVisibility == Visibility.Visible,
					this.HorizontalLineVisibility == Visibility.Visible);
            }
		}

		/// <summary>
		/// Gets the series' pixel position for the resolved mode and queues one line per valid
		/// axis. A vertical axis yields a horizontal line at position.Y, and any other valid axis
		/// yields a vertical line at position.X. Global modes reach this overload only for an
		/// explicit TargetSeries, where they become the plain Maximum, Minimum or Average of that
		/// one series.
		/// </summary>
		private void PrepareSeries(Series series, ValueLayerFrame f, bool useInterpolation, bool skipUnknowns)
		{
			System.Windows.Point position = new System.Windows.Point(double.NaN, double.NaN);

			var valueMode = GetResolvedValueMode();
			switch (valueMode)
			{
				case ValueLayerValueMode.GlobalMaximum:
					{
						position = series.GetSeriesValueTypePosition(ValueLayerValueMode.Maximum);
					}
					break;
				case ValueLayerValueMode.GlobalMinimum:
					{
						position = series.GetSeriesValueTypePosition(ValueLayerValueMode.Minimum);
					}
					break;
				case ValueLayerValueMode.GlobalAverage:
					{
						position = series.GetSeriesValueTypePosition(ValueLayerValueMode.Average);
					}
					break;
				default:
					{
						// Non-global modes, already resolved from Default, are passed to the
						// series unchanged.
						position = series.GetSeriesValueTypePosition(valueMode);
					}
					break;
			}

			// A series with one valid axis of each orientation adds two entries, while a series
			// with no valid axis adds none.
			foreach (var axis in series.GetAxes())
			{
				if (IsAxisValid(axis))
				{
					if (axis.IsVertical)
					{
						this.PrepareSeries(series, new System.Windows.Point(double.NaN, position.Y), f, useInterpolation, skipUnknowns);
					}
					else
					{
						this.PrepareSeries(series, new System.Windows.Point(position.X, double.NaN), f, useInterpolation, skipUnknowns);
					}
				}
			}
		}

        /// <summary>
        /// Applies the frame's annotation data to the axes through AxisAnnotationFrameManager,
        /// creating the axis list and pool dictionary on the first call and passing along whether
        /// this is that first call. Among the calls in this class, forceAxisUpdate is true only
        /// from RenderFrame during an animation.
        /// </summary>
        protected void UpdateAnnotations(ValueLayerFrame frame, bool forceAxisUpdate)
        {
			bool firstUpdate = false;
            if (this._annotations == null)
            {
				firstUpdate = true;
                this._annotatedAxes = new List<Axis>();
                this._annotations = new Dictionary<Axis, Pool<AxisAnnotation>>();
            }

            AxisAnnotationFrameManager.UpdateAnnoations(
				this,
				frame,
				firstUpdate,
				this._annotations,
				this._annotatedAxes,
				forceAxisUpdate,
				this.XAxisAnnotationInterpolatedValuePrecision,
				this.YAxisAnnotationInterpolatedValuePrecision,
				this.XAxisAnnotationFormatLabel,
				this.YAxisAnnotationFormatLabel);
        }

		/// <summary>
		/// Takes the pool item at index lineCount and styles it with entry i's brush and the
		/// layer's stroke settings. It returns the path together with the incremented index, which
		/// the caller stores as its next pool position.
		/// </summary>
		private Tuple<Path, int> FetchPath(Pool<Path> linePool, [SwiftMutableParameter] int lineCount, int i, ValueLayerFrame f, bool isVertical)
		{
			var line = linePool[lineCount];
			lineCount++;

			if (isVertical)
			{
				line.Stroke = f.VerticalLineBrushes[i];
				line.Fill = f.VerticalLineBrushes[i];
			}
			else
			{
                line.Stroke = f.HorizontalLineBrushes[i];
				line.Fill = f.HorizontalLineBrushes[i];
			}

			// Every stroke setting is written on each fetch because pooled paths are reused across
			// renders and may carry earlier values.
			line.StrokeThickness = this.ActualThickness;
			line.StrokeLineJoin = this.LineJoin;
			line.StrokeStartLineCap = this.StartCap;
			line.StrokeEndLineCap = this.EndCap;
			line.StrokeDashCap = this.DashCap;
			line.StrokeMiterLimit = this.MiterLimit;
			var dashArray = isVertical ? this.ActualVerticalDashArray : this.ActualHorizontalDashArray;
			if (dashArray != null)
			{
				line.StrokeDashArray = ShapeUtil.Duplicate(dashArray);
			}
			else
			{
				// Setting null clears dashes that a reused path may still hold from an earlier
				// render.
				line.StrokeDashArray = null;
			}

			return new Tuple<Path, int>(line, lineCount);
		}

        #region Rendering Overrides

        /// <summary>
        /// Called when the given Series should render a Frame to its view.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

			// Paths come from the view's pool, and its Count is set to the number of paths used at
			// the end of this method.
			Pool<Path> linePool = this.ValueLayerView.LinePool;

            var valueFrame = (ValueLayerFrame)frame;
			// The entry count is taken from LineHeights; the other lists have the same length
			// because PrepareSeries fills all four together.
			int lineCount = valueFrame.LineHeights.Count;
			// Index of the next pool path. One entry can use zero, one or two paths, depending on
			// which coordinates are numbers and which orientations are visible.
			int j = 0;


			// Lines span the whole viewport: vertical lines run from top to bottom and horizontal
			// lines from left to right.
			double removeDoubleMinX = view.Viewport.Left;
			double removeDoubleMaxX = view.Viewport.Right;
			double removeDoubleMinY = view.Viewport.Top;
			double removeDoubleMaxY = view.Viewport.Bottom;

			var verticalLinesVisible = this.VerticalLineVisibility == Visibility.Visible;
			var horizontalLinesVisible = this.HorizontalLineVisibility == Visibility.Visible;
			for (int i = 0; i < lineCount; i++)
			{


				// Positions are floored to whole pixels, and Math.Floor keeps NaN as NaN, so
				// missing coordinates are still skipped. Example: x = 120.7 draws the vertical
				// line at 120.
				double y = Math.Floor(valueFrame.LineHeights[i]);
				double x = Math.Floor(valueFrame.LineWidths[i]);

				Path line = null;

				if (verticalLinesVisible)
				{
					if (!double.IsNaN(x))
					{
						// The returned index is written back to j so the next path comes from the
						// following pool slot.
						var result = FetchPath(linePool, j, i, valueFrame, true);
						line = result.Item1;
						j = result.Item2;

						// A new single-segment geometry replaces the path's Data on every render
						// instead of editing the old one.
						var pathLine = new PathGeometry();
						var pathFigure = new PathFigure();
						pathFigure.StartPoint = new Point(x, removeDoubleMinY);
						var riseSegment = new LineSegment()
						{
							Point = new Point(x, removeDoubleMaxY)
						};
						pathFigure.Segments.Add(riseSegment);
						pathLine.Figures.Add(pathFigure);
						line.Data = pathLine;
					}
				}

				if (horizontalLinesVisible)
				{
					if (!double.IsNaN(y))
					{
						// When both coordinates are numbers and both orientations are visible,
						// this entry takes a second, consecutive pool path.
						var result = FetchPath(linePool, j, i, valueFrame, false);
						line = result.Item1;
						j = result.Item2;

						var pathLine = new PathGeometry();
						var pathFigure = new PathFigure();
						pathFigure.StartPoint = new Point(removeDoubleMinX, y);
						var lineSegment = new LineSegment()
						{
							Point = new Point(removeDoubleMaxX, y)
						};
						pathFigure.Segments.Add(lineSegment);
						pathLine.Figures.Add(pathFigure);
						line.Data = pathLine;
					}
				}
			}

			// Trim the pool if more items were not added
			linePool.Count = j;

			// After drawing, annotations are refreshed from the current frame, or from the
			// transition frame with a forced axis update while an animation runs.
			if (AnimationActive() == false)
			{
				this.UpdateAnnotations((ValueLayerFrame)this.CurrentFrame, false);
			}
			else
			{
				this.UpdateAnnotations((ValueLayerFrame)this.TransitionFrame, true);
			}

		}
		#endregion

		/// <summary>
		/// Always true, because line positions depend on other series' data and the viewport, which
		/// PrepareFrame reads afresh.
		/// </summary>
		protected override bool RequiresPrepare()
		{
			return true;
		}

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Base handling runs first for every property; the switch below only adds this layer's
			// reactions.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case SeriesViewerPropertyName:
					{
                        // When the layer leaves its viewer (the new value is null) and annotations
                        // exist, the active frame's annotation data is cleared. That empty frame
                        // is then sent to the manager as a forced first update for the axes it has
                        // been tracking.
                        if (newValue == null && this._annotations != null && this._annotations.Count > 0)
                        {
                            ValueLayerFrame frame;
                            if (AnimationActive() == false)
                            {
                                frame = (ValueLayerFrame)this.CurrentFrame;
                            }
                            else
                            {
                                frame = (ValueLayerFrame)this.TransitionFrame;
                            }

							AxisAnnotationFrameManager.Clear(frame);
							AxisAnnotationFrameManager.UpdateAnnoations(
								this,
								frame,
								true,
								this._annotations,
								this._annotatedAxes,
								true,
								this.XAxisAnnotationInterpolatedValuePrecision,
								this.YAxisAnnotationInterpolatedValuePrecision,
								this.XAxisAnnotationFormatLabel,
								this.YAxisAnnotationFormatLabel);
                        }
					}
					break;
				// Visibility changes re-render with animation, because RenderFrame decides which
				// paths to draw from them.
				case HorizontalLineVisibilityPropertyName:
					{
						this.RenderSeries(true);
					}
					break;
				case VerticalLineVisibilityPropertyName:
					{
						this.RenderSeries(true);
					}
					break;
				// Targeting, value-mode and styling changes all trigger an animated re-render.
				// Properties not listed here get only the base handling.
				case ValueModePropertyName:
				case TargetSeriesPropertyName:
				case TargetSeriesNamePropertyName:
				case XAxisAnnotationTextColorPropertyName:
				case YAxisAnnotationTextColorPropertyName:
                case XAxisAnnotationOutlinePropertyName:
                case XAxisAnnotationPaddingPropertyName:
                case YAxisAnnotationOutlinePropertyName:
                case YAxisAnnotationPaddingPropertyName:
                case UseInterpolationPropertyName:
                case XAxisAnnotationInterpolatedValuePrecisionPropertyName:
                case YAxisAnnotationInterpolatedValuePrecisionPropertyName:
                case IsAxisAnnotationEnabledPropertyName:
                case XAxisAnnotationBackgroundPropertyName:
                case YAxisAnnotationBackgroundPropertyName:
                case XAxisAnnotationBackgroundCornerRadiusPropertyName:
                case XAxisAnnotationStrokeThicknessPropertyName:
                case YAxisAnnotationStrokeThicknessPropertyName:
				case HorizontalLineStrokePropertyName:
				case VerticalLineStrokePropertyName:
                    {
                        this.RenderSeries(true);
                    }
                    break;
			}
		}
        #endregion
    }
}
