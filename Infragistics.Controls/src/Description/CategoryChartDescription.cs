using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Drawing;
using System.ComponentModel;
using System.Linq.Expressions;
using Infragistics.Documents.Report.Text;
using Infragistics.Documents.Report.Document;
using Infragistics.Documents.Report;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Documents;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Primitives;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A class containing metadata needed for the Describer tool for creating description JSON strings for XamCategoryChart.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class CategoryChartDescription: XYChartDescription
	{
		private string _tooltipTemplateRef;
		private string _width;
		private string _height;
		private string _background;
		private int _transitionInDuration;
		private int _transitionOutDuration;
		private string _transitionInEasingFunctionRef;
		private string _transitionOutEasingFunctionRef;
		private string _chartType;
		private string _markerCollisionAvoidance;
		private bool _isSplineShapePartOfRange;
		private bool _isTransitionInEnabled;
		private string _transitionInMode;
		private string _transitionInSpeedType;
		private double _xAxisInterval;
		private double _xAxisMinorInterval;
		private double _xAxisGap;
		private double _xAxisMinimumGapSize;
		private double _xAxisMaximumGap;
		private double _xAxisOverlap;
		private double _yAxisInterval;
		private string _autoMarginAndAngleUpdateMode;
		private bool _shouldAutoExpandMarginForInitialLabels;
		private bool _shouldConsiderAutoRotationForInitialLabels;
		private double _autoExpandMarginExtraPadding;
		private double _autoExpandMarginMaximumValue;
		private bool _yAxisFavorLabellingScaleEnd;
		private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
		private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
		private string _yAxisAutoRangeBufferMode;
		private bool _yAxisIsLogarithmic;
		private int _yAxisLogarithmBase;
		private double _yAxisMinimumValue;
		private double _yAxisMaximumValue;
		private double _yAxisMinorInterval;
		private string[] _negativeBrushes;
		private string[] _negativeOutlines;
		private bool _yAxisAbbreviateLargeNumbers;
		private double _xAxisZoomMaximumCategoryRange;
		private double _xAxisZoomMaximumItemSpan;
		private double _xAxisZoomToCategoryRange;
		private double _xAxisZoomToCategoryStart;
		private double _xAxisZoomToItemSpan;
		private bool _isCategoryHighlightingEnabled;
		private bool _isItemHighlightingEnabled;

		/// <summary>
		/// A reference to a template used for displaying the tooltip for a chart item.
		/// </summary>
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef { get { return _tooltipTemplateRef; } set { _tooltipTemplateRef = value; MarkDirty("TooltipTemplateRef"); } }
		/// <summary>
		/// Represents width of control XamCategoryChart
		/// </summary>
		public string Width { get { return _width; }	set { _width = value; MarkDirty("Width"); } }
		/// <summary>
		/// Represents height of control XamCategoryChart
		/// </summary>
		public string Height { get { return _height; }	set { _height = value; MarkDirty("Height"); } }
		/// <summary>
		/// Brush to use when drawing background.
		/// </summary>
		public string Background { get { return _background; }	set { _background = value; MarkDirty("Background"); } }

		/// <summary>
		/// CategoryChartDescription
		/// </summary>
		public CategoryChartDescription()
		{

		}
		/// <summary>
		/// Duration in milliseconds of the transition in animation when the data is bound.
		/// </summary>
		[ClientName("transitionInDuration")]
		public int TransitionInDuration { get { return _transitionInDuration; }	set { _transitionInDuration = value; MarkDirty("TransitionInDuration"); } }
		/// <summary>
		/// Duration in milliseconds of the transition out animation when the data is removed.
		/// </summary>
		[ClientName("transitionOutDuration")]
		public int TransitionOutDuration { get { return _transitionOutDuration; }	set { _transitionOutDuration = value; MarkDirty("TransitionOutDuration"); } }
		/// <summary>
		/// Easing function used for the transition in animation when the data is bound.
		/// </summary>
		[ClientName("transitionInEasingFunctionRef")]
		public string TransitionInEasingFunctionRef { get { return _transitionInEasingFunctionRef; } set { _transitionInEasingFunctionRef = value; MarkDirty("TransitionInEasingFunctionRef"); } }
		/// <summary>
		/// Easing function used for the transition out animation when the data is removed.
		/// </summary>
		[ClientName("transitionOutEasingFunctionRef")]
		public string TransitionOutEasingFunctionRef { get { return _transitionOutEasingFunctionRef; } set { _transitionOutEasingFunctionRef = value; MarkDirty("TransitionOutEasingFunctionRef"); } }
		/// <summary>
		/// The type of chart to be displayed.
		/// </summary>
		[ClientName("chartType")]
		public string ChartType { get { return _chartType; } set { _chartType = value; MarkDirty("ChartType"); } }
		/// <summary>
		/// Gets or sets a value indicating what strategy to use when detecting and handling markers that would otherwise overlap.
		/// </summary>
		[ClientName("markerCollisionAvoidance")]
		public string MarkerCollisionAvoidance { get { return _markerCollisionAvoidance; } set { _markerCollisionAvoidance = value; MarkDirty("MarkerCollisionAvoidance"); } }
		/// <summary>
		/// Gets or sets a value indicating whether the spline shape is considered part of the actual range of data shown by the spline range area ChartType.
		/// </summary>
		[ClientName("isSplineShapePartOfRange")]
		public bool IsSplineShapePartOfRange { get { return _isSplineShapePartOfRange; } set { _isSplineShapePartOfRange = value; MarkDirty("IsSplineShapePartOfRange"); } }
		/// <summary>
		/// Gets or sets whether the transition in animation is enabled.
		/// </summary>
		[ClientName("isTransitionInEnabled")]
		public bool IsTransitionInEnabled { get { return _isTransitionInEnabled; } set { _isTransitionInEnabled = value; MarkDirty("IsTransitionInEnabled"); } }
		/// <summary>
		/// Gets or sets the mode to transition in from when the chart data is bound.
		/// </summary>
		[ClientName("transitionInMode")]
		public string TransitionInMode { get { return _transitionInMode; } set { _transitionInMode = value; MarkDirty("TransitionInMode"); } }
		/// <summary>
		/// Gets or sets how the chart inherently determines the speed of items during the transition in animation.
		/// </summary>
		[ClientName("transitionInSpeedType")]
		public string TransitionInSpeedType { get { return _transitionInSpeedType; } set { _transitionInSpeedType = value; MarkDirty("TransitionInSpeedType"); } }
		/// <summary>
		/// Gets or sets the value to use as the profile: frequency.
		/// </summary>
		[ClientName("xAxisInterval")]
		public double XAxisInterval { get { return _xAxisInterval; } set { _xAxisInterval = value; MarkDirty("XAxisInterval"); } }
		/// <summary>
		/// Gets or sets the value with which to update the MinorIntervalTransition value every time the RealMinorInterval property is set.
		/// </summary>
		[ClientName("xAxisMinorInterval")]
		public double XAxisMinorInterval { get { return _xAxisMinorInterval; } set { _xAxisMinorInterval = value; MarkDirty("XAxisMinorInterval"); } }
		/// <summary>
		/// Gets or sets the spacing between category items for the X-axis. The Gap value is specified as a proportion of the CategoryAxisBreadth value.
		/// </summary>
		[ClientName("xAxisGap")]
		public double XAxisGap { get { return _xAxisGap; } set { _xAxisGap = value; MarkDirty("XAxisGap"); } }
		/// <summary>
		/// Gets or sets the minimum gap size between category items for the X-axis, measured in pixels.
		/// </summary>
		[ClientName("xAxisMinimumGapSize")]
		public double XAxisMinimumGapSize { get { return _xAxisMinimumGapSize; } set { _xAxisMinimumGapSize = value; MarkDirty("XAxisMinimumGapSize"); } }
		/// <summary>
		/// Gets or sets the maximum gap size between category items for the X-axis, measured in pixels.
		/// </summary>
		[ClientName("xAxisMaximumGap")]
		public double XAxisMaximumGap { get { return _xAxisMaximumGap; } set { _xAxisMaximumGap = value; MarkDirty("XAxisMaximumGap"); } }
		/// <summary>
		/// Gets or sets the spacing between data points that belong to different CategorySeries, measured as a proportion of the CategoryAxisBreadth value.
		/// </summary>
		[ClientName("xAxisOverlap")]
		public double XAxisOverlap { get { return _xAxisOverlap; } set { _xAxisOverlap = value; MarkDirty("XAxisOverlap"); } }
		/// <summary>
		/// Gets or sets the value to use as the profile: frequency.
		/// </summary>
		[ClientName("yAxisInterval")]
		public double YAxisInterval { get { return _yAxisInterval; } set { _yAxisInterval = value; MarkDirty("YAxisInterval"); } }
		/// <summary>
		/// Gets or sets a value that determines in what circumstances the chart will automatically update the margins, label angles, and visibility of the axes to accommodate the labels in the axes.
		/// </summary>
		[ClientName("autoMarginAndAngleUpdateMode")]
		public string AutoMarginAndAngleUpdateMode { get { return _autoMarginAndAngleUpdateMode; } set { _autoMarginAndAngleUpdateMode = value; MarkDirty("AutoMarginAndAngleUpdateMode"); } }
		/// <summary>
		/// Gets or sets whether the chart should automatically change the margins of the chart to accommodate the labels.
		/// </summary>
		[ClientName("shouldAutoExpandMarginForInitialLabels")]
		public bool ShouldAutoExpandMarginForInitialLabels { get { return _shouldAutoExpandMarginForInitialLabels; } set { _shouldAutoExpandMarginForInitialLabels = value; MarkDirty("ShouldAutoExpandMarginForInitialLabels"); } }
		/// <summary>
		/// Gets or sets whether the chart should expand the relevant margins to the angled bounding boxes of the labels if the angles are determined through AutoLabelRotation to accommodate the labels.
		/// </summary>
		[ClientName("shouldConsiderAutoRotationForInitialLabels")]
		public bool ShouldConsiderAutoRotationForInitialLabels { get { return _shouldConsiderAutoRotationForInitialLabels; } set { _shouldConsiderAutoRotationForInitialLabels = value; MarkDirty("ShouldConsiderAutoRotationForInitialLabels"); } }
		/// <summary>
		/// Gets or sets the maximum amount of extra size that the chart can add to its auto size margins.
		/// </summary>
		[ClientName("autoExpandMarginExtraPadding")]
		public double AutoExpandMarginExtraPadding { get { return _autoExpandMarginExtraPadding; } set { _autoExpandMarginExtraPadding = value; MarkDirty("AutoExpandMarginExtraPadding"); } }
		/// <summary>
		/// Gets or sets a maximum value that auto-assigned chart margin values cannot exceed.
		/// </summary>
		[ClientName("autoExpandMarginMaximumValue")]
		public double AutoExpandMarginMaximumValue { get { return _autoExpandMarginMaximumValue; } set { _autoExpandMarginMaximumValue = value; MarkDirty("AutoExpandMarginMaximumValue"); } }
		/// <summary>
		/// Gets or sets a value that controls whether or not the scale will be placed directly at the end of the series instead of labeling it.
		/// </summary>
		[ClientName("yAxisFavorLabellingScaleEnd")]
		public bool YAxisFavorLabellingScaleEnd { get { return _yAxisFavorLabellingScaleEnd; } set { _yAxisFavorLabellingScaleEnd = value; MarkDirty("YAxisFavorLabellingScaleEnd"); } }
		/// <summary>
		/// Gets or sets a value that controls whether the axis' automatic interval would favor showing more category labels in the XAxis.
		/// </summary>
		[ClientName("xAxisEnhancedIntervalPreferMoreCategoryLabels")]
		public bool XAxisEnhancedIntervalPreferMoreCategoryLabels { get { return _xAxisEnhancedIntervalPreferMoreCategoryLabels; } set { _xAxisEnhancedIntervalPreferMoreCategoryLabels = value; MarkDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels"); } }
		/// <summary>
		/// Gets or sets a value that controls whether the axis' automatic interval would favor showing more category labels in the YAxis.
		/// </summary>
		[ClientName("yAxisEnhancedIntervalPreferMoreCategoryLabels")]
		public bool YAxisEnhancedIntervalPreferMoreCategoryLabels { get { return _yAxisEnhancedIntervalPreferMoreCategoryLabels; } set { _yAxisEnhancedIntervalPreferMoreCategoryLabels = value; MarkDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels"); } }
		/// <summary>
		/// Gets or sets a value that specifies how the YAxis should pad its MinimumValue and MaximumValue properties.
		/// </summary>
		[ClientName("yAxisAutoRangeBufferMode")]
		public string YAxisAutoRangeBufferMode { get { return _yAxisAutoRangeBufferMode; } set { _yAxisAutoRangeBufferMode = value; MarkDirty("YAxisAutoRangeBufferMode"); } }
		/// <summary>
		/// Gets or sets whether or not to consider the axis logarithmic.
		/// </summary>
		[ClientName("yAxisIsLogarithmic")]
		public bool YAxisIsLogarithmic { get { return _yAxisIsLogarithmic; } set { _yAxisIsLogarithmic = value; MarkDirty("YAxisIsLogarithmic"); } }
		/// <summary>
		/// Gets or sets whether the Floor to Top scale in the YAxis is Logarithmic.
		/// </summary>
		[ClientName("yAxisLogarithmBase")]
		public int YAxisLogarithmBase { get { return _yAxisLogarithmBase; } set { _yAxisLogarithmBase = value; MarkDirty("YAxisLogarithmBase"); } }
		/// <summary>
		/// Gets or sets the value to automatically consider as the minimum value in the YAxis.
		/// </summary>
		[ClientName("yAxisMinimumValue")]
		public double YAxisMinimumValue { get { return _yAxisMinimumValue; } set { _yAxisMinimumValue = value; MarkDirty("YAxisMinimumValue"); } }
		/// <summary>
		/// Gets or sets the value to automatically consider as the maximum value in the YAxis.
		/// </summary>
		[ClientName("yAxisMaximumValue")]
		public double YAxisMaximumValue { get { return _yAxisMaximumValue; } set { _yAxisMaximumValue = value; MarkDirty("YAxisMaximumValue"); } }
		/// <summary>
		/// Gets or sets the value with which to update the MinorIntervalTransition value every time the RealMinorInterval is set.
		/// </summary>
		[ClientName("yAxisMinorInterval")]
		public double YAxisMinorInterval { get { return _yAxisMinorInterval; } set { _yAxisMinorInterval = value; MarkDirty("YAxisMinorInterval"); } }
		/// <summary>
		/// Gets or sets a collection of brushes to apply to negative element in the chart.
		/// </summary>
		[ClientName("negativeBrushes")]
		public string[] NegativeBrushes { get { return _negativeBrushes; } set { _negativeBrushes = value; MarkDirty("NegativeBrushes"); } }
		/// <summary>
		/// Gets or sets a collection of brushes to apply to negative element outlines in the chart.
		/// </summary>
		[ClientName("negativeOutlines")]
		public string[] NegativeOutlines { get { return _negativeOutlines; } set { _negativeOutlines = value; MarkDirty("NegativeOutlines"); } }
		/// <summary>
		/// True to abbreviate large numbers by dividing them and adding an abbreviation.
		/// </summary>
		[ClientName("yAxisAbbreviateLargeNumbers")]
		public bool YAxisAbbreviateLargeNumbers { get { return _yAxisAbbreviateLargeNumbers; } set { _yAxisAbbreviateLargeNumbers = value; MarkDirty("YAxisAbbreviateLargeNumbers"); } }
		/// <summary>
		/// The largest number of categories that can currently be displayed in the XAxis before amax item span will be reached.
		/// </summary>
		[ClientName("xAxisZoomMaximumCategoryRange")]
		public double XAxisZoomMaximumCategoryRange { get { return _xAxisZoomMaximumCategoryRange; } set { _xAxisZoomMaximumCategoryRange = value; MarkDirty("XAxisZoomMaximumCategoryRange"); } }
		/// <summary>
		/// The smallest item span sparkline axes will ever be set to.
		/// </summary>
		[ClientName("xAxisZoomMaximumItemSpan")]
		public double XAxisZoomMaximumItemSpan { get { return _xAxisZoomMaximumItemSpan; } set { _xAxisZoomMaximumItemSpan = value; MarkDirty("XAxisZoomMaximumItemSpan"); } }
		/// <summary>
		/// The range to zoom the sparkline XAxis to as values between 0 AND 1 inclusive.
		/// </summary>
		[ClientName("xAxisZoomToCategoryRange")]
		public double XAxisZoomToCategoryRange { get { return _xAxisZoomToCategoryRange; } set { _xAxisZoomToCategoryRange = value; MarkDirty("XAxisZoomToCategoryRange"); } }
		/// <summary>
		/// The where the sparkline XAxis should begin to display items as a percent between in clusive range mapped between 0 AND 1 inclusive.
		/// </summary>
		[ClientName("xAxisZoomToCategoryStart")]
		public double XAxisZoomToCategoryStart { get { return _xAxisZoomToCategoryStart; } set { _xAxisZoomToCategoryStart = value; MarkDirty("XAxisZoomToCategoryStart"); } }
		/// <summary>
		/// Gets or sets the amount of items the chart would zoom into when HighlightedCategoryRange is between from 0 to 1 exclusive.
		/// </summary>
		[ClientName("xAxisZoomToItemSpan")]
		public double XAxisZoomToItemSpan { get { return _xAxisZoomToItemSpan; } set { _xAxisZoomToItemSpan = value; MarkDirty("XAxisZoomToItemSpan"); } }
		/// <summary>
		/// Determines whether or not the chart will display highlights when mouse is over category.
		/// </summary>
		[ClientName("isCategoryHighlightingEnabled")]
		public bool IsCategoryHighlightingEnabled { get { return _isCategoryHighlightingEnabled; } set { _isCategoryHighlightingEnabled = value; MarkDirty("IsCategoryHighlightingEnabled"); } }
		/// <summary>
		/// Determines whether or not the chart will display highlights when mouse is over chart item.
		/// </summary>
		[ClientName("isItemHighlightingEnabled")]
		public bool IsItemHighlightingEnabled { get { return _isItemHighlightingEnabled; } set { _isItemHighlightingEnabled = value; MarkDirty("IsItemHighlightingEnabled"); } }

		/// <summary>
		/// Returns the "type" of the control.
		/// </summary>
		public override string Type
		{
			get
			{
				return "CategoryChart";
			}
		}
	}
}
