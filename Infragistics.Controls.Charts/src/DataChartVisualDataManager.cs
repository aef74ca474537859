/*
 * Builds a snapshot of a chart's rendered state. ExportVisualData lets each axis and each series
 * export its own data, appends them in the chart's collection order, then adds the title, subtitle
 * and layout rectangles. Title bounds come from mapping a text block's corners into chart
 * coordinates. The subtitle's viewport is shifted down by the title's height, so the title must be
 * exported first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Controls.Charts.VisualData;
namespace Infragistics.Controls.Charts
{
    internal class DataChartVisualDataManager : IDataChartVisualDataManager
    {
        public object ExportVisualData(XamDataChart xamDataChart)
        {
            var visualData = new ChartVisualData();

            // Axes and series are appended in the same order as the chart's own collections.
            for (int i = 0; i < xamDataChart.Axes.Count; i++)
            {
                var axisVisualData = xamDataChart.Axes[i].ExportVisualData();
                visualData.Axes.Add(axisVisualData);
            }
            for (int i = 0; i < xamDataChart.Series.Count; i++)
            {
                var seriesVisualData = xamDataChart.Series[i].ExportVisualData();
                visualData.Series.Add(seriesVisualData);
            }
            visualData.Name = xamDataChart.Name;
            // Title data is exported before the view data; the two steps do not depend on each
            // other.
            ExportChartTitleData(xamDataChart, visualData);
            ExportChartViewData(xamDataChart, visualData);
            visualData.DefaultTooltip = xamDataChart.ToolTipPopup;
            return visualData;
        }

        

        private void ExportChartViewData(XamDataChart xamDataChart, ChartVisualData cvd) {
            cvd.Width = xamDataChart.ActualWidth;
            cvd.Height = xamDataChart.ActualHeight;
            cvd.ContentArea = RectData.FromRect(xamDataChart.View.GetContentArea());
            // Only the central area's size is kept; its origin is always set to 0,0 rather than
            // its position in the chart.
            cvd.CentralArea = new RectData(0, 0, xamDataChart.CentralArea.ActualWidth, xamDataChart.CentralArea.ActualHeight);
            cvd.PlotArea = RectData.FromRect(xamDataChart.ViewportRect);
        }

        /// <summary>
        /// Maps all four corners of the text block into the chart's coordinates and takes their
        /// axis-aligned bounding box, which also covers rotated or scaled text. For example, a
        /// 100x20 block offset by (10,5) gives corners from (10,5) to (110,25), which yields
        /// Rect(10,5,100,20). The first corner replaces the Max/Min starting values.
        /// </summary>
        public Rect ExportTitleBounds(TextBlock textBlock, SeriesViewer model)
        {
            List<Point> corners = RectUtil.GetCorners(new Rect(0, 0, textBlock.ActualWidth, textBlock.ActualHeight));
            double minTop = double.MaxValue;
            double minLeft = double.MaxValue;
            double maxRight = double.MinValue;
            double maxBottom = double.MinValue;

            foreach (Point p in corners)
            {
                Point mod = textBlock.TransformToVisual(model).Transform(p);

                minTop = Math.Min(minTop, mod.Y);
                minLeft = Math.Min(minLeft, mod.X);
                maxRight = Math.Max(maxRight, mod.X);
                maxBottom = Math.Max(maxBottom, mod.Y);
            }
            return new Rect(minLeft, minTop, maxRight - minLeft, maxBottom - minTop);
        }
        private void ExportChartTitleData(XamDataChart xamDataChart, ChartVisualData visualData)
        {
            // Stays 0 when there is no title, so the subtitle then keeps its own top.
            double titleHeight = 0;
            if (xamDataChart.Title != null)
            {
                var tvd = ExportTitleVisualData(xamDataChart, xamDataChart.TitlePresenter);
                titleHeight = tvd.Viewport.Height;
                visualData.Title = tvd;
            }
            if (xamDataChart.Subtitle != null)
            {
                var tvd = ExportTitleVisualData(xamDataChart, xamDataChart.SubtitlePresenter);
                var vp = tvd.Viewport;
                var left = vp.Left;
                // For example, a title viewport height of 30 and a subtitle top of 10 place the
                // subtitle at 40. The title height already includes its margins.
                var top = vp.Top + titleHeight;
                tvd.Viewport = new RectData(left, top, vp.Width, vp.Height);

                visualData.Subtitle = tvd;
            }
        }

        internal ChartTitleVisualData ExportTitleVisualData(SeriesViewer model, ContentControl titlePresenter)
        {
            // True when the presenter is visible and attached to a parent. It is used as the
            // label's visibility for both title and subtitle presenters.
            bool isSubtitleSet = titlePresenter.Visibility == Visibility.Visible
               && titlePresenter.Parent != null;

            double titleMargin =
                titlePresenter.Margin.Bottom +
                titlePresenter.Margin.Top;

            ChartTitleVisualData titleData = new ChartTitleVisualData();
            Rect r = model.View.GetContentArea();

            // Spans the content area's width from its top-left corner. The height is the
            // presenter's height plus its vertical margins; for example, 24 + 3 + 5 gives 32.
            titleData.Viewport = new RectData(r.Left, r.Top, r.Width, titlePresenter.ActualHeight + titleMargin);
            LabelAppearanceData appearance = new LabelAppearanceData();
            // Non-string content leaves a default appearance and no text bounds.
            if (titlePresenter.Content is string)
            {
                appearance = titlePresenter.ExportLabelAppearance();

                appearance.Text = titlePresenter.Content as string;
                appearance.Visibility = isSubtitleSet;
                // Only the first TextBlock descendant is measured. If there is none, TextPlotArea
                // stays unset.
                var txtBlocks = (titlePresenter).VisualDescendantsOfType<TextBlock>().ToList();
                if (txtBlocks.Count > 0)
                {                    
                    TextBlock tblock = txtBlocks[0];
                    titleData.TextPlotArea = RectData.FromRect(ExportTitleBounds(tblock, model));
                }
            }
            titleData.Appearance = appearance;
            return titleData;
        }
    }
}
