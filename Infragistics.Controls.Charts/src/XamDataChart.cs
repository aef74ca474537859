/*
 * Implements the main chart control on top of SeriesViewer: it owns an axis collection and a large
 * set of dependency properties whose change callbacks all call RaisePropertyChanged, and
 * PropertyUpdatedOverride then dispatches on the property name to keep derived state in sync. That
 * derived state covers the actual window scales, the zoom flags, grid rendering, axis brushes and
 * the plot-area margins. The actual margins are resolved per side: an explicit PlotAreaMargin side
 * wins, and a NaN side falls back to the per-side maximum that series request when
 * ComputedPlotAreaMarginMode is Series. Axis labels can widen the control's left and right Padding
 * and pick a rotation of 0, 45 or 90 degrees through PerformMarginAutoExpansion, which is driven
 * by shared one-shot reset flags and capped by AutoExpandMarginMaximumValue. Handlers for axis
 * collection changes attach axes to the view and subscribe to their RangeChanged events, which
 * refresh crossing axes and re-render dependent series.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Infragistics.Controls.Primitives;
using Infragistics.Themes;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts.AutomationPeers;
using Infragistics;
using Infragistics.Controls.Charts.VisualData;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a UI widget for providing advanced chart capabilities.
	/// </summary>
	[TemplatePart(Name = "Overlay", Type = typeof(Rectangle))]
	[TemplateVisualState(Name = "Idle", GroupName = "MouseStates")]
	[TemplateVisualState(Name = "Dragging", GroupName = "MouseStates")]
	[TemplateVisualState(Name = "Panning", GroupName = "MouseStates")]
	[TemplateVisualState(Name = "Inking", GroupName = "MouseStates")]
	[TemplateVisualState(Name = "Erasing", GroupName = "MouseStates")]
	[StyleTypedProperty(Property = "ZoombarStyle", StyleTargetType = typeof(XamZoombar))]
	[StyleTypedProperty(Property = "PreviewPathStyle", StyleTargetType = typeof(Path))]
	[StyleTypedProperty(Property = "CrosshairLineStyle", StyleTargetType = typeof(Line))]
	[StyleTypedProperty(Property = "ToolTipStyle", StyleTargetType = typeof(ContentControl))]
	[LicenseProvider(typeof(Infragistics.Windows.Licensing.UltraLicenseProvider))]
	[Infragistics.Windows.Licensing.UltraLicense("XamDataChart", Infragistics.Windows.Licensing.UltraLicenseAttribute.WpfProductType.XamDataChart)]
	[MainWidget("DataChart")]
	[WidgetModule("ChartCore")]
	[WidgetIgnoreDepends("FragmentBase")]
	[WidgetIgnoreDepends("SplineFragmentBase")]
	[WidgetIgnoreDepends("StackedSeriesBase")]
	[WidgetIgnoreDepends("AnchoredCategorySeries")]
	[WidgetIgnoreDepends("ValueOverlay")]
	[WidgetIgnoreDepends("RadialBase")]
	[WidgetIgnoreDepends("PolarBase")]
	[WidgetIgnoreDepends("NumericRadiusAxis")]
	[WidgetIgnoreDepends("NumericAngleAxis")]
	[WidgetIgnoreDepends("CategoryAngleAxis")]
	[WidgetIgnoreDepends("CategoryAxisBase")]
	[WidgetIgnoreDepends("StackedSeriesManager")]
	[XamiOSWidget("DataChartView")]
	[XamAndroidWidget("DataChartView")]
	[XamWrapperWidget("XamDataChart")]
	[AutoModuleName("DataChartCore")]
	[CheckModuleName("DataChartCore")]
	[HybridJavaSuppressWidget]
	[WFWidget("UltraDataChart", IsLicensed = true)]
	public class XamDataChart : SeriesViewer
	{
		// Set once in the static constructor from decimal.MinValue converted to double, so the
		// decimal limits can be compared against double values without converting each time.
		internal static readonly double DecimalMinimumValueAsDouble;
		internal static readonly double DecimalMaximumValueAsDouble;

		// Backing field for SRP; stays null until SRP is first read.
		[TSClientName("_xsr")]
		SRProvider _sr;

		// Creates the SRProvider on first read and returns the same instance afterwards; it
		// supplies the message used when the visual-data manager is created.
		[TSClientName("XSRP")]
		SRProvider SRP
		{
			get
			{
				if (this._sr == null)
					this._sr = new SRProvider();
				return this._sr;
			}
		}

		// Filled lazily by the DataChartVisualDataManager getter and reused from then on.
		IDataChartVisualDataManager _dataChartVisualDataManager;

		/// <summary>
		/// Returns a string of "IsSquare" property.
		/// </summary>
		internal const string IsSquarePropertyName = "IsSquare";

		/// <summary>
		/// Identifies the <see cref="IsSquare"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSquareProperty =
			DependencyProperty.Register(IsSquarePropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(IsSquarePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "WindowScaleHorizontal" property.
		/// </summary>
		internal const string WindowScaleHorizontalPropertyName = "WindowScaleHorizontal";

		/// <summary>
		/// Identifies the <see cref="WindowScaleHorizontal"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowScaleHorizontalProperty =
			DependencyProperty.Register(WindowScaleHorizontalPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(WindowScaleHorizontalPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "WindowScaleVertical" property.
		/// </summary>
		internal const string WindowScaleVerticalPropertyName = "WindowScaleVertical";

		/// <summary>
		/// Identifies the <see cref="WindowScaleVertical"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowScaleVerticalProperty =
			DependencyProperty.Register(WindowScaleVerticalPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(WindowScaleVerticalPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "ActualWindowScaleHorizontal" property.
		/// </summary>
		internal const string ActualWindowScaleHorizontalPropertyName = "ActualWindowScaleHorizontal";

		/// <summary>
		/// Returns a string of "ActualWindowScaleVertical" property.
		/// </summary>
		internal const string ActualWindowScaleVerticalPropertyName = "ActualWindowScaleVertical";

		/// <summary>
		/// Returns a string of "HorizontalZoomable" property.
		/// </summary>
		internal const string HorizontalZoomablePropertyName = "HorizontalZoomable";

		/// <summary>
		/// Identifies the <see cref="HorizontalZoomable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalZoomableProperty =
			DependencyProperty.Register(HorizontalZoomablePropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(HorizontalZoomablePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "VerticalZoomable" property.
		/// </summary>
		internal const string VerticalZoomablePropertyName = "VerticalZoomable";

		/// <summary>
		/// Identifies the <see cref="VerticalZoomable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalZoomableProperty =
			DependencyProperty.Register(VerticalZoomablePropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(VerticalZoomablePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "IsHorizontalZoomEnabled" property.
		/// </summary>
		internal const string IsHorizontalZoomEnabledPropertyName = "IsHorizontalZoomEnabled";

		/// <summary>
		/// Identifies the <see cref="IsHorizontalZoomEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsHorizontalZoomEnabledProperty =
			DependencyProperty.Register(IsHorizontalZoomEnabledPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(IsHorizontalZoomEnabledPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "IsVerticalZoomEnabled" property.
		/// </summary>
		internal const string IsVerticalZoomEnabledPropertyName = "IsVerticalZoomEnabled";

		/// <summary>
		/// Identifies the <see cref="IsVerticalZoomEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsVerticalZoomEnabledProperty =
			DependencyProperty.Register(IsVerticalZoomEnabledPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(IsVerticalZoomEnabledPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "HorizontalZoombarVisibility" property.
		/// </summary>
		internal const string HorizontalZoombarVisibilityPropertyName = "HorizontalZoombarVisibility";

		/// <summary>
		/// Identifies the <see cref="HorizontalZoombarVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalZoombarVisibilityProperty =
			DependencyProperty.Register(HorizontalZoombarVisibilityPropertyName, typeof(Visibility),
			typeof(XamDataChart), new PropertyMetadata(Visibility.Collapsed, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(HorizontalZoombarVisibilityPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "VerticalZoombarVisibility" property.
		/// </summary>
		internal const string VerticalZoombarVisibilityPropertyName = "VerticalZoombarVisibility";

		/// <summary>
		/// Identifies the <see cref="VerticalZoombarVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalZoombarVisibilityProperty =
			DependencyProperty.Register(VerticalZoombarVisibilityPropertyName, typeof(Visibility),
			typeof(XamDataChart), new PropertyMetadata(Visibility.Collapsed, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(VerticalZoombarVisibilityPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns a string of "GridMode" property.
		/// </summary>
		internal const string GridModePropertyName = "GridMode";


		/// <summary>
		/// Identifies the <see cref="GridMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty GridModeProperty =
			DependencyProperty.Register(GridModePropertyName, typeof(GridMode), typeof(XamDataChart),
			new PropertyMetadata(GridMode.BehindSeries, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(GridModePropertyName, e.OldValue, e.NewValue);
			}));

		// Default for the AlignsGridLinesToPixels registration just below. That registration
		// refers to a name constant declared after it, which works because const values are fixed
		// at compile time.
		internal const bool AlignsGridLinesToPixelsPropertyDefault = false;
		/// <summary>
		/// Identifies the <see cref="AlignsGridLinesToPixels"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AlignsGridLinesToPixelsProperty =
			DependencyProperty.Register(AlignsGridLinesToPixelsPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(AlignsGridLinesToPixelsPropertyDefault, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(AlignsGridLinesToPixelsPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "AlignsGridLinesToPixels" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string AlignsGridLinesToPixelsPropertyName = "AlignsGridLinesToPixels";

		/// <summary>
		/// Returns the name of the "ShouldClipGridlines" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string ShouldClipGridlinesPropertyName = "ShouldClipGridlines";

		// Internal dependency property that defaults to true. A change reaches the
		// ShouldClipGridlines case in PropertyUpdatedOverride, which makes every axis invalidate
		// its labels and re-render.
		internal static readonly DependencyProperty ShouldClipGridlinesProperty =
			DependencyProperty.Register(ShouldClipGridlinesPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(true, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(ShouldClipGridlinesPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "ShouldClipInitialCloseGridlines" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string ShouldClipInitialCloseGridlinesPropertyName = "ShouldClipInitialCloseGridlines";

		// Defaults to true. Its change callback only raises the property change;
		// PropertyUpdatedOverride has no case for this name, so nothing is re-rendered here.
		internal static readonly DependencyProperty ShouldClipInitialCloseGridlinesProperty =
			DependencyProperty.Register(ShouldClipInitialCloseGridlinesPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(true, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(ShouldClipInitialCloseGridlinesPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "InitialCloseGridlinesThreshold" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string InitialCloseGridlinesThresholdPropertyName = "InitialCloseGridlinesThreshold";

		// Defaults to NaN. Like the property above, a change is only raised, with no case in
		// PropertyUpdatedOverride.
		internal static readonly DependencyProperty InitialCloseGridlinesThresholdProperty =
			DependencyProperty.Register(InitialCloseGridlinesThresholdPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(InitialCloseGridlinesThresholdPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "AutoExpandMarginMaximumValue" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string AutoExpandMarginMaximumValuePropertyName = "AutoExpandMarginMaximumValue";

		/// <summary>
		/// Identifies the <see cref="AutoExpandMarginMaximumValue"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty AutoExpandMarginMaximumValueProperty =
			DependencyProperty.Register(AutoExpandMarginMaximumValuePropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(60.0, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(AutoExpandMarginMaximumValuePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "AutoExpandMarginExtraPadding" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string AutoExpandMarginExtraPaddingPropertyName = "AutoExpandMarginExtraPadding";

		/// <summary>
		/// Identifies the <see cref="AutoExpandMarginExtraPadding"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty AutoExpandMarginExtraPaddingProperty =
			DependencyProperty.Register(AutoExpandMarginExtraPaddingPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(Infragistics.DeviceUtils.ToPixelUnits(2.0), (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(AutoExpandMarginExtraPaddingPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "ShouldSuppressAxisLabelTruncation" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string ShouldSuppressAxisLabelTruncationPropertyName = "ShouldSuppressAxisLabelTruncation";

		/// <summary>
		/// Identifies the <see cref="ShouldSuppressAxisLabelTruncation"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ShouldSuppressAxisLabelTruncationProperty =
			DependencyProperty.Register(ShouldSuppressAxisLabelTruncationPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(ShouldSuppressAxisLabelTruncationPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "ShouldAutoExpandMarginForInitialLabels" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string ShouldAutoExpandMarginForInitialLabelsPropertyName = "ShouldAutoExpandMarginForInitialLabels";

		/// <summary>
		/// Identifies the <see cref="ShouldAutoExpandMarginForInitialLabels"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ShouldAutoExpandMarginForInitialLabelsProperty =
			DependencyProperty.Register(ShouldAutoExpandMarginForInitialLabelsPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(ShouldAutoExpandMarginForInitialLabelsPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "ShouldConsiderAutoRotationForInitialLabels" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string ShouldConsiderAutoRotationForInitialLabelsPropertyName = "ShouldConsiderAutoRotationForInitialLabels";

		/// <summary>
		/// Identifies the <see cref="ShouldConsiderAutoRotationForInitialLabels"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ShouldConsiderAutoRotationForInitialLabelsProperty =
			DependencyProperty.Register(ShouldConsiderAutoRotationForInitialLabelsPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(ShouldConsiderAutoRotationForInitialLabelsPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "SuppressAutoMarginAndAngleRecalculation" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string SuppressAutoMarginAndAngleRecalculationPropertyName = "SuppressAutoMarginAndAngleRecalculation";

		/// <summary>
		/// Identifies the <see cref="SuppressAutoMarginAndAngleRecalculation"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty SuppressAutoMarginAndAngleRecalculationProperty =
			DependencyProperty.Register(SuppressAutoMarginAndAngleRecalculationPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(SuppressAutoMarginAndAngleRecalculationPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "AutoMarginAndAngleUpdateMode" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string AutoMarginAndAngleUpdateModePropertyName = "AutoMarginAndAngleUpdateMode";

		/// <summary>
		/// Identifies the <see cref="AutoMarginAndAngleUpdateMode"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty AutoMarginAndAngleUpdateModeProperty =
			DependencyProperty.Register(AutoMarginAndAngleUpdateModePropertyName, typeof(AutoMarginsAndAngleUpdateMode), typeof(XamDataChart),
			new PropertyMetadata(AutoMarginsAndAngleUpdateMode.None, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(AutoMarginAndAngleUpdateModePropertyName, e.OldValue, e.NewValue);
			}));

		// Extra left padding added by PerformMarginAutoExpansion on top of origPaddingLeft. It
		// starts at 0, and whenever an adjustment is applied it is clamped to the range 0 to
		// AutoExpandMarginMaximumValue.
		double _extraMarginLeft;
		// Right-side counterpart of _extraMarginLeft, with the same clamping and the same use when
		// Padding is rebuilt.
		double _extraMarginRight;

		/// <summary>
		/// Returns the name of the "DefaultAxisStroke" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string DefaultAxisStrokePropertyName = "DefaultAxisStroke";

		/// <summary>
		/// Identifies the <see cref="DefaultAxisStroke"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty DefaultAxisStrokeProperty =
			DependencyProperty.Register(DefaultAxisStrokePropertyName, typeof(Brush), typeof(XamDataChart),
			new PropertyMetadata(null, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(DefaultAxisStrokePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "DefaultAxisMajorStroke" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string DefaultAxisMajorStrokePropertyName = "DefaultAxisMajorStroke";

		/// <summary>
		/// Identifies the <see cref="DefaultAxisMajorStroke"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty DefaultAxisMajorStrokeProperty =
			DependencyProperty.Register(DefaultAxisMajorStrokePropertyName, typeof(Brush), typeof(XamDataChart),
			new PropertyMetadata(null, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(DefaultAxisMajorStrokePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "DefaultAxisMinorStroke" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string DefaultAxisMinorStrokePropertyName = "DefaultAxisMinorStroke";

		/// <summary>
		/// Identifies the <see cref="DefaultAxisMinorStroke"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty DefaultAxisMinorStrokeProperty =
			DependencyProperty.Register(DefaultAxisMinorStrokePropertyName, typeof(Brush), typeof(XamDataChart),
			new PropertyMetadata(null, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(DefaultAxisMinorStrokePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Returns the name of the "DefaultPlotAreaBorderBrush" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string DefaultPlotAreaBorderBrushPropertyName = "DefaultPlotAreaBorderBrush";

		/// <summary>
		/// Identifies the <see cref="DefaultPlotAreaBorderBrush"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty DefaultPlotAreaBorderBrushProperty =
			DependencyProperty.Register(DefaultPlotAreaBorderBrushPropertyName, typeof(Brush), typeof(XamDataChart),
			new PropertyMetadata(null, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(DefaultPlotAreaBorderBrushPropertyName, e.OldValue, e.NewValue);
			}));

		// Backing value for ActualWindowScaleHorizontal. It holds 1.0 until a
		// WindowScaleHorizontal change or UpdateAcutalWindowProperties overwrites it, even though
		// WindowScaleHorizontal itself defaults to NaN.
		double _actualWindowScaleHorizontal = 1.0;
		double _actualWindowScaleVertical = 1.0;
		// NaN means the original padding has not been captured yet. PerformMarginAutoExpansion
		// records Padding.Left here once, and every later Padding it writes is this value plus
		// _extraMarginLeft, so repeated expansions do not stack on each other.
		double origPaddingLeft = double.NaN;
		// Captured together with origPaddingLeft; the capture test looks only at the left value.
		double origPaddingRight = double.NaN;

		// Single FontInfo instance that GetFontInfo reuses and refreshes on each call.
		FontInfo _fontInfo;

		// Set by the ActualPlotAreaMargin setters only when a value really changes.
		// OnPlotAreaMarginsChanged clears it before assigning the four margins and reads it
		// afterwards to decide whether axes and series must re-render.
		bool _plotAreaMarginMutated;

		// Created with the instance and never replaced; Axes exposes it, and the constructor
		// subscribes to its change events.
		AxisCollection _axes = new AxisCollection();

		// Runs once before the type is first used. It caches the decimal limits as doubles and
		// registers the control type with ThemeManager.
		static XamDataChart()
		{
			DecimalMinimumValueAsDouble = Convert.ToDouble(decimal.MinValue);
			DecimalMaximumValueAsDouble = Convert.ToDouble(decimal.MaxValue);
			ThemeManager.RegisterControl(typeof(XamDataChart));
		}

		// Computes the index a series should take among the viewer's series; -1 means no index
		// applies. A series that is not attached to a viewer, is not indexed, or finds no series
		// in the shared list gets -1.
		internal static int FindSeriesIndex(Series series)
		{
			if (series.SeriesViewer == null)
				return -1;

			if (!series.IsIndexed)
				return -1;

			// By default the result is one more than the highest existing Index. For example,
			// indices 0, 3 and 1 give 4, so gaps are not refilled.
			List<Series> allSeries = SeriesViewerView.GetAllSeries(series);
			if (allSeries.Count == 0)
				return -1;

			int maxIndex = -1;
			for (int i = 0; i < allSeries.Count; i++)
			{
				maxIndex = Math.Max(maxIndex, allSeries[i].Index);
			}

			int index = maxIndex + 1;
			// A fragment takes its parent's Index plus its own fragment position, e.g. parent 2
			// and fragment position 1 give 3. A fragment position of -1 means it was not found,
			// and the method returns -1.
			if (series.IsFragment)
			{
				index = series.GetFragmentIndex();
				if (index == -1)
					return -1;
				index = series.ResolveParentSeries().Index + index;
			}

			// A layered series overrides any earlier result with its layer position plus the layer
			// parent's Index. The -1 test here checks that sum, not the layer position alone.
			if (series.LayerParent != null)
			{
				index = series.GetLayerIndex() + series.LayerParent.Index;
				if (index == -1)
					return -1;
			}

			return index;
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public XamDataChart()
		{
			// At design time a CommandBase is created and dropped right away, only for the side
			// effects noted inside.
			if (DesignerProperties.GetIsInDesignMode(this))
			{
				// no-op, causes licensing/resource generation.
				new Infragistics.CommandBase();
				}
			// Makes template and style lookup resolve to this control type rather than to a base
			// type.
			this.DefaultStyleKey = typeof(XamDataChart);

			// Starts true so that the first PerformMarginAutoExpansion pass resolves a rotation
			// angle instead of keeping the axis default.
			this.MustResetAutoAngle = true;

			// Both handlers are wired before any axis can be added. CollectionChanged attaches and
			// detaches individual axes, and CollectionResetting detaches everything when the
			// collection is cleared.
			this.Axes.CollectionChanged += Axes_CollectionChanged;
			this.Axes.CollectionResetting += Axes_CollectionResetting;
			// The license check runs last, after the style key and axis handlers are in place.
			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamDataChart), this);
		}

		// Returning null means no layout clip, so axis labels and other content may draw outside
		// the control's slot. The base clip applies only when ClipToBounds is set.
		protected override Geometry GetLayoutClip(Size layoutSlotSize)
		{
			if (this.ClipToBounds)
				return base.GetLayoutClip(layoutSlotSize);

			return null;
		}

		#region Overrides

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public override void OnApplyTemplate()
		{
			// Only calls the base; template parts are handled there or in the view.
			base.OnApplyTemplate();
			}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Base handling runs first, then the switch keeps derived state in sync with the
			// property that changed. Names without a case are left to the base.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				// Setting WindowScaleHorizontal copies it into ActualWindowScaleHorizontal. That
				// setter raises its own change, which the ActualWindowScale case handles.
				case WindowScaleHorizontalPropertyName:
					this.ActualWindowScaleHorizontal = this.WindowScaleHorizontal;
					break;
				case WindowScaleVerticalPropertyName:
					this.ActualWindowScaleVertical = this.WindowScaleVertical;
					break;
				case ActualWindowScaleHorizontalPropertyName:
				case ActualWindowScaleVerticalPropertyName:
					// While SuspendWindowRect is set, scale changes are stored but no new window
					// rectangle is pushed.
					if (this.SuspendWindowRect) break;
					// Both scales are passed even when only one changed, so the rectangle always
					// reflects the current horizontal and vertical values together.
					UpdateWindowRect(GetActualWindowScaleHorizontal(), GetActualWindowScaleVertical());
					break;

				// The view updates its grid placement every time. Axes are re-rendered only when
				// moving into or out of GridMode.None; for example, BehindSeries to BeforeSeries
				// only updates the view, while BehindSeries to None also re-renders every axis.
				case GridModePropertyName:
					((XamDataChartView)this.View).UpdateGridMode((GridMode)newValue);
					if (oldValue != newValue && ((GridMode)oldValue == GridMode.None || (GridMode)newValue == GridMode.None))
					{
						foreach (Axis axis in this.Axes)
							axis.RenderAxis();
				}
				break;
				// The obsolete flags forward into IsHorizontalZoomEnabled and
				// IsVerticalZoomEnabled. Setting the newer properties does not write back into the
				// obsolete ones.
				case HorizontalZoomablePropertyName:
					this.IsHorizontalZoomEnabled = this.HorizontalZoomable;
					break;
				case VerticalZoomablePropertyName:
					this.IsVerticalZoomEnabled = this.VerticalZoomable;
					break;
				// Zoom-enabled changes only refresh the visibility of the overview-plus-detail
				// control panel.
				case IsVerticalZoomEnabledPropertyName:
				case IsHorizontalZoomEnabledPropertyName:
					UpdateOverviewPlusDetailPaneControlPanelVisibility();
					break;
				// Clipping and pixel alignment affect the drawn gridlines, so every axis
				// invalidates its labels and re-renders.
				case ShouldClipGridlinesPropertyName:
				case AlignsGridLinesToPixelsPropertyName:
					if (oldValue != newValue)
					{
						foreach (Axis axis in this.Axes)
						{
							axis.MustInvalidateLabels = true;
							axis.RenderAxis();
						}
					}
					break;
				// A PlotAreaMargin change re-resolves all four actual margins, including sides
				// left as NaN.
				case PlotAreaMarginPropertyName:
					OnPlotAreaMarginsChanged();
					break;
				case DefaultPlotAreaBorderBrushPropertyName:
					this.UpdateActualPlotAreaBorderBrush();
					break;
				// Axes read these chart-level defaults when resolving their actual brushes, so
				// each axis recomputes them.
				case DefaultAxisStrokePropertyName:
				case DefaultAxisMajorStrokePropertyName:
				case DefaultAxisMinorStrokePropertyName:
					foreach (Axis axis in this.Axes)
						axis.UpdateActualBrushes();
					break;
				// Switching between Auto and Series changes whether series-requested margins are
				// used, so the actual margins are resolved again.
				case ComputedPlotAreaMarginModePropertyName:
					OnPlotAreaMarginsChanged();
					break;
				}
			}

		// Unlike OnContainerSizeChanged, this path does not check
		// ActualShouldAutoExpandMarginForInitialLabels or SuppressAutoMarginAndAngleRecalculation.
		// It recalculates whenever the update mode includes size changes.
		internal override void ReconsiderTruncationScenarios()
		{
			base.ReconsiderTruncationScenarios();
			if (this.AutoMarginAndAngleUpdateMode == AutoMarginsAndAngleUpdateMode.SizeChanging ||
				this.AutoMarginAndAngleUpdateMode == AutoMarginsAndAngleUpdateMode.SizeChangingAndZoom)
				this.RecalculateMarginAutoExpansion();
			}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected internal override void OnContainerSizeChanged()
		{
			// A size change re-runs margin expansion only when auto expansion or auto rotation is
			// requested, the update mode is not None, and recalculation is not suppressed.
			base.OnContainerSizeChanged();

			if (this.ActualShouldAutoExpandMarginForInitialLabels &&
				this.AutoMarginAndAngleUpdateMode != AutoMarginsAndAngleUpdateMode.None &&
				! this.SuppressAutoMarginAndAngleRecalculation)
				this.RecalculateMarginAutoExpansion();
			}

		// Only SizeChangingAndZoom reacts to window changes, and only when the window width
		// changes by more than 1e-10. For example, zooming from width 1 to 0.5 triggers a
		// recalculation, but a pan or a purely vertical zoom keeps the width and does not.
		protected override void OnActualWindowRectUpdated(Rect oldValue, Rect newValue)
		{
			base.OnActualWindowRectUpdated(oldValue, newValue);

			if (this.ActualShouldAutoExpandMarginForInitialLabels &&
				this.AutoMarginAndAngleUpdateMode == AutoMarginsAndAngleUpdateMode.SizeChangingAndZoom &&
				! oldValue.IsEmpty && ! newValue.IsEmpty &&
				Math.Abs(oldValue.Width - newValue.Width) > 1.0E-10 &&
				! this.SuppressAutoMarginAndAngleRecalculation)
				this.RecalculateMarginAutoExpansion();
			}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected override void OnComputedPlotAreaMarginInvalidated()
		{
			// Invalidation matters only when margins come from series; in Auto mode the computed
			// margin is zero, so nothing is redone.
			base.OnComputedPlotAreaMarginInvalidated();
			
			if (this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Series)
				this.OnPlotAreaMarginsChanged();
				}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		public void RefreshComputedPlotAreaMargin()
		{
			// Public entry point that re-resolves the actual plot-area margins on demand.
			this.OnPlotAreaMarginsChanged();
				}

		// Resolves each side separately: a non-NaN PlotAreaMargin side wins, otherwise the
		// computed series margin is used. For example, PlotAreaMargin (10, NaN, NaN, NaN) with a
		// computed margin of (5, 8, 5, 8) gives actual margins (10, 8, 5, 8).
		void OnPlotAreaMarginsChanged()
		{
			
			// This runs first because it also refreshes the actual series margin modes, even when
			// its returned margin is zero.
			Thickness computedMarginForSeries = this.ResolvePlotAreaAutoMargin();

			// Cleared before the four assignments so that the flag afterwards shows only whether
			// this call changed a margin.
			this._plotAreaMarginMutated = false;

			if (!double.IsNaN(this.PlotAreaMarginLeft))
				this.ActualPlotAreaMarginLeft = this.PlotAreaMarginLeft;
			else
				this.ActualPlotAreaMarginLeft = computedMarginForSeries.Left;
			if (!double.IsNaN(this.PlotAreaMarginTop))
				this.ActualPlotAreaMarginTop = this.PlotAreaMarginTop;
			else
				this.ActualPlotAreaMarginTop = computedMarginForSeries.Top;
			if (!double.IsNaN(this.PlotAreaMarginRight))
				this.ActualPlotAreaMarginRight = this.PlotAreaMarginRight;
			else
				this.ActualPlotAreaMarginRight = computedMarginForSeries.Right;
			if (!double.IsNaN(this.PlotAreaMarginBottom))
				this.ActualPlotAreaMarginBottom = this.PlotAreaMarginBottom;
			else
				this.ActualPlotAreaMarginBottom = computedMarginForSeries.Bottom;

			// The effective viewport depends on the new margins, so it is recomputed before
			// anything re-renders.
			this.EffectiveViewport = this.ComputeEffectiveViewport(this.ViewportRect);

			// Only a real margin change re-renders. Axes relayout their labels, and every series
			// redraws without animation.
			if (this._plotAreaMarginMutated)
			{
				this._plotAreaMarginMutated = false;
				foreach (Axis axis in this.Axes)
				{					
					axis.MustInvalidateLabels = true;
					axis.RenderAxis();
				}
				foreach (Series series in this.Series)
				{
					series.RenderSeries(false);
					}
				}
			}

		// Always refreshes the margin modes. Returns zero on every side unless
		// ComputedPlotAreaMarginMode is Series, in which case series requests are combined.
		Thickness ResolvePlotAreaAutoMargin()
		{
			this.UpdateSeriesMarginModes();

			Thickness seriesMargin = new Thickness(0.0, 0.0, 0.0, 0.0);
			
			if (this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Series)
				seriesMargin = this.ResolveSeriesAutoMargin();

			return seriesMargin;
		}

		void UpdateSeriesMarginModes()
		{
			// Both modes are recomputed from the series each time rather than read from the
			// SeriesPlotAreaMargin mode properties.
			this.ActualSeriesPlotAreaMarginHorizontalMode = this.ResolveSeriesPlotAreaMarginHorizontalMode();

			this.ActualSeriesPlotAreaMarginVerticalMode = this.ResolveSeriesPlotAreaMarginVerticalMode();
		}

		// Folds each series' requested vertical mode into one result, starting from
		// BottomMarginTopMargin. Each side ends as a buffer if any series asks for a buffer there;
		// for example, BottomBufferTopMargin plus BottomMarginTopBuffer gives
		// BottomBufferTopBuffer. With no series the start value is returned.
		SeriesPlotAreaMarginVerticalMode ResolveSeriesPlotAreaMarginVerticalMode()
		{
			SeriesPlotAreaMarginVerticalMode targetMarginMode = SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin;
			foreach (Series series in this.Series)
			{
				SeriesPlotAreaMarginVerticalMode seriesMarginMode = series.GetDesiredPlotAreaMarginVerticalMode();

				targetMarginMode = this.AccumulatePlotAreaMarginVerticalMode(
					targetMarginMode,
					seriesMarginMode);
				}

			return targetMarginMode;
			}

		// BottomBufferTopBuffer absorbs everything, and BottomMarginTopMargin takes whatever is
		// requested. A one-sided buffer becomes BottomBufferTopBuffer only when the request
		// buffers the other side. Any other current value, such as Auto, is returned unchanged.
		SeriesPlotAreaMarginVerticalMode AccumulatePlotAreaMarginVerticalMode(SeriesPlotAreaMarginVerticalMode current, SeriesPlotAreaMarginVerticalMode desired)
		{
			if (current == SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer)
			{
				return SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer;
				}
			else if (current == SeriesPlotAreaMarginVerticalMode.BottomBufferTopMargin)
			{
				if (desired == SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer ||
					desired == SeriesPlotAreaMarginVerticalMode.BottomMarginTopBuffer)
					return SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer;
				}
			else if (current == SeriesPlotAreaMarginVerticalMode.BottomMarginTopBuffer)
			{
				if (desired == SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer ||
					desired == SeriesPlotAreaMarginVerticalMode.BottomBufferTopMargin)
					return SeriesPlotAreaMarginVerticalMode.BottomBufferTopBuffer;
				}
			else if (current == SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin)
			{
				return desired;
				}

			return current;
			}

		// Horizontal counterpart of the vertical fold: it starts from LeftMarginRightMargin, and a
		// side ends as a buffer if any series asks for one there.
		SeriesPlotAreaMarginHorizontalMode ResolveSeriesPlotAreaMarginHorizontalMode()
		{
			SeriesPlotAreaMarginHorizontalMode targetMarginMode = SeriesPlotAreaMarginHorizontalMode.LeftMarginRightMargin;
			foreach (Series series in this.Series)
			{
				SeriesPlotAreaMarginHorizontalMode seriesMarginMode = series.GetDesiredPlotAreaMarginHorizontalMode();

				targetMarginMode = this.AccumulatePlotAreaMarginHorizontalMode(
					targetMarginMode,
					seriesMarginMode);
			}

			return targetMarginMode;
			}

		// LeftBufferRightBuffer absorbs everything, LeftMarginRightMargin takes the request, and a
		// one-sided buffer widens to both sides only when the request buffers the other side. Any
		// other current value is returned unchanged.
		SeriesPlotAreaMarginHorizontalMode AccumulatePlotAreaMarginHorizontalMode(SeriesPlotAreaMarginHorizontalMode current, SeriesPlotAreaMarginHorizontalMode desired)
		{
			if (current == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer)
			{
				return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer;
			}
			else if (current == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin)
			{
				if (desired == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer ||
					desired == SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer)
					return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer;
			}
			else if (current == SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer)
			{
				if (desired == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer ||
					desired == SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin)
					return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightBuffer;
				}
			else if (current == SeriesPlotAreaMarginHorizontalMode.LeftMarginRightMargin)
			{
				return desired;
				}

			return current;
			}

		// Takes the largest requested margin per side across all series. For example, (4, 0, 10,
		// 2) and (6, 3, 0, 0) give (6, 3, 10, 2). Because it starts from zero, negative requests
		// never go below 0, and no series gives an all-zero thickness.
		private Thickness ResolveSeriesAutoMargin()
		{
			Thickness currMargin = new Thickness(0, 0, 0, 0);
			for (int i = 0; i < this.Series.Count; i++)
			{
				Thickness margin = this.Series[i].ResolveDesiredAutoMargin();
				currMargin = new Thickness(
					Math.Max(margin.Left, currMargin.Left),
					Math.Max(margin.Top, currMargin.Top),
					Math.Max(margin.Right, currMargin.Right),
					Math.Max(margin.Bottom, currMargin.Bottom));
			}
			return currMargin;
		}

	// Same per-side maximum as ResolveSeriesAutoMargin, but each series is asked for its margin
	// under the given modes instead of its own.
	private Thickness ResolveSeriesAutoMarginWith(
		SeriesPlotAreaMarginHorizontalMode horizontalMode, 
		SeriesPlotAreaMarginVerticalMode verticalMode)
	{
		Thickness currMargin = new Thickness(0, 0, 0, 0);
		for (int i = 0; i < this.Series.Count; i++)
		{
				Thickness margin = this.Series[i].ResolveDesiredAutoMarginWith(horizontalMode, verticalMode);
			currMargin = new Thickness(
				Math.Max(margin.Left, currMargin.Left),
				Math.Max(margin.Top, currMargin.Top),
				Math.Max(margin.Right, currMargin.Right),
				Math.Max(margin.Bottom, currMargin.Bottom));
		}
		return currMargin;
	}

		// True only when plot-area margins are driven by series
		// (ComputedPlotAreaMarginMode.Series).
		internal override bool HasSeriesDrivenPlotMarginsForPrimaryOnly
		{
			get
			{
			return this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Series;
		}
		}

		#endregion // Overrides

		// Requests a square plot. EffectiveIsSquare also returns true whenever a polar or radial
		// series or axis is present.
		[WidgetDefaultBooleanAttribute(false)]
		public bool IsSquare
		{
			get
			{
				return (bool)this.GetValue(IsSquareProperty);
			}
			set
			{
				this.SetValue(IsSquareProperty, value);
			}
		} // IsSquare

		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		public override double GetActualWindowScaleHorizontal()
		{
			// Exposes the cached actual scale through the base viewer's method.
			return this.ActualWindowScaleHorizontal;
		}

		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		public override double GetActualWindowScaleVertical()
		{
			return this.ActualWindowScaleVertical;
		}

		// After the base updates the actual window, its width and height become the actual scales;
		// for example, a window rectangle 0.25 wide gives a horizontal scale of 0.25. Each
		// assignment raises a property change like any other write to these properties.
		protected override void UpdateAcutalWindowProperties()
		{
			base.UpdateAcutalWindowProperties();
			this.ActualWindowScaleHorizontal = this.ActualWindowRect.Width;
			this.ActualWindowScaleVertical = this.ActualWindowRect.Height;
		}

		// Defaults to NaN. A change is copied into ActualWindowScaleHorizontal by
		// PropertyUpdatedOverride.
		[WidgetDefaultNumberAttribute(double.NaN)]
		[XamWPSuppressWidgetMember]
		[MvcSuppressWidgetMember]
		public double WindowScaleHorizontal
		{
			get { return (double)this.GetValue(WindowScaleHorizontalProperty); }
			set
			{
				this.SetValue(WindowScaleHorizontalProperty, value);
			}
		} // WindowScaleHorizontal

		// Vertical counterpart of WindowScaleHorizontal, with the same NaN default and the same
		// forwarding.
		[WidgetDefaultNumberAttribute(double.NaN)]
		[XamWPSuppressWidgetMember]
		[MvcSuppressWidgetMember]
		public double WindowScaleVertical
		{
			get { return (double)this.GetValue(WindowScaleVerticalProperty); }
			set
			{
				this.SetValue(WindowScaleVerticalProperty, value);
			}
		} // WindowScaleVertical

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public double ActualWindowScaleHorizontal
		{
			// The setter raises a change on every write, including writes of the same value,
			// unlike the ActualPlotAreaMargin setters, which compare first.
			get { return this._actualWindowScaleHorizontal; }
			protected set
			{
				double oldValue = this._actualWindowScaleHorizontal;
				this._actualWindowScaleHorizontal = value;
				this.RaisePropertyChanged(ActualWindowScaleHorizontalPropertyName, oldValue,
					this._actualWindowScaleHorizontal);
			}
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public double ActualWindowScaleVertical
		{
			// Same write-always behaviour as the horizontal scale.
			get { return this._actualWindowScaleVertical; }
			protected set
			{
				double oldValue = this._actualWindowScaleVertical;
				this._actualWindowScaleVertical = value;
				this.RaisePropertyChanged(ActualWindowScaleVerticalPropertyName, oldValue,
					this._actualWindowScaleVertical);
			}
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public override bool IsZoomingHorizontallyEnabled()
		{
			// Answers the base viewer's question from IsHorizontalZoomEnabled, not from the
			// obsolete HorizontalZoomable.
			return this.IsHorizontalZoomEnabled;
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public override bool IsZoomingVerticallyEnabled()
		{
			return this.IsVerticalZoomEnabled;
		}

		// Obsolete alias. Writing it sets IsHorizontalZoomEnabled through PropertyUpdatedOverride,
		// but reading it does not reflect later changes made directly to IsHorizontalZoomEnabled.
		[WidgetDefaultBooleanAttribute(false)]
		[XamiOSSuppressWidgetMember]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[MvcSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[Obsolete("Please use the IsHorizontalZoomEnabled property.")]
		public bool HorizontalZoomable
		{
			get
			{
				return (bool)this.GetValue(HorizontalZoomableProperty);
			}
			set
			{
				this.SetValue(HorizontalZoomableProperty, value);
			}
		} // HorizontalZoomable

		// Obsolete alias that forwards one-way into IsVerticalZoomEnabled.
		[WidgetDefaultBooleanAttribute(false)]
		[XamiOSSuppressWidgetMember]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[MvcSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[Obsolete("Please use the IsVerticalZoomEnabled property.")]
		public bool VerticalZoomable
		{
			get
			{
				return (bool)this.GetValue(VerticalZoomableProperty);
			}
			set
			{
				this.SetValue(VerticalZoomableProperty, value);
			}
		} // VerticalZoomable

		// Changes refresh the overview-plus-detail control panel visibility.
		[WidgetDefaultBooleanAttribute(false)]
		[XamiOSSuppressWidgetMember]
		[MvcSuppressWidgetMember]
		public bool IsHorizontalZoomEnabled
		{
			get
			{
				return (bool)this.GetValue(IsHorizontalZoomEnabledProperty);
			}
			set
			{
				this.SetValue(IsHorizontalZoomEnabledProperty, value);
			}
		} // IsHorizontalZoomEnabled

		[WidgetDefaultBooleanAttribute(false)]
		[XamiOSSuppressWidgetMember]
		[MvcSuppressWidgetMember]
		public bool IsVerticalZoomEnabled
		{
			get
			{
				return (bool)this.GetValue(IsVerticalZoomEnabledProperty);
			}
			set
			{
				this.SetValue(IsVerticalZoomEnabledProperty, value);
			}
		} // IsVerticalZoomEnabled

		// No case in PropertyUpdatedOverride handles this property; a change is only raised.
		[SuppressWidgetMember]
		public Visibility HorizontalZoombarVisibility
		{
			get
			{
				return (Visibility)this.GetValue(HorizontalZoombarVisibilityProperty);
			}
			set
			{
				this.SetValue(HorizontalZoombarVisibilityProperty, value);
			}
		} // HorizontalZoombarVisibility

		[SuppressWidgetMember]
		public Visibility VerticalZoombarVisibility
		{
			get
			{
				return (Visibility)this.GetValue(VerticalZoombarVisibilityProperty);
			}
			set
			{
				this.SetValue(VerticalZoombarVisibilityProperty, value);
			}
		} // VerticalZoombarVisibility

		// Defaults to BehindSeries. GridZIndex and SeriesZIndex are derived from it, and switching
		// to or from None re-renders every axis.
		[WidgetDefaultStringAttribute("behindSeries")]
		public GridMode GridMode
		{
			get
			{
				return (GridMode)this.GetValue(GridModeProperty);
			}
			set
			{
				this.SetValue(GridModeProperty, value);
			}
		} // GridMode

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		[WidgetDefaultBooleanAttribute(false)]
		public bool AlignsGridLinesToPixels
		{
			// A change makes every axis invalidate its labels and re-render.
			get
			{
				return (bool)this.GetValue(AlignsGridLinesToPixelsProperty);
			}
			set
			{
				this.SetValue(AlignsGridLinesToPixelsProperty, value);
			}
		}

		// Internal wrapper over the gridline clipping property, which defaults to true.
		internal bool ShouldClipGridlines
		{
			get { return (bool)this.GetValue(ShouldClipGridlinesProperty); }
			set { this.SetValue(ShouldClipGridlinesProperty, value); }
		}

		internal bool ShouldClipInitialCloseGridlines
		{
			get { return (bool)this.GetValue(ShouldClipInitialCloseGridlinesProperty); }
			set { this.SetValue(ShouldClipInitialCloseGridlinesProperty, value); }
		}

		internal double InitialCloseGridlinesThreshold
		{
			get { return (double)this.GetValue(InitialCloseGridlinesThresholdProperty); }
			set { this.SetValue(InitialCloseGridlinesThresholdProperty, value); }
		}

		// Upper limit for each side's extra auto-expansion padding (60 by default). Hitting it
		// stops further growth on that side.
		[TreatAsDP]
		[WidgetDefaultNumberAttribute(60.0)]
		public double AutoExpandMarginMaximumValue
		{
			get
			{
				return (double)this.GetValue(AutoExpandMarginMaximumValueProperty);
			}
			set
			{
				this.SetValue(AutoExpandMarginMaximumValueProperty, value);
			}
		}

		// Added to each measured overflow. For example, a label running 7 units past the left edge
		// with padding 2 adds 9 units of left margin.
		[TreatAsDP]
		[WidgetDefaultNumberAttribute(2.0)]
		public double AutoExpandMarginExtraPadding
		{
			get
			{
				return (double)this.GetValue(AutoExpandMarginExtraPaddingProperty);
			}
			set
			{
				this.SetValue(AutoExpandMarginExtraPaddingProperty, value);
			}
		}

		// Either auto expansion or auto rotation enables the size-change recalculation paths.
		internal bool ActualShouldAutoExpandMarginForInitialLabels
		{
			get { return this.ShouldAutoExpandMarginForInitialLabels || this.ShouldConsiderAutoRotationForInitialLabels; }
		}

		protected internal override bool MustSuppressAxisLabelTruncation
		{
			// Lets the base viewer and the axes query the combined suppression rule below.
			get { return this.ActualShouldSuppressAxisLabelTruncation; }
		}

			// Truncation is suppressed when explicitly requested, or when auto rotation is on and
			// the update mode is not None, so rotated labels keep their full width.
			internal bool ActualShouldSuppressAxisLabelTruncation
		{
			get { return this.ShouldSuppressAxisLabelTruncation ||
					(this.MustConsiderAutoRotation && this.AutoMarginAndAngleUpdateMode != AutoMarginsAndAngleUpdateMode.None);
			}
		}

		// Combined with the auto-rotation rule in ActualShouldSuppressAxisLabelTruncation.
		[WidgetDefaultBooleanAttribute(false)]
		public bool ShouldSuppressAxisLabelTruncation
		{
			get
			{
				return (bool)this.GetValue(ShouldSuppressAxisLabelTruncationProperty);
			}
			set
			{
				this.SetValue(ShouldSuppressAxisLabelTruncationProperty, value);
			}
		}

		// Enables left/right margin expansion for labels; it also satisfies
		// ActualShouldAutoExpandMarginForInitialLabels.
		[WidgetDefaultBooleanAttribute(false)]
		public bool ShouldAutoExpandMarginForInitialLabels
		{
			get
			{
				return (bool)this.GetValue(ShouldAutoExpandMarginForInitialLabelsProperty);
			}
			set
			{
				this.SetValue(ShouldAutoExpandMarginForInitialLabelsProperty, value);
			}
		}

		// Enables auto rotation of labels; it also turns on MustConsiderAutoRotation and, when the
		// update mode is not None, truncation suppression.
		[WidgetDefaultBooleanAttribute(false)]
		public bool ShouldConsiderAutoRotationForInitialLabels
		{
			get
			{
				return (bool)this.GetValue(ShouldConsiderAutoRotationForInitialLabelsProperty);
			}
			set
			{
				this.SetValue(ShouldConsiderAutoRotationForInitialLabelsProperty, value);
			}
		}

		// Blocks only the size-change and zoom-driven recalculations;
		// ReconsiderTruncationScenarios and the public Recalculate methods ignore it.
		[WidgetDefaultBooleanAttribute(false)]
		public bool SuppressAutoMarginAndAngleRecalculation
		{
			get
			{
				return (bool)this.GetValue(SuppressAutoMarginAndAngleRecalculationProperty);
			}
			set
			{
				this.SetValue(SuppressAutoMarginAndAngleRecalculationProperty, value);
			}
		}

		// Defaults to None. SizeChanging reacts to size changes, and SizeChangingAndZoom
		// additionally reacts to width changes of the actual window.
		[WidgetDefaultStringAttribute("none")]
		public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode
		{
			get
			{
				return (AutoMarginsAndAngleUpdateMode)this.GetValue(AutoMarginAndAngleUpdateModeProperty);
			}
			set
			{
				this.SetValue(AutoMarginAndAngleUpdateModeProperty, value);
			}
		}

		// Set to true while an expansion pass runs. It is cleared by the Recalculate methods, by
		// FlushAutoChanges, and when the panel transform fails.
		internal bool IsMarginAutoExpanded { get; set; }

		// One-shot flag consumed by PerformMarginAutoExpansion. While it is set, margins may also
		// shrink toward the labels, not only grow.
		internal bool MustResetAutoExpansion { get; set; }

		// One-shot flag that starts true. PerformMarginAutoExpansion resolves a new angle only
		// while it is set, then clears it.
		internal bool MustResetAutoAngle {get; set;}

		internal override bool MustConsiderAutoRotation
		{
			get { return this.ShouldConsiderAutoRotationForInitialLabels; }
		}

		internal override bool MustConsiderAutoExpansion
		{
			get { return this.ShouldAutoExpandMarginForInitialLabels; }
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public void RecalculateMarginAutoExpansion()
		{
				// Resets both the margin and angle flags, then makes every axis invalidate its
				// labels and re-render, so the next label pass measures from scratch.
				this.IsMarginAutoExpanded = false;
				this.MustResetAutoExpansion = true;
				this.MustResetAutoAngle = true;

			for (int ai = 0; ai < this.Axes.Count; ai++)
			{
				this.Axes[ai].MustInvalidateLabels = true;
				this.Axes[ai].RenderAxis();
			}
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public void RecalculateAutoLabelsAngle()
		{
			// Unlike RecalculateMarginAutoExpansion, this does not set MustResetAutoExpansion.
			// Margins can only grow on the next pass unless the angle change itself requests a
			// reset.
			this.IsMarginAutoExpanded = false;
			this.MustResetAutoAngle = true;

			for (int ai = 0; ai < this.Axes.Count; ai++)
			{
				this.Axes[ai].MustInvalidateLabels = true;
				this.Axes[ai].RenderAxis();
			}
		}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		internal void PerformMarginAutoExpansion(AxisLabelPanelBase panel, Rect labelViewport,
			[SwiftMutableParameter] Rect firstBounds,
			[SwiftMutableParameter] Rect lastBounds)
		{
			// Adjusts the axis label angle and the control's left/right Padding so that the first
			// and last labels fit inside the control. It runs only once an axis is attached, its
			// labels are current, and its viewport is not empty.
			if (panel.Axis == null)
				return;

			if (panel.Axis.MustInvalidateLabels || panel.Axis.ViewportRect.IsEmpty)
				return;

			// Calls EnsureExtentSet on every axis. If any extent moves, the layout has not settled
			// yet, so this pass stops and waits for a later one.
			bool foundResidual = false;
			for (int i = 0; i < this.Axes.Count; i++)
			{
				double currExtent = this.Axes[i].LabelPanel.Extent;
				this.Axes[i].LabelPanel.EnsureExtentSet();
				if (this.Axes[i].LabelPanel.Extent != currExtent)
					foundResidual = true;
			}

			if (foundResidual)
				return;

			// The original padding is captured only once, so later passes rebuild Padding from the
			// same base.
			if (double.IsNaN(this.origPaddingLeft))
			{
				origPaddingLeft = this.Padding.Left;
				origPaddingRight = this.Padding.Right;
			}

			if (ActualWidth == 0 || ActualHeight == 0)
				return;

			// Records whether this pass changed the angle, which later forces a flush even when
			// margins stay the same.
			bool angleJustAltered = false;

		
			// enable this here to rotate the axis labels
			double newAngle = 0;
			// Because this block runs only while MustResetAutoAngle is set, wasResetNeeded is true
			// inside it. A lower angle of 0 clears an existing override; for example, 90 becomes 0
			// when the axis has an override. Any other different angle, such as 0 to 45, is set as
			// a new override. Either way an expansion reset is requested.
			if (panel.SupportsAutoRotation)
			{
				bool wasResetNeeded = this.MustResetAutoAngle;
				if (this.ShouldConsiderAutoRotationForInitialLabels && this.MustResetAutoAngle)
				{
					newAngle = this.ResolveTargetAutoAngle(panel, labelViewport, firstBounds, lastBounds);
					this.MustResetAutoAngle = false;
					if (panel.GetEffectiveAngle() != newAngle)
					{
						if (newAngle == 0 && newAngle < panel.GetEffectiveAngle() && panel.Axis.HasAngleOverride)
						{
							// reset the override to suppress the rotation
							if (wasResetNeeded)
							{
							this.MustResetAutoExpansion = true;
							panel.Axis.ResetAngleOverride();
								angleJustAltered = true;
						}
						}
						else if (newAngle > panel.GetEffectiveAngle() || wasResetNeeded)
						{
							this.MustResetAutoExpansion = true;
							panel.Axis.SetAngleOverride(newAngle);
							angleJustAltered = true;
							}
					}
				}
				}

			this.AngleJustAltered = angleJustAltered;
			// When labels are rotated, or the angle just changed, the measured first and last
			// bounds are replaced by the largest untruncated label box, rotated and placed at each
			// label's position.
			if (!(panel.GetEffectiveAngle() == 0 && newAngle == 0) || angleJustAltered)
			{
				double flatAngle = panel.GetEffectiveAngle();
				// Labels are anchored at their midpoint, or at their left edge when the panel uses
				// rotation. For example, Left 100 and Width 40 give an anchor of 120.
				double centerOfFirst = firstBounds.Left + firstBounds.Width / 2;
				double centerOfLast = lastBounds.Left + lastBounds.Width / 2;

				if (panel.UseRotation)
				{
					centerOfFirst = firstBounds.Left;
					centerOfLast = lastBounds.Left;
				}

				// Unrotated boxes are shifted left by half the largest width so they center on the
				// anchor. With an anchor of 120 and a largest width of 60, the box starts at 90.
				if (flatAngle == 0)
				{
					centerOfFirst -= panel.LargestUntruncatedBounds.Width / 2;
					centerOfLast -= panel.LargestUntruncatedBounds.Width / 2;
				}

				Rect modFirstBounds = panel.GetRotatedLabelBounds(new Rect(centerOfFirst, firstBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), flatAngle);
				Rect modLastBounds = panel.GetRotatedLabelBounds(new Rect(centerOfLast, lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), flatAngle);

				firstBounds = modFirstBounds;
				lastBounds = modLastBounds;
			}
			
			// Consumes the reset request so that only this pass may shrink margins.
			bool shouldReset = false;
			if (this.MustResetAutoExpansion)
			{
				this.MustResetAutoExpansion = false;
				shouldReset = true;
			}
				this.IsMarginAutoExpanded = true;

			double leftAdjustment = 0;
			double rightAdjustment = 0;
			double panelOffset = 0;

			try
			{
				// Finds where the panel's origin sits in chart coordinates. TransformToVisual
				// throws when the two elements share no visual ancestor, in which case the pass is
				// abandoned.
				panelOffset = panel.TransformToVisual(this).Transform(new Point(panelOffset, 0)).X;
			}
			catch (Exception)
			{
				this.IsMarginAutoExpanded = false;
				return;
			}

			double actualFirstMin = firstBounds.Left + panelOffset;
			double actualLastMax = lastBounds.Right + panelOffset;

			double actualWindowWidth = 0;
			actualWindowWidth = this.ActualWidth;

			// Overflow past the left edge becomes margin; for example, a first label at -7 with
			// padding 2 gives a left adjustment of 9.
			if (actualFirstMin < 0)
			{
				leftAdjustment = -actualFirstMin;
				leftAdjustment += this.AutoExpandMarginExtraPadding;
			}
			// Overflow past the right edge; for example, a last label ending at 510 in a 500-wide
			// control, with padding 2, gives 12.
			if (actualLastMax > actualWindowWidth)
			{
				rightAdjustment = actualLastMax - actualWindowWidth;
				rightAdjustment += this.AutoExpandMarginExtraPadding;
			}

			// On a reset pass, spare room is taken back. A first label starting at 20 gives -20 +
			// 2 = -18, leaving the label 2 units from the edge. A value of exactly 0 on either
			// side causes no adjustment.
			if (shouldReset)
			{
				if (actualFirstMin > 0)
				{
					leftAdjustment = -actualFirstMin;
					leftAdjustment += this.AutoExpandMarginExtraPadding;
				}

				if (actualLastMax < actualWindowWidth)
				{
					rightAdjustment = -(actualWindowWidth - actualLastMax);
					rightAdjustment += this.AutoExpandMarginExtraPadding;
				}
			}

			bool marginsJustAltered = false;
			bool maxValueReached = false;

			// Adjustments accumulate into the extra margins, and each is then clamped to 0 and
			// AutoExpandMarginMaximumValue. For example, 55 + 9 becomes 60. Hitting either bound
			// counts as maxValueReached.
			if (leftAdjustment != 0 || rightAdjustment != 0)
			{
				marginsJustAltered = true;
				this._extraMarginLeft += leftAdjustment;
				this._extraMarginRight += rightAdjustment;

				if (this._extraMarginLeft > this.AutoExpandMarginMaximumValue)
				{
					this._extraMarginLeft = this.AutoExpandMarginMaximumValue;
					maxValueReached = true;
				}
				if (this._extraMarginRight > this.AutoExpandMarginMaximumValue)
				{
					this._extraMarginRight = this.AutoExpandMarginMaximumValue;
					maxValueReached = true;
				}
				if (this._extraMarginLeft < 0)
				{
					this._extraMarginLeft = 0;
					maxValueReached = true;
				}
				if (this._extraMarginRight < 0)
				{
					this._extraMarginRight = 0;
					maxValueReached = true;
				}
			}
			else
			{
				// Nothing to move: padding stays as it is, but a changed angle still needs a flush
				// so the axes relayout.
				if (angleJustAltered)
			{
					this.FlushAutoChanges();
			}
				return;
			}

			// Padding is always rebuilt from the captured original plus the extras; top and bottom
			// are kept as they are.
			this.Padding = new Thickness(
			origPaddingLeft + this._extraMarginLeft,
			this.Padding.Top,
			origPaddingRight + this._extraMarginRight,
			this.Padding.Bottom);

			this.MarginsJustAltered = marginsJustAltered;
			// At a limit, the flush happens only on a reset pass, and the method returns in either
			// case.
			if (maxValueReached)
			{
				if (shouldReset)
					if (this.MarginsJustAltered || this.AngleJustAltered)
						this.FlushAutoChanges();

				return;
				}

			// This line is reached only after a nonzero adjustment, so MarginsJustAltered is true
			// and a flush follows.
			if (this.MarginsJustAltered || this.AngleJustAltered)
				this.FlushAutoChanges();
		}

		// Picks the target angle. A candidate that is not lower than the current angle is returned
		// directly. A lower candidate is kept only if it still comes out the same after the label
		// span is scaled for the margin change it would cause; otherwise the current angle is
		// kept.
		private double ResolveTargetAutoAngle(AxisLabelPanelBase panel, Rect labelViewport, 
			Rect firstBounds, Rect lastBounds)
		{
			double candidateAngle = this.GetCandidateAngle(-1, panel, labelViewport,
				firstBounds, lastBounds);

			double refAngle = panel.GetEffectiveAngle();

			if (candidateAngle < refAngle)
			{
				// Uses the same anchor rule as PerformMarginAutoExpansion: midpoint, or left edge
				// when the panel uses rotation.
				double centerOfFirst = firstBounds.Left + firstBounds.Width / 2;
				double centerOfLast = lastBounds.Left + lastBounds.Width / 2;

				if (panel.UseRotation)
				{
					centerOfFirst = firstBounds.Left;
					centerOfLast = lastBounds.Left;
				}

				Rect refFirstBounds = panel.GetRotatedLabelBounds(
					new Rect(centerOfFirst, firstBounds.Top, 
					panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height),
					candidateAngle);
				Rect refLastBounds = panel.GetRotatedLabelBounds(
					new Rect(centerOfLast, lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height),
					candidateAngle);

				// At a candidate angle of 0, the boxes are centered on the anchors instead of
				// being rotated.
				if (candidateAngle == 0)
				{
					refFirstBounds = new Rect(centerOfFirst - panel.LargestUntruncatedBounds.Width / 2,
						firstBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height);
					refLastBounds = new Rect(centerOfLast - panel.LargestUntruncatedBounds.Width / 2,
						lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height);
				}

				Rect defaultFirstBounds = panel.GetRotatedLabelBounds(new Rect(centerOfFirst, firstBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), refAngle);
				Rect defaultLastBounds = panel.GetRotatedLabelBounds(new Rect(centerOfLast, lastBounds.Top, panel.LargestUntruncatedBounds.Width, panel.LargestUntruncatedBounds.Height), refAngle);

				// get the modified first and last, compare against viewport
				double actualFirstMin = refFirstBounds.Left;
				double actualLastMax = refLastBounds.Right;
				double firstAdjustment = 0;
				// If the panel cannot be transformed into chart coordinates, the current angle is
				// kept.
				try
				{
					firstAdjustment = panel.TransformToVisual(this).Transform(new Point(firstAdjustment, 0)).X;
				}
				catch (Exception)
				{
					return refAngle;
				}

				actualFirstMin = refFirstBounds.Left + firstAdjustment;
				actualLastMax = refLastBounds.Right + firstAdjustment;

				double actualWindowWidth = 0;
				actualWindowWidth = this.ActualWidth;

				double extraMarginLeftAdjustment = 0;
				double extraMarginRightAdjustment = 0;

				// Mirrors the overflow rule used in PerformMarginAutoExpansion, but applies to a
				// trial margin rather than the real one.
				if (actualFirstMin < 0)
				{
					extraMarginLeftAdjustment = -actualFirstMin;
					extraMarginLeftAdjustment += this.AutoExpandMarginExtraPadding;
				}
				if (actualLastMax > actualWindowWidth)
				{
					extraMarginRightAdjustment = actualLastMax - actualWindowWidth;
					extraMarginRightAdjustment += this.AutoExpandMarginExtraPadding;
				}

				bool shouldReset = false;
				// Along the path from PerformMarginAutoExpansion, MustResetAutoAngle is set, so
				// trial margins may also shrink here.
				if (this.MustResetAutoExpansion || this.MustResetAutoAngle)
					shouldReset = true;
				if (shouldReset)
				{
					// if reset first and we have space available, and are past the edges.
					if (actualFirstMin > 0)
					{
						extraMarginLeftAdjustment = -actualFirstMin;
						extraMarginLeftAdjustment += this.AutoExpandMarginExtraPadding;
					}

					if (actualLastMax < actualWindowWidth)
					{
						extraMarginRightAdjustment = -(actualWindowWidth - actualLastMax);
						extraMarginRightAdjustment += this.AutoExpandMarginExtraPadding;
					}
				}

				double resolvedExtraMarginLeft = 0;
				double resolvedExtraMarginRight = 0;

				// Trial extras are clamped to 0 and AutoExpandMarginMaximumValue. When both
				// adjustments are zero they stay 0, so the trial padding equals the original
				// padding.
				if (extraMarginLeftAdjustment != 0 || extraMarginRightAdjustment != 0)
				{
					resolvedExtraMarginLeft = this._extraMarginLeft + extraMarginLeftAdjustment;
					resolvedExtraMarginRight = this._extraMarginRight + extraMarginRightAdjustment;

					// check if hit maximums

					if (resolvedExtraMarginLeft > this.AutoExpandMarginMaximumValue)
					{
						resolvedExtraMarginLeft = this.AutoExpandMarginMaximumValue;
					}
					if (resolvedExtraMarginRight > this.AutoExpandMarginMaximumValue)
					{
						resolvedExtraMarginRight = this.AutoExpandMarginMaximumValue;
					}
					if (resolvedExtraMarginLeft < 0)
					{
						resolvedExtraMarginLeft = 0;
					}
					if (resolvedExtraMarginRight < 0)
					{
						resolvedExtraMarginRight = 0;
					}
				}

				Thickness adjustedMargins = new Thickness(
					origPaddingLeft + resolvedExtraMarginLeft,
					this.Padding.Top,
					origPaddingRight + resolvedExtraMarginRight,
					this.Padding.Bottom);

				// The net change in combined left and right padding. For example, current padding
				// 10 + 10 against trial padding 25 + 15 gives 20.
				double totalCtrlWidthDiff = adjustedMargins.Left - this.Padding.Left 
					+ adjustedMargins.Right - this.Padding.Right;
				Rect viewport = panel.Axis.GetContentViewport();
				double totalViewportWidth = viewport.Width;
				// The label span shrinks in proportion to the lost viewport width. With a viewport
				// of 400 and a change of 20, the ratio is 0.95, so a span of 30 becomes 28.5.
				double ratio = (totalViewportWidth - totalCtrlWidthDiff) / totalViewportWidth;
				double refSpanOverride = panel.GetLabelPositionSpan() * ratio;
				double candidateSpanAngle = this.GetCandidateAngle(refSpanOverride, panel, labelViewport, firstBounds, lastBounds);

				// The lower angle is accepted only if the narrower span yields the same candidate.
				if (candidateSpanAngle == candidateAngle)
				{
					return candidateAngle;
				}
				else
				{
					return refAngle;
				}
			}

			return candidateAngle;
		}

		// Returns 0, 45 or 90. A positive spanOverride replaces the panel's label spacing; callers
		// pass -1 to mean no override.
		private double GetCandidateAngle(double spanOverride, AxisLabelPanelBase panel, Rect labelViewport,
			Rect firstBounds, Rect lastBounds)
		{
			Rect refLargestBounds = panel.LargestUntruncatedBounds;
			double refSpan = panel.GetLabelPositionSpan();

			// override to support base adjustment from more resolved margin
			if (spanOverride > 0)
				refSpan = spanOverride;

			// if the labels already fit unrotated, no rotation is needed.
			if (refLargestBounds.Width < refSpan)
			{
				return 0;
			}

			// step 1. get bounds for a label at its own position and at the next label position
			double candidateAngle = 45;
			// The widest label box is placed at 0 and at one spacing further along, both at the
			// same height.
			Rect refZeroBounds = new Rect(0, refLargestBounds.Top,
				refLargestBounds.Width, refLargestBounds.Height);
			Rect refForwardBounds = new Rect(refSpan, refLargestBounds.Top,
				refLargestBounds.Width, refLargestBounds.Height);

			// step 2. rotate both by the candidate angle; if the next label's bounds
			// contain any corner of the first, they collide.
			Point[] refZeroBoundsPoints = panel.GetRotatedLabelBoundsPoints(refZeroBounds,
				candidateAngle);
			Point[] refForwardBoundsPoints = panel.GetRotatedLabelBoundsPoints(refForwardBounds,
				candidateAngle);

			// The flag stays true when no corner of the first rotated box lies inside the next
			// one, meaning 45 degrees is enough; any corner inside means a collision, and the
			// result becomes 90.
			bool foundResidual = true;
			for (int i = 0; i < refZeroBoundsPoints.Length; i++)
			{
				if (Infragistics.PolygonUtil.PolygonArrayContainsPoint(
					refForwardBoundsPoints, refZeroBoundsPoints[i]))
				{
					foundResidual = false;
					break;
				}
			}

			if (! foundResidual)
			{
				candidateAngle = 90;
			}

		return candidateAngle;
		}

		// Runs two rounds of label invalidation, non-animated axis rendering and FlushInternal.
		// The second round renders again after IsMarginAutoExpanded is cleared, so labels are laid
		// out against the padding and angle that the first round produced.
		private void FlushAutoChanges()
		{
			for (int ai = 0; ai < this.Axes.Count; ai++)
			{
				this.Axes[ai].MustInvalidateLabels = true;
				this.Axes[ai].RenderAxis(false);
			}
			FlushInternal(true, false, false);
			this.IsMarginAutoExpanded = false;

			for (int ai = 0; ai < this.Axes.Count; ai++)
			{
				this.Axes[ai].MustInvalidateLabels = true;
				this.Axes[ai].RenderAxis(false);
			}
			FlushInternal(true, false, false);
		}

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		
		public Brush DefaultAxisStroke
		{
			get
			{
				// A change makes every axis recompute its actual brushes, so axes without their
				// own stroke pick up the new default.
				return (Brush)this.GetValue(DefaultAxisStrokeProperty);
			}
			set
			{
				this.SetValue(DefaultAxisStrokeProperty, value);
			}
		} // DefaultAxisStroke
		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		
		public Brush DefaultAxisMajorStroke
		{
			get
			{
				// Treated like DefaultAxisStroke: a change refreshes every axis's actual brushes.
				return (Brush)this.GetValue(DefaultAxisMajorStrokeProperty);
			}
			set
			{
				this.SetValue(DefaultAxisMajorStrokeProperty, value);
			}
		} // DefaultAxisMajorStroke
		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		
		public Brush DefaultAxisMinorStroke
		{
			get
			{
				// Treated like DefaultAxisStroke: a change refreshes every axis's actual brushes.
				return (Brush)this.GetValue(DefaultAxisMinorStrokeProperty);
			}
			set
			{
				this.SetValue(DefaultAxisMinorStrokeProperty, value);
			}
		} // DefaultAxisMinorStroke

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public Brush DefaultPlotAreaBorderBrush
		{
			get
			{
				// Used only when PlotAreaBorderBrush is null and at least one series is a scatter
				// series.
				return (Brush)this.GetValue(DefaultPlotAreaBorderBrushProperty);
			}
			set
			{
				this.SetValue(DefaultPlotAreaBorderBrushProperty, value);
			}
		} // DefaultPlotAreaBorderBrush

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		[LogicalChildren]
		[WFSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[JsonAPITreatAsCollection]
		[DontObfuscate]
		[WidgetDependencyProperty(false)]
		public AxisCollection Axes
		{
			// Always returns the same collection instance created with the chart; there is no
			// setter.
			get
			{
				return this._axes;
			}
		}		

		// Removed axes are fully detached: provider and viewer are cleared, the data source, view
		// entry, range handler and label panel are removed, and any series bound to them redraw.
		// Added axes receive the current sync link, this viewer, a view slot, a range handler and
		// a label panel. A replace touches both lists.
		[Unowned]
		void Axes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				foreach (Axis axis in e.OldItems)
				{
					if (axis != null)
					{
						axis.FastItemsSourceProvider = null;
						axis.SeriesViewer = null;
						this.RemoveDataSource(axis);
						this.View.RemoveAxis(axis);
						axis.RangeChanged -= new AxisRangeChangedEventHandler(Axis_RangeChanged);
						this.View.RemoveLabelPanel(axis);

						// bugid: 139032
						if (axis.Series != null)
						{
							foreach (Series series in axis.DirectSeries())
							{
								series.RenderSeries(false);
							}
				}
			}
		}
				// Removing the last axis resets zoom, so an empty chart keeps no stale window.
				if (this.Axes.Count == 0)
					this.ResetZoom();
		}
			if (e.NewItems != null)
			{
				foreach (Axis axis in e.NewItems)
				{
					if (axis != null)
					{
						axis.FastItemsSourceProvider = this.ActualSyncLink;
						axis.SeriesViewer = this;
						this.View.AttachAxis(axis);
						axis.RangeChanged += new AxisRangeChangedEventHandler(Axis_RangeChanged);
						this.View.AddLabelPanel(axis);
					}
				}
			}
			// Any change to the axes may alter the thumbnail, so it is flagged once per event.
			this.NotifyThumbnailAppearanceChanged();
		}

		// Handles a clear: it walks the axes still in the collection and detaches each the same
		// way a removal does, resetting zoom for each one. It then redraws each affected series
		// once.
		[Unowned]
		void Axes_CollectionResetting(object sender, EventArgs e)
		{
			// bugid: 139032
			List<Series> matchingSeries = new List<Series>();
			// Series from the axes and from the chart are merged without duplicates, so a series
			// bound to several axes is redrawn only once.
			foreach (Axis axis in this.Axes)
			{
				if (axis.Series != null)
				{
					foreach (Series series in axis.DirectSeries())
					{
						if (! matchingSeries.Contains(series))
							matchingSeries.Add(series);
					}
				}

				axis.FastItemsSourceProvider = null;
				axis.SeriesViewer = null;
				this.RemoveDataSource(axis);
				this.View.RemoveAxis(axis);
				axis.RangeChanged -= new AxisRangeChangedEventHandler(Axis_RangeChanged);
				this.View.RemoveLabelPanel(axis);
				this.ResetZoom();
			}

			foreach (Series series in this.Series)
			{
				if (! matchingSeries.Contains(series))
					matchingSeries.Add(series);
			}

			foreach (Series series in matchingSeries)
			{
				series.RenderSeries(false);
			}
		}

		// Reacts to an axis range change by refreshing the axis and its crossing axis, redrawing
		// the series bound to it with thumbnails marked dirty, and redrawing value overlays that
		// use it. Finally it refreshes other axes that cross it.
		[Weak]
		void Axis_RangeChanged(object sender, AxisRangeChangedEventArgs args)
		{
			Axis axis = sender as Axis;

			if (axis == null) return;

			this.NotifyThumbnailAppearanceChanged();

			if (axis.CrossingAxis != null) axis.CrossingAxis.Refresh();
			axis.Refresh();

			// Category axes always animate, whatever AnimateSeriesWhenAxisRangeChanges says.
			bool animate = this.AnimateSeriesWhenAxisRangeChanges;
			if (axis is CategoryAxisBase) // #6836
				animate = true;
			foreach (Series series in axis.DirectSeries())
			{
				series.ThumbnailDirty = true;
				this.NotifyThumbnailAppearanceChanged();
				series.RenderSeries(animate);
			}

			if (axis.SeriesViewer != null)
			{
				foreach (Series s in axis.SeriesViewer.Series)
				{
					// Value overlays are checked across every series of the owning viewer, not
					// only the axis' direct series.
					XamDataChart.OnValueOverlayRangeChanged(axis, animate, s);
					}
				}

			// refresh the axes that cross this axis.
			foreach (Axis otherAxis in this.Axes)
			{
				if (otherAxis != axis && otherAxis.CrossingAxis != null && otherAxis.CrossingAxis == axis)
					otherAxis.Refresh();
			}
		}

		// Series that are not value overlays are ignored. An overlay redraws when it uses the
		// changed axis directly, or when its angle axis is a NumericAngleAxis paired with the
		// changed axis as its RadiusAxis.
		static void OnValueOverlayRangeChanged(Axis targetAxis, bool animate, Series series)
		{
			ValueOverlay overlay = series as ValueOverlay;
			if (overlay != null)
			{
				if (overlay.Axis == targetAxis)
				{
					overlay.RenderSeries(animate);
				}
				else if (overlay.Axis is NumericAngleAxis && ((NumericAngleAxis)overlay.Axis).RadiusAxis == targetAxis)
				overlay.RenderSeries(animate);
		}
		}

		protected override AutomationPeer OnCreateAutomationPeer()
		{
			// Supplies the chart-specific automation peer to UI Automation.
			return new XamDataChartAutomationPeer(this);
		}

		// After the base switches links, every axis is pointed at ActualSyncLink rather than at
		// the newLink argument, and re-bound to this viewer.
		internal override void UpdateSyncLink(SyncLink oldLink, SyncLink newLink)
		{

			// bugid: 196231
			base.UpdateSyncLink(oldLink, newLink);

			if (this.Axes == null) return;

			FastItemsSourceProvider newSyncLink =
				this.ActualSyncLink;

			foreach (Axis axis in this.Axes)
			{
				axis.FastItemsSourceProvider = newSyncLink;
				axis.SeriesViewer = this;
			}
		}

		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public int GridZIndex
		{
			// The grid is stacked at 2 when GridMode is BeforeSeries and at 1 otherwise, always
			// the opposite of SeriesZIndex, so the grid draws over the series only in
			// BeforeSeries.
			get
			{
				if (GridMode != GridMode.BeforeSeries)
					return 1;
return 2; }
		}

		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public int SeriesZIndex
		{
			// Mirror of GridZIndex: 1 in BeforeSeries, 2 in every other mode.
			get
			{
				if (GridMode != GridMode.BeforeSeries)
					return 2;
return 1; }
		}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected internal override FontInfo GetFontInfo()
		{
			// Returns the same FontInfo object every time, refreshed from the current font
			// properties, so a caller holding an earlier result sees its values change on the next
			// call.
			if (this._fontInfo == null)
				this._fontInfo = new FontInfo();

			this._fontInfo.FontFamily = this.FontFamily;
			this._fontInfo.FontSize = this.FontSize;
			this._fontInfo.FontStyle = this.FontStyle;
			this._fontInfo.FontStretch = this.FontStretch;
			this._fontInfo.FontWeight = this.FontWeight;
			return this._fontInfo;
		}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected internal override void UpdateActualPlotAreaBorderBrush()
		{
			// An explicit PlotAreaBorderBrush wins. Otherwise the default brush applies only when
			// some series is a scatter series, and the result is null when none is.
			Brush brush = this.PlotAreaBorderBrush;
			if (brush == null)
			{
				if (this.Series.Any(series => series.IsScatter)
					)
				{
					brush = this.DefaultPlotAreaBorderBrush;
				}
			}

			this.ActualPlotAreaBorderBrush = brush;
		}
		// True when IsSquare is set or when any polar or radial series or axis is present.
		internal override bool EffectiveIsSquare()
		{
			if (IsSquare) return true;

			return HasPolarOrRadial();
		}

		// Checks series first, then axes, and stops at the first match.
		private bool HasPolarOrRadial()
		{
			for (int si = 0; si < this.Series.Count; si++)
			{
				if (this.Series[si].IsRadial ||
					this.Series[si].IsPolar)
					return true;
			}

			for (int ai = 0; ai < this.Axes.Count; ai++)
			{
				if (this.Axes[ai].IsAngular ||
					this.Axes[ai].IsRadial)
					return true;
			}

			return false;
		}

		// The chart always uses XamDataChartView, which the GridMode case in
		// PropertyUpdatedOverride casts to.
		protected override SeriesViewerView CreateView()
		{
			return new XamDataChartView(this);
			}

		protected override void OnViewCreated(SeriesViewerView view)
		{
			// The typed reference is stored after the base has finished its own setup of the view.
			base.OnViewCreated(view);
			this.ChartView = (XamDataChartView)view;
			}

		// Typed view reference; it stays null until OnViewCreated runs.
		[TSSuppressSynthesizedInitializer]
		internal XamDataChartView ChartView { get; set; }

		// Axis labels are invalidated and rendered without animation before the base refreshes the
		// rest of the content.
		protected internal override void RefreshAllContentAfterTiledZoom()
		{
			for (int i = 0; i < this._axes.Count; i++)
			{
				this._axes[i].MustInvalidateLabels = true;
				this._axes[i].RenderAxis(false);
		}

			base.RefreshAllContentAfterTiledZoom();
	}

		#region PlotAreaBackgroundContent

		/// <summary>
		/// Gets or sets an element to be used as plot area background.
		/// </summary>
		[SuppressWidgetMember]
		public FrameworkElement PlotAreaBackgroundContent
		{
			// No case in PropertyUpdatedOverride handles this property; a change is only raised.
			get
			{
				return (FrameworkElement)this.GetValue(PlotAreaBackgroundContentProperty);
			}
			set
			{
				this.SetValue(PlotAreaBackgroundContentProperty, value);
			}
		}

		internal const string PlotAreaBackgroundContentPropertyName = "PlotAreaBackgroundContent";

		/// <summary>
		/// Identifies the PlotAreaBackgroundContent dependency property.
		/// </summary>
		public static readonly DependencyProperty PlotAreaBackgroundContentProperty =
			DependencyProperty.Register(PlotAreaBackgroundContentPropertyName,
			typeof(FrameworkElement), typeof(XamDataChart), new PropertyMetadata(null, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(PlotAreaBackgroundContentPropertyName, e.OldValue, e.NewValue);
			}));
		#endregion // PlotAreaBackgroundContent

		#region ActualPlotAreaMargin

		/// <summary>
		/// Returns the name of the "ActualPlotAreaMarginLeft" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal static string ActualPlotAreaMarginLeftPropertyName = "ActualPlotAreaMarginLeft";

		// Written only by OnPlotAreaMarginsChanged through the private setter, which marks the
		// margins mutated and raises a change only when the value differs.
		private double _actualPlotAreaMarginLeft;

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public double ActualPlotAreaMarginLeft
		{
			get
			{
				return this._actualPlotAreaMarginLeft;
			}
			private set
			{
				double oldValue = this._actualPlotAreaMarginLeft;
				this._actualPlotAreaMarginLeft = value;

				if (this._actualPlotAreaMarginLeft != oldValue)
				{
					this._plotAreaMarginMutated = true;
					RaisePropertyChanged(ActualPlotAreaMarginLeftPropertyName, oldValue,
						this._actualPlotAreaMarginLeft);
				}
			}
		}

		/// <summary>
		/// Returns the name of the "ActualPlotAreaMarginTop" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal static string ActualPlotAreaMarginTopPropertyName = "ActualPlotAreaMarginTop";

		// Top margin, with the same compare-then-mark setter as the left margin.
		private double _actualPlotAreaMarginTop;

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public double ActualPlotAreaMarginTop
		{
			get
			{
				return this._actualPlotAreaMarginTop;
			}
			private set
			{
				double oldValue = this._actualPlotAreaMarginTop;
				this._actualPlotAreaMarginTop = value;

				if (this._actualPlotAreaMarginTop != oldValue)
				{
					this._plotAreaMarginMutated = true;
					RaisePropertyChanged(ActualPlotAreaMarginTopPropertyName, oldValue,
						this._actualPlotAreaMarginTop);
				}
			}
		}




		/// <summary>
		/// Returns the name of the "ActualPlotAreaMarginRight" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal static string ActualPlotAreaMarginRightPropertyName = "ActualPlotAreaMarginRight";

		// Right margin, with the same compare-then-mark setter.
		private double _actualPlotAreaMarginRight;

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public double ActualPlotAreaMarginRight
		{
			get
			{
				return this._actualPlotAreaMarginRight;
			}
			private set
			{
				double oldValue = this._actualPlotAreaMarginRight;
				this._actualPlotAreaMarginRight = value;

				if (this._actualPlotAreaMarginRight != oldValue)
				{
					this._plotAreaMarginMutated = true;
					RaisePropertyChanged(ActualPlotAreaMarginRightPropertyName, oldValue,
						this._actualPlotAreaMarginRight);
				}
			}
		}

		/// <summary>
		/// Returns the name of the "ActualPlotAreaMarginBottom" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal static string ActualPlotAreaMarginBottomPropertyName = "ActualPlotAreaMarginBottom";

		// Bottom margin, with the same compare-then-mark setter.
		private double _actualPlotAreaMarginBottom;

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public double ActualPlotAreaMarginBottom
		{
			get
			{
				return this._actualPlotAreaMarginBottom;
			}
			private set
			{
				double oldValue = this._actualPlotAreaMarginBottom;
				this._actualPlotAreaMarginBottom = value;

				if (this._actualPlotAreaMarginBottom != oldValue)
				{
					this._plotAreaMarginMutated = true;
					RaisePropertyChanged(ActualPlotAreaMarginBottomPropertyName, oldValue,
						this._actualPlotAreaMarginBottom);
				}
			}
		}
		#endregion // ActualPlotAreaMargin

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		internal const string ComputedPlotAreaMarginModePropertyName = "ComputedPlotAreaMarginMode";

		/// <summary>
		/// Identifies the <see cref="ComputedPlotAreaMarginMode"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ComputedPlotAreaMarginModeProperty =
			DependencyProperty.Register(ComputedPlotAreaMarginModePropertyName,
			typeof(ComputedPlotAreaMarginMode), typeof(XamDataChart),
			new PropertyMetadata(ComputedPlotAreaMarginMode.Auto, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(ComputedPlotAreaMarginModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		[WidgetDefaultStringAttribute("auto")]		
		public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
		{
			// Auto, the default, leaves NaN sides at zero; Series fills them from the per-side
			// maximum of series requests.
			get
			{
				return (ComputedPlotAreaMarginMode)this.GetValue(ComputedPlotAreaMarginModeProperty);
			}
			set
			{
				this.SetValue(ComputedPlotAreaMarginModeProperty, value);
			}
		} // ComputedPlotAreaMarginMode

		/// <summary>
		/// Returns the name of the "SeriesPlotAreaMarginHorizontalMode" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string SeriesPlotAreaMarginHorizontalModePropertyName = "SeriesPlotAreaMarginHorizontalMode";

		/// <summary>
		/// Identifies the <see cref="SeriesPlotAreaMarginHorizontalMode"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty SeriesPlotAreaMarginHorizontalModeProperty =
			DependencyProperty.Register(SeriesPlotAreaMarginHorizontalModePropertyName,
			typeof(SeriesPlotAreaMarginHorizontalMode), typeof(XamDataChart),
			new PropertyMetadata(SeriesPlotAreaMarginHorizontalMode.Auto, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(SeriesPlotAreaMarginHorizontalModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		[WidgetDefaultStringAttribute("auto")]
		public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
		{
			// Stored and raised only; the actual horizontal mode is folded from the series' own
			// requests in ResolveSeriesPlotAreaMarginHorizontalMode.
			get
			{
				return (SeriesPlotAreaMarginHorizontalMode)this.GetValue(SeriesPlotAreaMarginHorizontalModeProperty);
			}
			set
			{
				this.SetValue(SeriesPlotAreaMarginHorizontalModeProperty, value);
			}
		} // SeriesPlotAreaMarginHorizontalMode

		/// <summary>
		/// Returns the name of the "SeriesPlotAreaMarginVerticalMode" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string SeriesPlotAreaMarginVerticalModePropertyName = "SeriesPlotAreaMarginVerticalMode";

		/// <summary>
		/// Identifies the <see cref="SeriesPlotAreaMarginVerticalMode"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty SeriesPlotAreaMarginVerticalModeProperty =
			DependencyProperty.Register(SeriesPlotAreaMarginVerticalModePropertyName,
			typeof(SeriesPlotAreaMarginVerticalMode), typeof(XamDataChart),
			new PropertyMetadata(SeriesPlotAreaMarginVerticalMode.Auto, (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(SeriesPlotAreaMarginVerticalModePropertyName, e.OldValue, e.NewValue);
			}));

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		[WidgetDefaultStringAttribute("auto")]
		public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
		{
			// Stored and raised only; the actual vertical mode is folded from the series' requests
			// in ResolveSeriesPlotAreaMarginVerticalMode.
			get
			{
				return (SeriesPlotAreaMarginVerticalMode)this.GetValue(SeriesPlotAreaMarginVerticalModeProperty);
			}
			set
			{
				this.SetValue(SeriesPlotAreaMarginVerticalModeProperty, value);
			}
		} // SeriesPlotAreaMarginVerticalMode

		#region PlotAreaMargin

		/// <summary>
		/// Returns the name of the "PlotAreaMargin" property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Gets the property name for use in code.
		/// </para>
		/// </remarks>
		internal const string PlotAreaMarginPropertyName = "PlotAreaMargin";

		/// <summary>
		/// Identifies the <see cref="PlotAreaMargin"/> dependency property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Use this as a convenient identifier when binding properties to use in code.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty PlotAreaMarginProperty =
			DependencyProperty.Register(PlotAreaMarginPropertyName, typeof(Thickness), typeof(XamDataChart),
			new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) =>
			{
				((XamDataChart)sender).RaisePropertyChanged(PlotAreaMarginPropertyName, e.OldValue, e.NewValue);
			}));

		/// <MetaDataVisibilityLevel>Basic</MetaDataVisibilityLevel>
		public Thickness PlotAreaMargin
		{
			// Each side is independent, and the default has NaN on every side, meaning every side
			// is resolved from the computed margin.
			get
			{
				return (Thickness)this.GetValue(PlotAreaMarginProperty);
			}
			set
			{
				this.SetValue(PlotAreaMarginProperty, value);
			}
		} // PlotAreaMargin

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected double PlotAreaMarginLeft
		{
			// The four side readers simply expose PlotAreaMargin so OnPlotAreaMarginsChanged can
			// test each side for NaN.
			get
			{
				return this.PlotAreaMargin.Left;
			}
		}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected double PlotAreaMarginTop
		{
			get
			{ return this.PlotAreaMargin.Top; }
		}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected double PlotAreaMarginRight
		{
			get
			{
				return this.PlotAreaMargin.Right;
			}
		}

		/// <MetaDataVisibilityLevel>Internal</MetaDataVisibilityLevel>
		protected double PlotAreaMarginBottom
		{
			get
			{ return this.PlotAreaMargin.Bottom; }
		}



		// Insets the viewport by the actual margins. The base result is computed but not used.
		// Rect.Empty is returned for an empty viewport, for all-zero margins, or when the margins
		// fill the viewport. For example, (0, 0, 400, 300) with margins (10, 5, 20, 15) gives (10,
		// 5, 370, 280).
		protected override Rect ComputeEffectiveViewport(Rect viewportRect)
		{
			base.ComputeEffectiveViewport(viewportRect);

			if (viewportRect.IsEmpty)
				return Rect.Empty;

			if (this.ActualPlotAreaMarginLeft == 0 &&
				this.ActualPlotAreaMarginTop == 0 &&
				this.ActualPlotAreaMarginRight == 0 &&
				this.ActualPlotAreaMarginBottom == 0)
				return Rect.Empty;

			if (this.ActualPlotAreaMarginLeft + this.ActualPlotAreaMarginRight >= viewportRect.Width ||
				this.ActualPlotAreaMarginTop + this.ActualPlotAreaMarginBottom >= viewportRect.Height)
				return Rect.Empty;

			return new Rect(viewportRect.Left + this.ActualPlotAreaMarginLeft,
				viewportRect.Top + this.ActualPlotAreaMarginTop,
				viewportRect.Width - this.ActualPlotAreaMarginLeft - this.ActualPlotAreaMarginRight,
				viewportRect.Height - this.ActualPlotAreaMarginTop - this.ActualPlotAreaMarginBottom);
			}

		// The effective viewport is used only when it lies fully inside the viewport. In every
		// other case, including an empty effective viewport, the full viewport is returned.
		internal override Rect GetSafeViewportForInitialZoom()
		{
			Rect viewportRect = this.ViewportRect;
			Rect windowRect = this.WindowRect;
			Rect cachedViewport = this.EffectiveViewport;

			if (cachedViewport.IsEmpty || viewportRect.IsEmpty)
				return viewportRect;

			if (cachedViewport.Contains(viewportRect))
				return viewportRect;

			if (viewportRect.Contains(cachedViewport))
				return cachedViewport;

			return viewportRect;
			}
		#endregion

		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		public Infragistics.Controls.Charts.VisualData.ChartVisualData ExportVisualData()
		{
			// Delegates to the lazily created manager and casts its result to ChartVisualData.
			return (Infragistics.Controls.Charts.VisualData.ChartVisualData)
				this.DataChartVisualDataManager.ExportVisualData(this);
			}

		#region Internal implementation

		// Created through DVContainer on first access. The lambda supplies the message to use when
		// no implementation can be created.
		internal IDataChartVisualDataManager DataChartVisualDataManager
		{
			get
			{
				if (this._dataChartVisualDataManager == null)
				{
					this._dataChartVisualDataManager = (IDataChartVisualDataManager)DVContainer.Instance.CreateInstance(typeof(IDataChartVisualDataManager), () => 
					{ 
						return SRP.DataChart_VisualDataNotLoaded; 
					});
				}
				return this._dataChartVisualDataManager;
			}
		}

		// Freezes each axis extent at its current label panel extent, or at 50 when that extent is
		// NaN, so tiled zoom does not resize the axes.
		protected internal override void PrepareAxesForTiledZoom()
		{
			base.PrepareAxesForTiledZoom();

			for (int i = 0; i < this.Axes.Count; i++)
			{
				Axis axis = this.Axes[i];
				double axisExtent = 50;
				if (!double.IsNaN(axis.LabelPanel.Extent))
				{
					axisExtent = axis.LabelPanel.Extent;
				}
				axis.ExtentOverride = axisExtent;
			}
		}

		// Releases the frozen extents by setting them back to NaN, then relayouts and renders each
		// axis without animation.
		protected internal override void ReleaseAxesFromTiledZoom()
		{
			base.ReleaseAxesFromTiledZoom();

			for (int i = 0; i < this.Axes.Count; i++)
			{
				Axis axis = this.Axes[i];
				axis.ExtentOverride = double.NaN;
				axis.MustInvalidateLabels = true;
				axis.RenderAxis(false);
			}
		}

		// Asks every series for the axis that matches the given one. The list keeps one entry per
		// series that has a match, so the same axis can appear more than once.
		internal List<Axis> FindMatchingAxes(Axis axis)
		{
			List<Axis> matchingAxes = new List<Axis>();
			foreach (Series series in this.Series)
			{
				Axis matchingAxis = series.GetMatchingAxis(axis);
				if (matchingAxis != null)
					matchingAxes.Add(matchingAxis);
			}
			return matchingAxes;
		}

		#endregion Internal implementation
		}
}
