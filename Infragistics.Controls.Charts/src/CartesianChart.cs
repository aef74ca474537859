/*
 * Keeps chart-level settings for a numeric X and Y axis pair, copies them onto those axes, and
 * builds scatter-style series from data-adapter series descriptions. Each setter stores its
 * backing field and, only when the value differs, calls OnPropertyUpdated, whose override copies
 * the new value onto XAxis or YAxis or re-applies markers to every series. That forwarding reads
 * XAxis and YAxis directly, so CreateAxes must have created them before any forwarded setter or
 * actual-range getter runs. CreateSeries picks a per-type factory from the resolved series type,
 * then attaches the shared axes and marker settings to the result. Changes to the axes' actual
 * minimum and maximum are relayed as chart-level change notifications.
 */
using Infragistics.Controls.Charts.Util;
using System;
using System.Linq;
using System.ComponentModel;
using GdlRuntime;
using Infragistics.ComponentModel;
using Infragistics.Controls.Charts.DataAdapters;
using System.Windows.Media;
using Infragistics.Collections;
using System.Xml.Schema;
using System.Windows.Controls;
using System.Windows;
using MS.Internal;
using Infragistics;
using GDL2;
using Infragistics.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Automation.Text;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Infragistics.Controls.Charts;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Series3D;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Abstract chart over a fixed pair of numeric axes. Only data series whose suggested primary
	/// and secondary axes are numeric or logarithmic are accepted, and only scatter-family series
	/// types produce a series.
	/// </summary>
	[WpfWidget("XamCartesianChart")]
	[WidgetElement]
	[XamWidget("CartesianChartView")]
	[XamWrapperWidget("XamCartesianChart")]
	[XamWrapper]
	[WidgetDependencyProperty]
	abstract class CartesianChart : XYChart
	{
		/// <summary>
		/// The axes are not built here; XAxis and YAxis stay null until CreateAxes runs.
		/// </summary>
		public CartesianChart()
		{
		}

		// These properties allow us to properly calculate ticks and data ranges
        internal NumericXAxis XAxis
        {
            get
            {
                return _XAxis;
            }
            // Compares by reference, so assigning the same axis instance again raises nothing.
            set
            {
                NumericXAxis oldValue = this.XAxis;
                if (value != oldValue)
                {
                    _XAxis = value;
                    // "XAxis" matches no case in the OnPropertyUpdated override, so swapping the
                    // axis only reaches the base handling; chart-level settings are not re-copied
                    // onto the new axis here.
                    this.OnPropertyUpdated(XAxisPropertyName, oldValue, this.XAxis);
                }
            }
        }
        private const string XAxisPropertyName = "XAxis";
        private NumericXAxis _XAxis = default(NumericXAxis);

        internal NumericYAxis YAxis
        {
            get
            {
                return _YAxis;
            }
            set
            {
                NumericYAxis oldValue = this.YAxis;
                if (value != oldValue)
                {
                    _YAxis = value;
                    this.OnPropertyUpdated(YAxisPropertyName, oldValue, this.YAxis);
                }
            }
        }
        private const string YAxisPropertyName = "YAxis";
        private NumericYAxis _YAxis = default(NumericYAxis);

        /// <summary>
        /// The default of true is declared here and repeated in the field initializer below; the
        /// two must agree. A change is copied to YAxis.FavorLabellingScaleEnd in OnPropertyUpdated,
        /// and the value is also applied whenever InitializeYAxis runs.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool YAxisFavorLabellingScaleEnd
        {
            get
            {
                return _YAxisFavorLabellingScaleEnd;
            }
            set
            {
                bool oldValue = this.YAxisFavorLabellingScaleEnd;
                if (value != oldValue)
                {
                    _YAxisFavorLabellingScaleEnd = value;
                    this.OnPropertyUpdated(YAxisFavorLabellingScaleEndPropertyName, oldValue, this.YAxisFavorLabellingScaleEnd);
                }
            }
        }
        private const string YAxisFavorLabellingScaleEndPropertyName = "YAxisFavorLabellingScaleEnd";
        private bool _YAxisFavorLabellingScaleEnd = true;

        [WidgetDefaultBoolean(true)]
        public bool XAxisFavorLabellingScaleEnd
        {
            get
            {
                return _XAxisFavorLabellingScaleEnd;
            }
            set
            {
                bool oldValue = this.XAxisFavorLabellingScaleEnd;
                if (value != oldValue)
                {
                    _XAxisFavorLabellingScaleEnd = value;
                    this.OnPropertyUpdated(XAxisFavorLabellingScaleEndPropertyName, oldValue, this.XAxisFavorLabellingScaleEnd);
                }
            }
        }
        private const string XAxisFavorLabellingScaleEndPropertyName = "XAxisFavorLabellingScaleEnd";
        private bool _XAxisFavorLabellingScaleEnd = true;

        /// <summary>
        /// The backing field starts at the enum's default value. The axis's own AutoRangeBufferMode
        /// is only overwritten once this property is set to a different value.
        /// </summary>
        [WidgetDefaultString("auto")]
        public AxisRangeBufferMode YAxisAutoRangeBufferMode
        {
            get
            {
                return _YAxisAutoRangeBufferMode;
            }
            set
            {
                AxisRangeBufferMode oldValue = this.YAxisAutoRangeBufferMode;
                if (value != oldValue)
                {
                    _YAxisAutoRangeBufferMode = value;
                    this.OnPropertyUpdated(YAxisAutoRangeBufferModePropertyName, oldValue, this.YAxisAutoRangeBufferMode);
                }
            }
        }
        private const string YAxisAutoRangeBufferModePropertyName = "YAxisAutoRangeBufferMode";
        private AxisRangeBufferMode _YAxisAutoRangeBufferMode = default(AxisRangeBufferMode);

        [WidgetDefaultString("auto")]
        public AxisRangeBufferMode XAxisAutoRangeBufferMode
        {
            get
            {
                return _XAxisAutoRangeBufferMode;
            }
            set
            {
                AxisRangeBufferMode oldValue = this.XAxisAutoRangeBufferMode;
                if (value != oldValue)
                {
                    _XAxisAutoRangeBufferMode = value;
                    this.OnPropertyUpdated(XAxisAutoRangeBufferModePropertyName, oldValue, this.XAxisAutoRangeBufferMode);
                }
            }
        }
        private const string XAxisAutoRangeBufferModePropertyName = "XAxisAutoRangeBufferMode";
        private AxisRangeBufferMode _XAxisAutoRangeBufferMode = default(AxisRangeBufferMode);

        /// <summary>
        /// Starts at 0. Because the setter forwards only on change, setting 0 on a fresh chart is a
        /// no-op and the axis keeps whatever Interval it already had; setting 5 copies 5 to
        /// XAxis.Interval.
        /// </summary>
        public double XAxisInterval
        {
            get
            {
                return _XAxisInterval;
            }
            set
            {
                double oldValue = this.XAxisInterval;
                // Double comparison: a NaN value never equals the old value, so assigning NaN
                // always raises an update, even when the field already holds NaN.
                if (value != oldValue)
                {
                    _XAxisInterval = value;
                    this.OnPropertyUpdated(XAxisIntervalPropertyName, oldValue, this.XAxisInterval);
                }
            }
        }
        private const string XAxisIntervalPropertyName = "XAxisInterval";
        private double _XAxisInterval = default(double);

        public double XAxisMinorInterval
        {
            get
            {
                return _XAxisMinorInterval;
            }
            set
            {
                double oldValue = this.XAxisMinorInterval;
                if (value != oldValue)
                {
                    _XAxisMinorInterval = value;
                    this.OnPropertyUpdated(XAxisMinorIntervalPropertyName, oldValue, this.XAxisMinorInterval);
                }
            }
        }
        private const string XAxisMinorIntervalPropertyName = "XAxisMinorInterval";
        private double _XAxisMinorInterval = default(double);

        public double YAxisInterval
        {
            get
            {
                return _YAxisInterval;
            }
            set
            {
                double oldValue = this.YAxisInterval;
                if (value != oldValue)
                {
                    _YAxisInterval = value;
                    this.OnPropertyUpdated(YAxisIntervalPropertyName, oldValue, this.YAxisInterval);
                }
            }
        }
        private const string YAxisIntervalPropertyName = "YAxisInterval";
        private double _YAxisInterval = default(double);

        /// <summary>
        /// Copied to the axis on change and by ResetAxes. RepopulateAxisBasedOn can switch the axis
        /// to logarithmic without touching this flag, so the axis and this property may differ
        /// until ResetAxes runs.
        /// </summary>
        public bool YAxisIsLogarithmic
        {
            get
            {
                return _YAxisIsLogarithmic;
            }
            set
            {
                bool oldValue = this.YAxisIsLogarithmic;
                if (value != oldValue)
                {
                    _YAxisIsLogarithmic = value;
                    this.OnPropertyUpdated(YAxisIsLogarithmicPropertyName, oldValue, this.YAxisIsLogarithmic);
                }
            }
        }
        private const string YAxisIsLogarithmicPropertyName = "YAxisIsLogarithmic";
        private bool _YAxisIsLogarithmic;

        /// <summary>
        /// Integer base with a default of 10; forwarded to YAxis.LogarithmBase on change and
        /// restored onto the axis by ResetAxes.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public int YAxisLogarithmBase
        {
            get
            {
                return _YAxisLogarithmBase;
            }
            set
            {
                int oldValue = this.YAxisLogarithmBase;
                if (value != oldValue)
                {
                    _YAxisLogarithmBase = value;
                    this.OnPropertyUpdated(YAxisLogarithmBasePropertyName, oldValue, this.YAxisLogarithmBase);
                }
            }
        }
        private const string YAxisLogarithmBasePropertyName = "YAxisLogarithmBase";
        private int _YAxisLogarithmBase = 10;

        /// <summary>
        /// NaN is the default. Because NaN != NaN is true, assigning NaN again on an unchanged
        /// chart still runs OnPropertyUpdated and rewrites YAxis.MinimumValue with NaN.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisMinimumValue
        {
            get
            {
                return _YAxisMinimumValue;
            }
            set
            {
                double oldValue = this.YAxisMinimumValue;
                if (value != oldValue)
                {
                    _YAxisMinimumValue = value;
                    this.OnPropertyUpdated(YAxisMinimumValuePropertyName, oldValue, this.YAxisMinimumValue);
                }
            }
        }
        private const string YAxisMinimumValuePropertyName = "YAxisMinimumValue";
        private double _YAxisMinimumValue = double.NaN;

        /// <summary>
        /// Same pattern as the minimum: NaN by default, copied to YAxis.MaximumValue whenever the
        /// setter sees a difference.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double YAxisMaximumValue
        {
            get
            {
                return _YAxisMaximumValue;
            }
            set
            {
                double oldValue = this.YAxisMaximumValue;
                if (value != oldValue)
                {
                    _YAxisMaximumValue = value;
                    this.OnPropertyUpdated(YAxisMaximumValuePropertyName, oldValue, this.YAxisMaximumValue);
                }
            }
        }
        private const string YAxisMaximumValuePropertyName = "YAxisMaximumValue";
        private double _YAxisMaximumValue = double.NaN;

        public double YAxisMinorInterval
        {
            get
            {
                return _YAxisMinorInterval;
            }
            set
            {
                double oldValue = this.YAxisMinorInterval;
                if (value != oldValue)
                {
                    _YAxisMinorInterval = value;
                    this.OnPropertyUpdated(YAxisMinorIntervalPropertyName, oldValue, this.YAxisMinorInterval);
                }
            }
        }
        private const string YAxisMinorIntervalPropertyName = "YAxisMinorInterval";
        private double _YAxisMinorInterval;

        /// <summary>
        /// Read-only view of the range the axis actually uses. It dereferences XAxis, so it needs
        /// CreateAxes to have run. Change notification for it comes from OnXAxisPropertyChanged,
        /// not from this getter.
        /// </summary>
        public double XAxisActualMinimum
        {
            get
            {
                var axis = this.XAxis;
                return axis.ActualMinimumValue;
            }
        }
        public double XAxisActualMaximum
        {
            get
            {
                var axis = this.XAxis;
                return axis.ActualMaximumValue;
            }
        }
        /// <summary>
        /// Same as the X version: reads the computed range from YAxis and is announced through
        /// OnYAxisPropertyChanged.
        /// </summary>
        public double YAxisActualMinimum
        {
            get
            {
                var axis = this.YAxis;
                return axis.ActualMinimumValue;
            }
        }
        public double YAxisActualMaximum
        {
            get
            {
                var axis = this.YAxis;
                return axis.ActualMaximumValue;
            }
        }
        /// <summary>
        /// Mirrors YAxisIsLogarithmic for the horizontal axis; ResetAxes copies it back after
        /// RepopulateAxisBasedOn may have switched the axis.
        /// </summary>
        public bool XAxisIsLogarithmic
        {
            get
            {
                return _XAxisIsLogarithmic;
            }
            set
            {
                bool oldValue = this.XAxisIsLogarithmic;
                if (value != oldValue)
                {
                    _XAxisIsLogarithmic = value;
                    this.OnPropertyUpdated(XAxisIsLogarithmicPropertyName, oldValue, this.XAxisIsLogarithmic);
                }
            }
        }
        private const string XAxisIsLogarithmicPropertyName = "XAxisIsLogarithmic";
        private bool _XAxisIsLogarithmic;

        [WidgetDefaultNumber(10)]
        public int XAxisLogarithmBase
        {
            get
            {
                return _XAxisLogarithmBase;
            }
            set
            {
                int oldValue = this.XAxisLogarithmBase;
                if (value != oldValue)
                {
                    _XAxisLogarithmBase = value;
                    this.OnPropertyUpdated(XAxisLogarithmBasePropertyName, oldValue, this.XAxisLogarithmBase);
                }
            }
        }
        private const string XAxisLogarithmBasePropertyName = "XAxisLogarithmBase";
        private int _XAxisLogarithmBase = 10;

        /// <summary>
        /// NaN by default; copied to XAxis.MinimumValue on change.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        public double XAxisMinimumValue
        {
            get
            {
                return _XAxisMinimumValue;
            }
            set
            {
                double oldValue = this.XAxisMinimumValue;
                if (value != oldValue)
                {
                    _XAxisMinimumValue = value;
                    this.OnPropertyUpdated(XAxisMinimumValuePropertyName, oldValue, this.XAxisMinimumValue);
                }
            }
        }
        private const string XAxisMinimumValuePropertyName = "XAxisMinimumValue";
        private double _XAxisMinimumValue = double.NaN;

        [WidgetDefaultNumber(double.NaN)]
        public double XAxisMaximumValue
        {
            get
            {
                return _XAxisMaximumValue;
            }
            set
            {
                double oldValue = this.XAxisMaximumValue;
                if (value != oldValue)
                {
                    _XAxisMaximumValue = value;
                    this.OnPropertyUpdated(XAxisMaximumValuePropertyName, oldValue, this.XAxisMaximumValue);
                }
            }
        }
        private const string XAxisMaximumValuePropertyName = "XAxisMaximumValue";
        private double _XAxisMaximumValue = double.NaN;

        /// <summary>
        /// Applied in two places: InitializeXAxis sets it on the axis passed in, and a later change
        /// is pushed through OnXAxis in OnPropertyUpdated.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool XAxisAbbreviateLargeNumbers
        {
            get
            {
                return _XAxisAbbreviateLargeNumbers;
            }
            set
            {
                bool oldValue = this.XAxisAbbreviateLargeNumbers;
                if (value != oldValue)
                {
                    _XAxisAbbreviateLargeNumbers = value;
                    this.OnPropertyUpdated(XAxisAbbreviateLargeNumbersPropertyName, oldValue, this.XAxisAbbreviateLargeNumbers);
                }
            }
        }
        private const string XAxisAbbreviateLargeNumbersPropertyName = "XAxisAbbreviateLargeNumbers";
        private bool _XAxisAbbreviateLargeNumbers = true;

        [WidgetDefaultBoolean(true)]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return _YAxisAbbreviateLargeNumbers;
            }
            set
            {
                bool oldValue = this.YAxisAbbreviateLargeNumbers;
                if (value != oldValue)
                {
                    _YAxisAbbreviateLargeNumbers = value;
                    this.OnPropertyUpdated(YAxisAbbreviateLargeNumbersPropertyName, oldValue, this.YAxisAbbreviateLargeNumbers);
                }
            }
        }
        private const string YAxisAbbreviateLargeNumbersPropertyName = "YAxisAbbreviateLargeNumbers";
        private bool _YAxisAbbreviateLargeNumbers = true;

        /// <summary>
        /// Can only switch an axis to logarithmic, always with base 10; it never turns logarithmic
        /// off. Going back to the chart-level settings is left to ResetAxes. Example: a series
        /// suggesting Logarithmic for its secondary axis gives YAxis IsLogarithmic = true and
        /// LogarithmBase = 10, even if YAxisLogarithmBase is 2.
        /// </summary>
        protected override void RepopulateAxisBasedOn(Infragistics.Controls.Charts.DataAdapters.DataSeries ds)
        {
            if (ds.SuggestedPrimaryAxis == DataSeriesAxisType.Logarithmic)
            {
                this.XAxis.IsLogarithmic = true;
                this.XAxis.LogarithmBase = 10;
            }
            if (ds.SuggestedSecondaryAxis == DataSeriesAxisType.Logarithmic)
            {
                this.YAxis.IsLogarithmic = true;
                this.YAxis.LogarithmBase = 10;
            }
        }

        /// <summary>
        /// The base check runs first, so anything the base rejects stays rejected. Then each of the
        /// two suggested axis types must be Numeric or Logarithmic; for example, a series whose
        /// primary suggestion is any other axis type returns false.
        /// </summary>
        protected override bool IsValid(Infragistics.Controls.Charts.DataAdapters.DataSeries ds)
        {
            if (false == base.IsValid(ds))
                return false;

            if (ds.SuggestedPrimaryAxis != DataSeriesAxisType.Numeric &&
                ds.SuggestedPrimaryAxis != DataSeriesAxisType.Logarithmic)
            {
                return false;
            }
            
            if (ds.SuggestedSecondaryAxis != DataSeriesAxisType.Numeric &&
                ds.SuggestedSecondaryAxis != DataSeriesAxisType.Logarithmic)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Copies only the logarithmic flag and base from the chart properties onto the axes,
        /// undoing what RepopulateAxisBasedOn may have set. Interval, range and the other settings
        /// are not touched here.
        /// </summary>
        protected override void ResetAxes()
        {
            this.XAxis.IsLogarithmic = this.XAxisIsLogarithmic;
            this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;
            this.XAxis.LogarithmBase = this.XAxisLogarithmBase;
            this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
        }

        /// <summary>
        /// Creates a series that is rendered in a Chart.
        /// </summary>
        protected override Series CreateSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds, DataSeriesType resolvedSeries)
        {
            // Stays null for any resolved type not listed below. None of the type checks after the
            // dispatch then match, and null is returned.
            Series result = null;
            if (resolvedSeries == DataSeriesType.Scatter ||
                resolvedSeries == DataSeriesType.ScatterLine ||
                resolvedSeries == DataSeriesType.ScatterSpline)
            {
                result = this.CreateScatterBasicSeries(ds, resolvedSeries);
            }
            else if (resolvedSeries == DataSeriesType.ScatterBubble)
            {
                result = CreateScatterBubbleSeries(ds);
            }
            else if (resolvedSeries == DataSeriesType.ScatterHighDensity)
            {
                result = this.CreateScatterHDSeries(ds);
            }
            else if (resolvedSeries == DataSeriesType.ScatterArea)
            {
                result = this.CreateScatterAreaSeries(ds);
            }
            else if (resolvedSeries == DataSeriesType.ScatterContour)
            {
                result = this.CreateScatterContourSeries(ds);
            }
            // Only the first matching branch runs. ScatterBase results get both axes plus the
            // marker limit and collision mode. Triangulation and high-density results get only the
            // axes.
            if (result is ScatterBase)
            {
                (result as ScatterBase).XAxis = this.XAxis;
                (result as ScatterBase).YAxis = this.YAxis;
                (result as ScatterBase).MaximumMarkers = this.MarkerMaxCount;
                (result as ScatterBase).MarkerCollisionAvoidance = this.MarkerCollision;
            }
            else if(result is ScatterTriangulationSeries)
            {
                (result as ScatterTriangulationSeries).XAxis = this.XAxis;
                (result as ScatterTriangulationSeries).YAxis = this.YAxis;
            }
            else if (result is HighDensityScatterSeries)
            {
                (result as HighDensityScatterSeries).XAxis = this.XAxis;
                (result as HighDensityScatterSeries).YAxis = this.YAxis;
            }
            return result;
        }

        /// <summary>
        /// ScatterLine and ScatterSpline choose their own series types. Scatter, and any other
        /// value passed in, falls through to a plain ScatterSeries. Only the X and Y member paths
        /// are mapped.
        /// </summary>
        private Series CreateScatterBasicSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds, DataSeriesType resolvedSeries)
        {
            ScatterBase series;

            if (resolvedSeries == DataSeriesType.ScatterLine)
            {
                series = new ScatterLineSeries();
            }
            else if (resolvedSeries == DataSeriesType.ScatterSpline)
            {
                series = new ScatterSplineSeries();
            }
            else
            {
                series = new ScatterSeries();
            }
            series.XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X);
            series.YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y);
            return series;
        }

        private Series CreateScatterHDSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds)
        {
            // The heat range runs from this series' palette colour, chosen by ds.Index, to black.
            // Axes are attached afterwards by CreateSeries.
            var series = new HighDensityScatterSeries()
            {
                XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X),
                YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y),
                HeatMinimumColor = this.GetPaletteColor( ds.Index ),
                HeatMaximumColor = Infragistics.ColorUtil.FromString("Black"),
                MouseOverEnabled = true,
            };
            return series;
        }
        private Series CreateScatterBubbleSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds)
        {
            // The palette colour depends on ds.Index, so series at different indexes get different
            // base colours. The brush scale is built up front but is attached only when a
            // BrushValue hint exists.
            Color chosenColor = this.GetPaletteColor(ds.Index);

            var BrushValueScale = new ValueBrushScale();
            BrushValueScale.Brushes = this.GetPaletteBrushes(chosenColor);

            var series = new BubbleSeries();
            series.XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X);
            series.YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y);
            series.LabelMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Label);
            series.RadiusMemberPath = ds.GetMemberPathFor(DataSeriesIntent.RadiusValue);
            // Bubble radii are mapped into a fixed range of 10 to 50, whatever the spread of the
            // radius data.
            series.RadiusScale = new Controls.Charts.SizeScale() { MinimumValue = 10, MaximumValue = 50 };
            // Without a BrushValue hint the series keeps no FillScale and no FillMemberPath, so it
            // is not coloured from the data.
            if (ds.HasMatchingHint(DataSeriesIntent.BrushValue))
            {
                series.FillScale = BrushValueScale;
                series.FillMemberPath = ds.GetMemberPathFor(DataSeriesIntent.BrushValue);
            }
            return series;
        }
        private Series CreateScatterContourSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds)
        {
            Color chosenColor = this.GetPaletteColor(ds.Index);

            var BrushValueScale = new ValueBrushScale();
            BrushValueScale.Brushes = this.GetPaletteBrushes(chosenColor);

            var series = new ScatterContourSeries();
            series.XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X);
            series.YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y);
            // The Value hint is checked before BrushValue, so when both exist Value wins. With
            // neither, the contour gets no ValueMemberPath and no FillScale.
            if (ds.HasMatchingHint(DataSeriesIntent.Value))
            {
                series.FillScale = BrushValueScale;
                series.ValueMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Value);
            }
            else if (ds.HasMatchingHint(DataSeriesIntent.BrushValue))
            {
                series.FillScale = BrushValueScale;
                series.ValueMemberPath = ds.GetMemberPathFor(DataSeriesIntent.BrushValue);
            }

            return series;
        }

        private Series CreateScatterAreaSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds)
        {
            Color chosenColor = this.GetPaletteColor(ds.Index);

            // The colours come from the palette built around this series' base colour and are
            // blended in HSV space rather than RGB.
            var palette = new CustomPaletteColorScale();
            palette.InterpolationMode = ColorScaleInterpolationMode.InterpolateHSV;
            palette.Palette = this.GetPaletteColors( chosenColor );

            var series = new ScatterAreaSeries();

            series.XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X);
            series.YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y);
            // The area is drawn partly transparent at 0.6 opacity.
            series.Opacity = 0.6;

            // The check order here is the reverse of the contour factory: BrushValue is preferred
            // over Value. With neither hint, no colour member or colour scale is set.
            if (ds.HasMatchingHint(DataSeriesIntent.BrushValue))
            {
                series.ColorMemberPath = ds.GetMemberPathFor(DataSeriesIntent.BrushValue);
                series.ColorScale = palette;
            }
            else if (ds.HasMatchingHint(DataSeriesIntent.Value))
            {
                series.ColorMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Value);
                series.ColorScale = palette;
            }
            return series;
        }


        #region CategoryAxis

        /// <summary>
        /// Gets the active XAxis
        /// </summary>
        /// <returns>The active XAxis</returns>
        protected override Axis GetXAxis()
        {
            // Returns the field directly, so the result is null before CreateAxes.
            return this.XAxis;
        }

        /// <summary>
        /// Gets the active YAxis
        /// </summary>
        /// <returns>The active YAxis</returns>
        protected override Axis GetYAxis()
        {
            return this.YAxis;
        }

        #endregion // CategoryAxis

        #region Axes

        /// <summary>
        /// Replaces both axes with new instances each time it runs. Each assignment goes through
        /// the property setter, which raises an "XAxis" or "YAxis" update.
        /// </summary>
        protected override void CreateAxes()
        {
            this.XAxis = new NumericXAxis();
            this.XAxis.Name = "xAxis";
            // This subscription is the only source of the XAxisActualMinimum and
            // XAxisActualMaximum change notifications.
            this.XAxis.PropertyChanged += this.OnXAxisPropertyChanged;

            this.YAxis = new NumericYAxis();
            this.YAxis.Name = "yAxis";
            this.YAxis.PropertyChanged += this.OnYAxisPropertyChanged;

            // A new axis may come without label settings; this guarantees both axes have an object
            // for label configuration to be written into.
            if (this.XAxis.LabelSettings == null)
            {
                this.XAxis.LabelSettings = new AxisLabelSettings();
            }
            if (this.YAxis.LabelSettings == null)
            {
                this.YAxis.LabelSettings = new AxisLabelSettings();
            }
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanged"/> event of the <see cref="Axis"/> object
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments</param>
        /// <remarks>
        /// This is virtual to allow derived classes to handle the event differently.
        /// </remarks>
        protected virtual void OnXAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the two actual-range names are translated to chart property names; every other
            // axis change is ignored here.
            switch (e.PropertyName)
            {
                case "ActualMinimumValue":
                    this.RaisePropertyChanged("XAxisActualMinimum");
                    break;
                case "ActualMaximumValue":
                    this.RaisePropertyChanged("XAxisActualMaximum");
                    break;

            }
        }

        /// <summary>
        /// Handles the <see cref="PropertyChanged"/> event of the <see cref="Axis"/> object
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments</param>
        /// <remarks>
        /// This is virtual to allow derived classes to handle the event differently.
        /// </remarks>
        protected virtual void OnYAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same translation as for X, raised under the Y chart property names.
            switch (e.PropertyName)
            {
                case "ActualMinimumValue":
                    this.RaisePropertyChanged("YAxisActualMinimum");
                    break;
                case "ActualMaximumValue":
                    this.RaisePropertyChanged("YAxisActualMaximum");
                    break;

            }
        }

        #endregion // Axes

        #region Markers

        /// <summary>
        /// Only ScatterBase series take marker settings; any other series passes through unchanged.
        /// This also runs for every series when MarkerCollision changes.
        /// </summary>
        protected override void ApplyMarkers(Series series, int index)
        {
            ScatterBase st = series as ScatterBase;
            if (st != null)
            {
                st.MarkerCollisionAvoidance = this.MarkerCollision;
                st.MarkerType = this.ResolveMarkerType(series, index);
                st.MaximumMarkers = this.MarkerMaxCount;
            }

        }

        #endregion

        #region Axis

        /// <summary>
        /// Base initialisation runs first, then the two numeric-only settings are applied. The cast
        /// requires yAxis to be a NumericYAxis and throws InvalidCastException for any other axis
        /// type.
        /// </summary>
        protected override void InitializeYAxis(Axis yAxis)
        {
            base.InitializeYAxis(yAxis);
            ((NumericYAxis)yAxis).AbbreviateLargeNumbers = this.YAxisAbbreviateLargeNumbers;
            ((NumericYAxis)yAxis).FavorLabellingScaleEnd = this.YAxisFavorLabellingScaleEnd;
        }
        /// <summary>
        /// Same as the Y version: the base runs first, and xAxis must be a NumericXAxis for the
        /// casts to succeed.
        /// </summary>
        protected override void InitializeXAxis(Axis xAxis)
        {
            base.InitializeXAxis(xAxis);
            ((NumericXAxis)xAxis).AbbreviateLargeNumbers = this.XAxisAbbreviateLargeNumbers;
            ((NumericXAxis)xAxis).FavorLabellingScaleEnd = this.XAxisFavorLabellingScaleEnd;
        }
        #endregion //Axis

        #region Events
        
        /// <summary>
        /// Override to capture changes we want to reflect instantly.
        /// </summary>
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // The base is notified first. Each case then copies the current chart value, read back
            // through the property, onto the matching axis. Names with no case here, such as
            // "XAxis" or "YAxis", get only the base handling.
            base.OnPropertyUpdated(propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case CartesianChart.XAxisIntervalPropertyName:
                    this.XAxis.Interval = this.XAxisInterval;
                    break;
                case CartesianChart.YAxisIntervalPropertyName:
                    this.YAxis.Interval = this.YAxisInterval;
                    break;
                case CartesianChart.XAxisFavorLabellingScaleEndPropertyName:
                    this.XAxis.FavorLabellingScaleEnd = this.XAxisFavorLabellingScaleEnd;
                    break;
                case CartesianChart.YAxisFavorLabellingScaleEndPropertyName:
                    this.YAxis.FavorLabellingScaleEnd = this.YAxisFavorLabellingScaleEnd;
                    break;
                case CartesianChart.XAxisAutoRangeBufferModePropertyName:
                    this.XAxis.AutoRangeBufferMode = this.XAxisAutoRangeBufferMode;
                    break;
                case CartesianChart.YAxisAutoRangeBufferModePropertyName:
                    this.YAxis.AutoRangeBufferMode = this.YAxisAutoRangeBufferMode;
                    break;
                case CartesianChart.XAxisMinorIntervalPropertyName:
                    this.XAxis.MinorInterval = this.XAxisMinorInterval;
                    break;
                case CartesianChart.YAxisMinorIntervalPropertyName:
                    this.YAxis.MinorInterval = this.YAxisMinorInterval;
                    break;
                case CartesianChart.XAxisIsLogarithmicPropertyName:
                    this.XAxis.IsLogarithmic = this.XAxisIsLogarithmic;
                    break;
                case CartesianChart.YAxisIsLogarithmicPropertyName:
                    this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;
                    break;
                case CartesianChart.XAxisLogarithmBasePropertyName:
                    this.XAxis.LogarithmBase = this.XAxisLogarithmBase;
                    break;
                case CartesianChart.YAxisLogarithmBasePropertyName:
                    this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
                    break;
                case CartesianChart.XAxisMinimumValuePropertyName:
                    this.XAxis.MinimumValue = this.XAxisMinimumValue;
                    break;
                case CartesianChart.YAxisMinimumValuePropertyName:
                    this.YAxis.MinimumValue = this.YAxisMinimumValue;
                    break;
                case CartesianChart.XAxisMaximumValuePropertyName:
                    this.XAxis.MaximumValue = this.XAxisMaximumValue;
                    break;
                case CartesianChart.YAxisMaximumValuePropertyName:
                    this.YAxis.MaximumValue = this.YAxisMaximumValue;
                    break;
                // Changing collision mode re-runs ApplyMarkers on each series. This also
                // re-resolves the marker type and re-copies MarkerMaxCount, not just the collision
                // setting.
                case CartesianChart.MarkerCollisionPropertyName:
                    this.ForEachDataSeries((series, i) =>
                    {
                        this.ApplyMarkers(series, i);
                    });
                    break;
                case CartesianChart.XAxisAbbreviateLargeNumbersPropertyName:
                    // Uses the OnXAxis callback instead of the XAxis property. The cast inside
                    // requires the axis it is given to be a NumericXAxis.
                    this.OnXAxis((axis) =>
                        {
                            ((NumericXAxis)axis).AbbreviateLargeNumbers = this.XAxisAbbreviateLargeNumbers;
                        });
                    break;
                case CartesianChart.YAxisAbbreviateLargeNumbersPropertyName:
                    this.OnYAxis((axis) =>
                        {
                            ((NumericYAxis)axis).AbbreviateLargeNumbers = this.YAxisAbbreviateLargeNumbers;
                        });
                    break;
            }
        }        
        #endregion


        /// <summary>
        /// Compares against the field itself rather than the getter. The update that follows
        /// reaches the MarkerCollision case in OnPropertyUpdated.
        /// </summary>
        public CollisionAvoidanceType MarkerCollision
        {
            get { return _MarkerCollision; }
            set
            {
                CollisionAvoidanceType oldValue = _MarkerCollision;
                if( value != oldValue )
                {
                    _MarkerCollision = value;
                    this.OnPropertyUpdated(MarkerCollisionPropertyName, oldValue, _MarkerCollision );
                }
            }
        }
        /// <summary>
        /// Protected, so derived charts can match this name when they override OnPropertyUpdated.
        /// </summary>
        protected const string MarkerCollisionPropertyName = "MarkerCollision";
        private CollisionAvoidanceType _MarkerCollision;


        /// <summary>
        /// Only passes through to the base, with no behaviour of its own.
        /// </summary>
        protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Also only passes through to the base.
        /// </summary>
        protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
        }
    }
}
