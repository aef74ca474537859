using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Collections;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the base class for all horizontal stacked series across the XamDataChart control.
    /// </summary>
    public abstract class HorizontalStackedSeriesBase : StackedSeriesBase
    {
        /// <summary>
        /// The name of the <see cref="XAxis"/> property, used in
        /// property-updated notifications.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";

        /// <summary>
        /// The name of the <see cref="YAxis"/> property, used in
        /// property-updated notifications.
        /// </summary>
        internal const string YAxisPropertyName = "YAxis";


        /// <summary>
        /// Identifies the <see cref="XAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(
            "XAxis",
            typeof(CategoryAxisBase),
            typeof(HorizontalStackedSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((HorizontalStackedSeriesBase)sender).RaisePropertyChanged(
                    "XAxis", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the <see cref="CategoryAxisBase"/> utilized by a <see cref="HorizontalStackedSeriesBase"/>.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public CategoryAxisBase XAxis
        {
            get { return (CategoryAxisBase)this.GetValue(HorizontalStackedSeriesBase.XAxisProperty); }
            set { this.SetValue(HorizontalStackedSeriesBase.XAxisProperty, value); }
        }

        public override bool HasValueAxis
        {
            get
            {
                return true;
            }
        }

        public override bool IsValueAxisInverted
        {
            get
            {
                return this.GetValueAxis() != null && GetValueAxis().IsInverted;
            }
        }

        /// <summary>
        /// For horizontal stacked series, the x-axis is the category axis and the y-axis is the value axis.
        /// </summary>
        protected internal override SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            return SeriesPlotAreaMarginHorizontalMode.LeftMarginRightMargin;
        }

        /// <summary>
        /// For horizontal stacked series, the x-axis is the category axis and the y-axis is the value axis.
        /// </summary>
        protected internal override SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
        {
            if (this.YAxis != null && this.YAxis.IsInverted)
                return SeriesPlotAreaMarginVerticalMode.BottomBufferTopMargin;
            return SeriesPlotAreaMarginVerticalMode.BottomMarginTopBuffer;
        }

        /// <summary>
        /// Identifies the <see cref="YAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(
            "YAxis",
            typeof(NumericYAxis),
            typeof(HorizontalStackedSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((HorizontalStackedSeriesBase)sender).RaisePropertyChanged(
                    "YAxis", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the <see cref="NumericYAxis"/> utilized by a <see cref="HorizontalStackedSeriesBase"/>.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericYAxis YAxis
        {
            get { return (NumericYAxis)this.GetValue(HorizontalStackedSeriesBase.YAxisProperty); }
            set { this.SetValue(HorizontalStackedSeriesBase.YAxisProperty, value); }
        }

        #region overrides

        public override double GetOffsetValue()
        {
            return this.FramePreparer.GetOffset(this.XAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
        }

        public override double GetCategoryWidth()
        {
            return this.XAxis.GetCategorySize(this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
        }

        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        public override Axis[] GetAxes()
        {
            return new Axis[] { this.GetXAxis(), this.GetYAxis() };
        }

        internal override bool UpdateNumericAxisRange()
        {
            return ((this.YAxis != null) && (this.YAxis.UpdateRange()));
        }

        /// <summary>
        /// Updates the <see cref="ActualAreaFillOpacity"/> for the series and ActualSeries.
        /// </summary>
        protected internal override void UpdateActualAreaFillOpacity()
        {
            var seriesViewer = this.SeriesViewer as XamDataChart;
            if (seriesViewer != null)
            {
                this.ActualAreaFillOpacity = double.IsNaN(this.AreaFillOpacity) ? seriesViewer.ChartView.DefaultAreaFillOpacity : this.AreaFillOpacity;

                foreach (var series in this.ActualSeries)
                {
                    series.UpdateAreaFillOpacity();
                }
            }
        }

        /// <summary>
        /// For performance reasons, instead of registering for property changes on some properties, we have it call
        /// virtual functions
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == ResolutionPropertyName)
            {
                this.StackedSeriesManager.UpdateResolution();
                return;
            }

            if (propertyName == XAxisPropertyName)
            {
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);
                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    this.RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                }
            }
            else if (propertyName == YAxisPropertyName)
            {
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);
                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    if (this.SeriesViewer != null)
                        this.SeriesViewer.InvalidateComputedPlotAreaMargin();
                    UpdateNumericAxisRange();
                    this.RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                }
            }
        }

        #endregion // overrides

        #region Public Methods
        /// <summary>
        /// Checks to see if an axis can be used as a y-axis within this series.
        /// </summary>
        /// <param name="axis">The axis to check to see if it is an acceptable y-axis</param>
        /// <returns>true if the axis can be used as a y-axis in this series. Otherwise it will return false.</returns>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, WFSuppressWidgetMember]
        public bool CanUseAsYAxis(object axis)
        {
            if (axis is NumericYAxis)
                return true;

            return false;
        }

        /// <summary>
        /// Checks to see if an axis can be used as an x-axis within this series.
        /// </summary>
        /// <param name="axis">The axis to check to see if it is an acceptable x-axis</param>
        /// <returns>true if the axis can be used as an x-axis in this series. Otherwise it will return false.</returns>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, WFSuppressWidgetMember]
        public bool CanUseAsXAxis(object axis)
        {
            if (axis is CategoryXAxis || (axis is Axis && ((Axis)axis).IsDateTime))
                return true;

            return false;
        }

        #endregion

        /// <summary>
        /// Name of the default tooltip template.
        /// </summary>
        private string _defaultTooltipTemplateName = "HorizontalAnchoredCategorySeriesTooltipTemplate";

        internal override string DefaultTooltipTemplateName
        {
            get
            {
                return _defaultTooltipTemplateName;
            }
        }
    }
}
