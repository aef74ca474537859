/*
 * Builds a data snapshot of a chart axis from its live WPF elements. The snapshot holds the
 * viewport rectangles, the axis line, tick marks, minor and major gridlines and strips as path
 * data, the title, one record per label, and any annotation backing rectangles. ExportVisualData
 * drives the whole export. It calls ExportTitleVisualData, which uses ExportTitleBounds to measure
 * the rendered title in label panel coordinates. Sizes come from ActualWidth and ActualHeight and
 * positions from visual transforms, so the numbers reflect the axis as last laid out.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Controls.Charts.VisualData;
    using System.Windows.Media;

    /// <summary>
    /// Has no fields, so one instance can export any number of axes without carrying anything
    /// between calls.
    /// </summary>
    internal class AxisVisualDataManager : IAxisVisualDataManager
    {
        #region IAxisVisualDataManager Members

        /// <summary>
        /// Returns the name unchanged, so the exported type is the runtime class name of the axis.
        /// </summary>
        private string SanitizeTypeName(string name)
        {
            return name;
        }

        /// <summary>
        /// Maps the four corners of the title's local box into label panel coordinates and keeps
        /// their extremes, giving the axis-aligned box of a title that may be rotated. For example,
        /// a 40x10 title turned 90 degrees yields a box 10 wide and 40 tall. The minimums start at
        /// MaxValue and the maximums at the most negative double, so the first corner always
        /// replaces them.
        /// </summary>
        private Rect ExportTitleBounds(Axis axis, TextBlock textBlock)
        {
            var corners = RectUtil.GetCorners(new Rect(0, 0, textBlock.ActualWidth, textBlock.ActualHeight));

            double minY = double.MaxValue;
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;
            foreach (var corner in corners)
            {
                var pointOnAxis = textBlock.TransformToVisual(axis.LabelPanel).Transform(corner);
                minY = Math.Min(minY, pointOnAxis.Y);
                minX = Math.Min(minX, pointOnAxis.X);
                maxX = Math.Max(maxX, pointOnAxis.X);
                maxY = Math.Max(maxY, pointOnAxis.Y);
            }
            return new Rect(minX, minY, maxX - minX, maxY - minY);
        }

        /// <summary>
        /// Combines the label panel viewport, the title's transformed bounds and its text
        /// appearance into one title record.
        /// </summary>
        private ChartTitleVisualData ExportTitleVisualData(Axis axis, SeriesViewer model, String axisType, TextBlock titlePresenter)
        {
            ChartTitleVisualData chartTitleVisualData = new ChartTitleVisualData();

            AxisView view = axis.View;

            // Add the bounds of the labels panel(used for measurements and positioning).
            Rect labelPanelViewport = view.ExportLabelsPanelViewport();
            chartTitleVisualData.Viewport = RectData.FromRect(labelPanelViewport);

            // Add the bounds of the title text.
            Rect textBlockPosition = this.ExportTitleBounds(axis, titlePresenter);
            chartTitleVisualData.TextPlotArea = RectData.FromRect(textBlockPosition);


            // Determine if the title is visible.
            bool isVisible = titlePresenter.Visibility == Visibility.Visible && titlePresenter.Parent != null;

            // No precomputed font is supplied, so the font info comes from FontUtil.GetFontInfo
            // with only the title text block to go on.
            FontInfo fontInfo = null;

            // The view supplies the title margin, and it is copied edge by edge onto the
            // appearance record below.
            Thickness margin = view.ExportTitleMargin(titlePresenter);
            FontInfo fontInfoFromText = GetFontInfoForText(axis, titlePresenter, fontInfo);
            LabelAppearanceData labelAppearance = AppearanceHelper.FromTextElement(titlePresenter, fontInfoFromText);

            labelAppearance.MarginLeft = margin.Left;
            labelAppearance.MarginRight = margin.Right;
            labelAppearance.MarginTop = margin.Top;
            labelAppearance.MarginBottom = margin.Bottom;
            labelAppearance.FontStretch = titlePresenter.FontStretch.ToString();
            labelAppearance.TextWrapping = titlePresenter.TextWrapping.ToString();
            // A title counts as visible only when it is both Visible and attached to a parent, so
            // a detached title exports false.
            labelAppearance.Visibility = isVisible;
            // Without TitleSettings the export reports defaults: Center for both alignments and
            // Auto for the position.
            if (axis.TitleSettings != null)
            {
                labelAppearance.HorizontalAlignment = axis.TitleSettings.HorizontalAlignment.ToString();
                labelAppearance.VerticalAlignment = axis.TitleSettings.VerticalAlignment.ToString();
                labelAppearance.TextPosition = axis.TitleSettings.Position.ToString();
            }
            else
            {
                labelAppearance.HorizontalAlignment = System.Windows.HorizontalAlignment.Center.ToString();
                labelAppearance.VerticalAlignment = System.Windows.VerticalAlignment.Center.ToString();
                labelAppearance.TextPosition = AxisTitlePosition.Auto.ToString();
            }
            chartTitleVisualData.Appearance = labelAppearance;
            return chartTitleVisualData;
        }

        /// <summary>
        /// Assembles the axis snapshot and returns it typed as object. It throws if the tick
        /// geometry is not a GeometryGroup of LineGeometry children, or if the ticks differ in
        /// length or direction.
        /// </summary>
        public object ExportVisualData(Axis axis)
        {
            AxisVisualData axisVisualData = new AxisVisualData();

            axisVisualData.Viewport = RectData.FromRect(axis.ViewportRect);
            axisVisualData.LabelsViewport = RectData.FromRect(axis.View.ExportLabelsPanelViewport());
            axisVisualData.Type = SanitizeTypeName(axis.GetType().Name);
            axisVisualData.Name = axis.Name;

            // Export axis line.
            var axisLinePath = new PathVisualData("axisLine", axis.View.AxisLines);
            axisVisualData.AxisLine = axisLinePath;

            // Export tick marks.
            axisVisualData.TickMarks = new PathVisualData("tickMarks", axis.LabelPanel.View.Ticks);
            // The tick path is always built, but when the ticks element is not currently a child
            // of the label panel, its data is emptied so the snapshot shows no tick marks.
            if (!axis.LabelPanel.Children.Contains(axis.LabelPanel.View.Ticks))
            {
                axisVisualData.TickMarks.Data.Clear();
            }

            // Export minor lines.
            axisVisualData.MinorLines = new PathVisualData("minorLines", axis.View.MinorLines);

            // Export major lines.
            axisVisualData.MajorLines = new PathVisualData("majorLines", axis.View.MajorLines);

            // Export strips.
            axisVisualData.Strips = new PathVisualData("strips", axis.View.Strips);

            // Export title.
            if (axis.Title != null)
            {
                // The title is exported only when the axis has a Title value; the bounds and
                // appearance come from the rendered TitleTextBlock.
                ChartTitleVisualData title = this.ExportTitleVisualData(axis, axis.SeriesViewer, axisVisualData.Type, axis.TitleTextBlock);
                axisVisualData.Title = title;
            }
            else
            {
                axisVisualData.Title = null;
            }

            // Export ticks length.
            FontInfo fontInfo = null;

            // Each tick's start-to-end vector (dx, dy) must match the previous tick's exactly,
            // otherwise an exception is thrown. Because the comparison uses signed components, two
            // ticks of equal length pointing opposite ways also fail. With fewer than two ticks
            // the check is skipped and TickMarksLength keeps its default.
            GeometryCollection g = ((GeometryGroup)axis.LabelPanel.View.Ticks.Data).Children;
            if (g.Count > 1)
            {
                for (int i = 1; i < g.Count; i++)
                {
                    LineGeometry connector1 = (LineGeometry)g[i];
                    LineGeometry connector2 = (LineGeometry)g[i - 1];
                    var dx1 = connector1.StartPoint.X - connector1.EndPoint.X;
                    var dy1 = connector1.StartPoint.Y - connector1.EndPoint.Y;

                    var dx2 = connector2.StartPoint.X - connector2.EndPoint.X;
                    var dy2 = connector2.StartPoint.Y - connector2.EndPoint.Y;

                    if (dx1 != dx2 || dy1 != dy2)
                    {
                        throw new Exception("Not all tick marks have the same length!");
                    }
                    if (i == 1)
                    {
                        // The length is taken from the first tick, and later iterations either
                        // confirm it or throw. For example, a tick from (0,0) to (0,5) gives dx 0,
                        // dy -5 and a length of 5.
                        axisVisualData.TickMarksLength = Math.Sqrt(Math.Pow(dx1, 2) + Math.Pow(dy1, 2));

                    }
                }
            }

            // Export label positions.
            List<LabelPosition> positions = axis.LabelPanel.LabelPositions;
            var texts = axis.LabelPanel.View.GetLabels();
            // One label record is made per entry in LabelPositions, paired with the data-context
            // value at the same index, so LabelDataContext must hold at least as many entries or
            // the indexing throws.
            if (positions.Count > 0)
            {
                for (int i = 0; i < positions.Count; i++)
                {
                    LabelPosition pos = axis.LabelPanel.LabelPositions[i];
                    object lpos = axis.LabelPanel.LabelDataContext[i];

                    AxisLabelVisualData axisLabel = new AxisLabelVisualData()
                    {
                        LabelPosition = pos.Value,
                        LabelValue = lpos,
                        PanelPosition = PointData.FromPoint(axis.View.ExportLabelsPanelPosition())
                    };

                    List<TextBlock> convertTexts = new List<TextBlock>();
                    foreach (var text in texts)
                    {
                        // Every label element must be a TextBlock, or this cast throws
                        // InvalidCastException.
                        convertTexts.Add((TextBlock)text);
                    }

                    // A position beyond the number of rendered text blocks still gets a record
                    // with its value and panel position, but with no appearance, position or size.
                    if (i < convertTexts.Count)
                    {
                        // Export appearance.
                        FontInfo fontInfoFromText = this.GetFontInfoForText(axis, convertTexts[i], fontInfo);
                        axisLabel.Appearance = AppearanceHelper.FromTextElement(convertTexts[i], fontInfoFromText);


                        // Export label position
                        axisLabel.Position = PointData.FromPoint(axis.View.ExportLabelPosition(convertTexts[i]));

                        axisLabel.Size = SizeData.FromSize(new Size(
                            convertTexts[i].ActualWidth,
                            convertTexts[i].ActualHeight));
                    }
                    axisVisualData.Labels.Add(axisLabel);
                }
            }

            // Export annotation backgrounds
            List<RectangleVisualData> annotationBackingsData = null;
            if (axis.AnnotationBackings.Active.Count > 0)
            {
                for (int i = 0; i < axis.AnnotationBackings.Active.Count; i++)
                {
                    if (annotationBackingsData == null)
                    {
                        annotationBackingsData = new List<RectangleVisualData>();
                    }
                    // Each backing gets a name with its index appended, such as
                    // annotationBacking_0. Its canvas offset is its local origin transformed into
                    // label panel coordinates, the same space used for the title bounds.
                    RectangleVisualData r = new RectangleVisualData(
                        "annotationBacking_" + i.ToString(), axis.AnnotationBackings[i]);
                    // Setting the actual X and Y position.
                    System.Windows.Point p = axis.AnnotationBackings[i].TransformToVisual(axis.LabelPanel).Transform(new System.Windows.Point(0, 0));
                    r.Appearance.CanvasLeft = p.X;
                    r.Appearance.CanvasTop = p.Y;

                    r.Width = axis.AnnotationBackings[i].ActualWidth;
                    r.Height = axis.AnnotationBackings[i].ActualHeight;

                    annotationBackingsData.Add(r);
                }
            }
            // Stays null on the snapshot when no backings are active, rather than becoming an
            // empty list.
            axisVisualData.AnnotationBackings = annotationBackingsData;
            return axisVisualData;
        }


        /// <summary>
        /// Delegates to FontUtil.GetFontInfo with the text block and the optional precomputed font.
        /// </summary>
        private FontInfo GetFontInfoForText(Axis axis, TextBlock text, FontInfo font)
        {
            return FontUtil.GetFontInfo(text, font);
        }
        #endregion IAxisVisualDataManager Members
    }
}
