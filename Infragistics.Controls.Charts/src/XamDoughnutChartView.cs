/*
 * Builds and drives the visual side of a doughnut chart: a Canvas root holding a centre
 * ContentControl and the ring series elements, which is handed to the model's content presenter
 * and reports its size changes back to the model. OnInit must run first, because Root and
 * CenterPresenter are created there and nearly every other member dereferences them. Once the
 * template is provided, the centre presenter is bound to the model's centre data and template, and
 * the model is asked to render. Export walks the model's series, rings, arcs and slices, copying
 * each rendered slice into a visual-data tree.
 */
using Infragistics;
using Infragistics.Controls.Charts.VisualData;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class XamDoughnutChartView
    {
        #region Constructor
        public XamDoughnutChartView(XamDoughnutChart model)
            : base()
        {
            // The viewport stays empty until the canvas first raises SizeChanged, when SizeUpdated
            // derives it from the render size.
            this.Viewport = Rect.Empty;
            this.Model = model;
        }
        #endregion //Constructor

        #region Properties
        #region Model
        protected XamDoughnutChart Model { get; set; }
        #endregion //Model

        #region Root
        internal Canvas Root { get; set; }
        #endregion //Root

        #region CenterPresenter

        internal ContentControl CenterPresenter { get; set; }
        #endregion //CenterPresenter

        #endregion //Properties


        #region Internal Methods Region

        #region OnInit
        public virtual void OnInit()
        {
            this.Root = new Canvas();
            // Every resize of the canvas recomputes the viewport and then notifies the model, so
            // the chart relayouts with the new size.
            this.Root.SizeChanged += (o, e) =>
            {
                this.SizeUpdated();
            };

            this.CenterPresenter = new ContentControl();
            this.CenterPresenter.VerticalContentAlignment = VerticalAlignment.Stretch;
            this.CenterPresenter.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            // The centre presenter is added before any series, so series added later draw above it
            // in the canvas's child order.
            this.Root.Children.Add(this.CenterPresenter);
        }
        #endregion //OnInit


        #endregion //Internal Methods Region
        #region Ensure Methods

        #region OnContentPresenterProvided
        internal void OnContentPresenterProvided()
        {
            // Requires OnInit to have created Root and the model to have supplied a non-null
            // ContentPresenter.
            this.Model.ContentPresenter.Content = this.Root;
        }
        #endregion //OnContentPresenterProvided
        #region OnTemplateProvided
        internal void OnTemplateProvided()
        {
            // Both bindings use the model as their source, so later changes to its centre data or
            // template update the centre content without further calls.
            this.CenterPresenter.SetBinding(ContentControl.ContentProperty, new Binding("CenterData") { Source = this.Model });
            this.CenterPresenter.SetBinding(ContentControl.ContentTemplateProperty, new Binding("CenterDataTemplate") { Source = this.Model });

            // Rendering is requested only after the bindings exist, so the first render already
            // sees the bound centre content.
            this.Model.RenderChart();
        }
        #endregion //OnTemplateProvided
        #region ProvideContainer
        internal void ProvideContainer(object container)
        {

        }
        #endregion //ProvideContainer
        #region UpdateView
        internal void UpdateView()
        {

        }
        #endregion //UpdateView

        #endregion //Ensure Methods
        #region Internal Methods
        #region ConstructUI
        #region PositonCenterPresenter
        internal void PositonCenterPresenter(double x, double y)
        {
            // The values are canvas offsets of the presenter's top-left corner, not its centre.
            Canvas.SetLeft(this.CenterPresenter, x);
            Canvas.SetTop(this.CenterPresenter, y);
        }
        #endregion //PositonCenterPresenter
        #region AddSeries
        internal void AddSeries(RingSeriesBase series)
        {
            // The containment check makes a repeated call for the same series add it only once.
            if (!this.Root.Children.Contains(series))
            {
                this.Root.Children.Add(series);
            }
        }
        #endregion //AddSeries
        #region RemoveSeries
        internal void RemoveSeries(RingSeriesBase series)
        {
            if (this.Root.Children.Contains(series))
            {
                this.Root.Children.Remove(series);
            }
            // Legend items are re-rendered even when the series was not a child of Root.
            series.RenderLegendItems();
        }
        #endregion //RemoveSeries
        #region ClearSeries
        internal void ClearSeries()
        {
            // Only ring series children are cleared, and they stay in the Children collection; the
            // centre presenter and any other children are left untouched.
            foreach (var element in this.Root.Children)
            {
                if (element is RingSeriesBase)
                {
                    ((RingSeriesBase)element).ClearView();
                }
            }
        }
        #endregion //ClearSeries
        #endregion //ConstructUI
        #endregion //Internal Methods


        #region Public Members

        #region Viewport
        /// <summary>
        /// Returns the visible viewport of the view for drawing.
        /// </summary>
        public Rect Viewport { get; set; }
        #endregion //Viewport
        #endregion //Public Members

        #region Private Methods

        #region OnSizeChanged
        private void SizeUpdated()
        {
            // The viewport always starts at the canvas origin; for example, a canvas rendered at
            // 400 by 300 gives Rect(0, 0, 400, 300).
            this.Viewport = new Rect(
                0, 
                0,
                this.Root.RenderSize.Width, 
                this.Root.RenderSize.Height);

            // The model is notified after the viewport is replaced, so it reads the new size when
            // it relayouts.
            this.Model.OnSizeUpdated();
        }

        #region EnsureCenterPresenter
        internal void EnsureCenterPresenter()
        {
            // Re-adds the centre presenter only when something has removed it from the canvas,
            // leaving an existing child in place.
            if (!this.Root.Children.Contains(this.CenterPresenter))
            {
                this.Root.Children.Add(this.CenterPresenter);
            }
        }
        #endregion //EnsureCenterPresenter
        #region SetCenterPresenterSize
        internal void SetCenterPresenterSize(double width, double height)
        {
            this.CenterPresenter.Width = width;
            this.CenterPresenter.Height = height;
        }
        #endregion //SetCenterPresenterSize
        #endregion //OnSizeChanged
        #endregion //Private Methods

        #region protected internal virtual void ExportViewShapes(DoughnutChartVisualData doughnutChart)

        /// <summary>
        /// Used for exporting the model.
        /// </summary>
        protected internal virtual void ExportViewShapes(DoughnutChartVisualData doughnutChart)
        {
            doughnutChart.Width = this.Model.ActualWidth;
            doughnutChart.Height = this.Model.ActualHeight;
            // The hole radius uses only the chart height and the first series' radius factor, so
            // at least one series must exist; for example, height 400, InnerExtent 40 and factor 1
            // give 200 * 40 / 100 * 1 = 80.
            doughnutChart.HoleRadius = this.Model.ActualHeight / 2 * this.Model.InnerExtent / 100 * this.Model.Series[0].RadiusFactor;
            for (int i = 0; i < this.Model.Series.Count; i++)
            {
                // Exported series are appended in model order, so index i in the output matches
                // index i in the model.
                doughnutChart.Series.Add(new RingSeriesVisualData());
                doughnutChart.Series[i].Rings = new RingVisualDataList();
                doughnutChart.Series[i].Name = this.Model.Series[i].Name;
                doughnutChart.Series[i].LabelExtent = this.Model.Series[i].LabelExtent;
                doughnutChart.Series[i].LeaderLineMargin = this.Model.Series[i].LeaderLineMargin;
                doughnutChart.Series[i].LeaderLineVisibility = this.Model.Series[i].LeaderLineVisibility == Visibility.Visible;
                doughnutChart.Series[i].LeaderLineType = this.Model.Series[i].LeaderLineType.ToString();
                doughnutChart.Series[i].LabelsPosition = this.Model.Series[i].LabelsPosition.ToString();

                // Rings and arcs are mirrored one-for-one with the model's analysed rings,
                // including those whose slices are all skipped.
                for (int ring = 0; ring < this.Model.Series[i].AnalyzeRings().Count; ring++)
                {
                    doughnutChart.Series[i].Rings.Add(new RingVisualData());
                    doughnutChart.Series[i].Rings[ring].Arcs = new ArcVisualDataList();
                    for (int arc = 0; arc < this.Model.Series[i].AnalyzeRings()[ring].ArcItems.Count; arc++)
                    {
                        doughnutChart.Series[i].Rings[ring].Arcs.Add(new ArcVisualData());
                        doughnutChart.Series[i].Rings[ring].Arcs[arc].Slices = new SliceVisualDataList();
                        for (int sliceIdx = 0; sliceIdx < this.Model.Series[i].AnalyzeRings()[ring].ArcItems[arc].SliceItems.Count; sliceIdx++)
                        {
                            // Items without a rendered slice are skipped, so positions in the
                            // exported list can differ from model positions; the copied Index
                            // keeps the model's own index.
                            if (this.Model.Series[i].AnalyzeRings()[ring].ArcItems[arc].SliceItems[sliceIdx].Slice != null)
                            {
                                // A placeholder is appended first and then replaced at the last
                                // position by the fully filled slice.
                                doughnutChart.Series[i].Rings[ring].Arcs[arc].Slices.Add(new SliceVisualData());

                                SliceVisualData boundSlice = new SliceVisualData();
                                Slice modelSlice = this.Model.Series[i].AnalyzeRings()[ring].ArcItems[arc].SliceItems[sliceIdx].Slice;

                                // Only Visible maps to true; Hidden and Collapsed both export as
                                // not visible.
                                boundSlice.Visibility = modelSlice.Visibility == Visibility.Visible;
                                boundSlice.EndAngle = modelSlice.EndAngle;
                                boundSlice.StartAngle = modelSlice.StartAngle;
                                boundSlice.Radius = modelSlice.Radius;
                                boundSlice.Origin = PointData.FromPoint(modelSlice.Origin);
                                boundSlice.ExplodedOrigin = PointData.FromPoint(modelSlice.ExplodedOrigin);
                                boundSlice.Index = modelSlice.Index;
                                boundSlice.IsExploded = modelSlice.IsExploded;
                                boundSlice.IsSelected = modelSlice.IsSelected;
                                boundSlice.Outline = AppearanceHelper.FromBrushExtended(modelSlice.BorderBrush);
                                // The slice outline geometry is taken from the slice's view, so
                                // the slice must already have been rendered.
                                boundSlice.BackgroundPath = new PathVisualData("slicePath", modelSlice.View.GetSlicePath());
                                doughnutChart.Series[i].Rings[ring].Arcs[arc].Slices[doughnutChart.Series[i].Rings[ring].Arcs[arc].Slices.Count - 1] = boundSlice;
                                var label = modelSlice.Label;
                                if (label != null)
                                {
                                    // The label's text is read by casting its content to a
                                    // TextBlock, so any other label content type would fail here.
                                    boundSlice.LabelVisualData = new DoughnutChartLabelVisualData()
                                    {
                                        LabelSize = SizeData.FromSize(RectUtil.Size(label.Bounds)),
                                        LabelValue = ((TextBlock)label.Label).Text
                                    };
                                    // A position is recorded only when both bound coordinates are
                                    // numbers; labels not yet laid out keep no position.
                                    if (!double.IsNaN(label.Bounds.Left) && !double.IsNaN(label.Bounds.Top))
                                    {
                                        boundSlice.LabelVisualData.LabelPosition =
                                            new PointData(label.Bounds.Left, label.Bounds.Top);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion //ExportViewShapes
        #region OnDetachedFromUI
        /// <summary>
        /// Invoked when the chart is detached from the UI.
        /// </summary>
        public void OnDetachedFromUI()
        {

        }
        #endregion //OnDetachedFromUI

        #region OnAttachedToUI
        /// <summary>
        /// Invoked when the chart is attached back to the UI.
        /// </summary>
        public void OnAttachedToUI()
        {

        }
        #endregion //OnAttachedToUI
    }
}
