using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the base class for all vertical stacked series across the XamDataChart control.
    /// </summary>
    public abstract class VerticalStackedSeriesBase : StackedSeriesBase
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
            typeof(NumericXAxis),
            typeof(VerticalStackedSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((VerticalStackedSeriesBase)sender).RaisePropertyChanged(
                    "XAxis", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the <see cref="NumericXAxis"/> utilized by a <see cref="VerticalStackedSeriesBase"/>.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericXAxis XAxis
        {
            get { return (NumericXAxis)this.GetValue(VerticalStackedSeriesBase.XAxisProperty); }
            set { this.SetValue(VerticalStackedSeriesBase.XAxisProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="YAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(
            "YAxis",
            typeof(CategoryYAxis),
            typeof(VerticalStackedSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((VerticalStackedSeriesBase)sender).RaisePropertyChanged(
                    "YAxis", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the <see cref="CategoryYAxis"/> utilized by a <see cref="VerticalStackedSeriesBase"/>.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public CategoryYAxis YAxis
        {
            get { return (CategoryYAxis)this.GetValue(VerticalStackedSeriesBase.YAxisProperty); }
            set { this.SetValue(VerticalStackedSeriesBase.YAxisProperty, value); }
        }

        #region overrides
        protected internal override CategoryAxisBase GetCategoryAxis()
        {
            return this.YAxis;
        }

        protected internal override NumericAxisBase GetValueAxis()
        {
            return this.XAxis;
        }

        protected internal override SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            if (this.XAxis != null && this.XAxis.IsInverted)
                return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin;
            return SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer;
        }

        protected internal override SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
        {
            return SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin;
        }

        protected internal override AxisRange GetVisibleRange([SwiftMutableParameter] Rect forWindow)
        {
            if (forWindow.IsEmpty && this.SeriesViewer != null)
            {
                forWindow = this.SeriesViewer.ActualWindowRect;
            }
            
            var categoryAxis = this.GetCategoryAxis();
            if (this.Highs == null || this.Lows == null || this.Lows.Length == 0)
                return null;

            Rect contentViewport = GetContentViewport(this.View);
            ScalerParams scalerParams =
                new ScalerParams(forWindow, this.SeriesViewer.ViewportRect, categoryAxis.IsInverted, this.GetEffectiveViewport());
            double from = categoryAxis.GetUnscaledValue(contentViewport.Top, scalerParams);
            double to = categoryAxis.GetUnscaledValue(contentViewport.Bottom, scalerParams);
            if (!categoryAxis.IsInverted)
            {
                double t = from;
                from = to;
                to = t;
            }


            ISortingAxis sortAxis = null;
            if (categoryAxis.IsSorting)
            {
                sortAxis = (ISortingAxis)categoryAxis;
                from = sortAxis.GetIndexClosestToUnscaledValue(from);
                to = sortAxis.GetIndexClosestToUnscaledValue(to);
            }
            else
            {
                from = Math.Floor(from);
                to = Math.Ceiling(to);
            }

            from = Math.Max(0, Math.Min(this.Lows.Length - 1, from));
            to = Math.Max(0, Math.Min(this.Lows.Length - 1, to));

            double min = double.MaxValue;
            double max = double.MinValue;

            for (int i = (int)from; i <= (int)to; i++)
            {
                int sortedIndex = i;
                if (sortAxis != null)
                {
                    sortedIndex = sortAxis.SortedIndices[i];
                }
                double low = this.Lows[sortedIndex];
                if (double.IsInfinity(low) || double.IsNaN(low))
                    continue;
                double high = this.Highs[sortedIndex];
                if (double.IsInfinity(high) || double.IsNaN(high))
                    continue;

                min = Math.Min(min, low);
                max = Math.Max(max, high);
            }

            AxisRange range = new AxisRange(min, max);

            // if we need to expand range for margin, do this now
            NumericAxisBase valueAxis = this.GetValueAxis();
            range = ExpandRangeForMargin(range, valueAxis, forWindow);

            return range;
        }

        public override double GetOffsetValue()
        {
            return this.FramePreparer.GetOffset(this.YAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
        }

        public override double GetCategoryWidth()
        {
            return this.YAxis.GetCategorySize(this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
        }

        public override bool IsVertical
        {
            get
            {
                return true;
            }
        }

        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        internal override bool UpdateNumericAxisRange()
        {
            return ((this.XAxis != null) && (this.XAxis.UpdateRange()));
        }

        /// <summary>
        /// For performance reasons, instead of registering for property changes on some properties, we have it call
        /// virtual functions
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == XAxisPropertyName)
            {
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);
                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    if (this.SeriesViewer != null)
                        this.SeriesViewer.InvalidateComputedPlotAreaMargin();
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
                    this.UpdateNumericAxisRange();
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
            if (axis is CategoryYAxis)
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
            if (axis is NumericXAxis)
                return true;

            return false;
        }

        #endregion

        /// <summary>
        /// Name of the default tooltip template.
        /// </summary>
        private string _defaultTooltipTemplateName = "VerticalAnchoredCategorySeriesTooltipTemplate";

        internal override string DefaultTooltipTemplateName
        {
            get
            {
                return _defaultTooltipTemplateName;
            }
        }
    }
}
