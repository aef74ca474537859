/*
 * Fills series visual data records from what a series drew: its WPF shapes, markers, pixel
 * buffers, tooltips, callouts and layers. A caller first creates a record with ExportVisualData,
 * ExportStackedVisualData or CreateFragmentVisualData. It then passes that record back as the
 * untyped svd argument to the other methods, which cast it and append shapes, markers or child
 * records. Marker shape names are found by comparing template references against the series
 * viewer's built-in marker templates.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using Infragistics.Controls.Charts.VisualData;

    /// <summary>
    /// Has no fields; every method works only on the objects passed to it.
    /// </summary>
    internal class SeriesVisualDataManager : ISeriesVisualDataManager
    {
        #region ISeriesVisualDataManager Members

        /// <summary>
        /// Appends a fragment record to a stacked record's FragmentSeries. svd must be a
        /// StackedSeriesVisualData and fragmentVisualData a SeriesVisualData, or the casts throw.
        /// </summary>
        public void AddSubSeriesVisualData(object svd, object fragmentVisualData)
        {
            StackedSeriesVisualData stackedFragmentSeriesVisualData = (StackedSeriesVisualData)svd;
            SeriesVisualData fragmentSeriesVisualData = (SeriesVisualData)fragmentVisualData;
            stackedFragmentSeriesVisualData.FragmentSeries.Add(fragmentSeriesVisualData);
        }

        /// <summary>
        /// Appends a layer's record to the host record's Layers list; both arguments must be
        /// SeriesVisualData.
        /// </summary>
        public void AddSubSeriesLayerVisualData(object svd, object fragmentVisualData)
        {
            SeriesVisualData hostVisualData = (SeriesVisualData)svd;
            SeriesVisualData layerSeriesVisualData = (SeriesVisualData)fragmentVisualData;
            hostVisualData.Layers.Add(layerSeriesVisualData);
        }

        /// <summary>
        /// Appends the source's shapes and markers after whatever the target already holds, without
        /// clearing the target first. The target's pixel buffer and its dimensions are overwritten
        /// by the source's.
        /// </summary>
        public void CopyVisualData(object target, object source)
        {
            SeriesVisualData target1 = (SeriesVisualData)target;
            SeriesVisualData source1 = (SeriesVisualData)source;

            // Copy the shapes.
            foreach (var shape in source1.Shapes)
            {
                target1.Shapes.Add(shape);
            }

            // Copy the markers.
            foreach (MarkerVisualData markerShape in source1.MarkerShapes)
            {
                target1.MarkerShapes.Add(markerShape);
            }

            target1.Pixels = source1.Pixels;
            target1.PixelWidth = source1.PixelWidth;
            target1.PixelHeight = source1.PixelHeight;
        }

        /// <summary>
        /// Creates a plain record for a fragment of a composite series. Unlike ExportVisualData,
        /// the type and name come from the caller and Opacity is left at its default.
        /// </summary>
        public object CreateFragmentVisualData(Series series, Rect viewport, String name1, String name2)
        {
            return new SeriesVisualData()
            {
                Viewport = RectData.FromRect(viewport),
                Type = name1,
                Name = name2
            };
        }

        /// <summary>
        /// Visits each marker through the series' marker view and appends one record per marker.
        /// Every record's shape name is resolved from the series' cached actual marker template.
        /// </summary>
        public void ExportMarkerVisualData(MarkerSeries series, object svd)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;

            series.MarkerView.DoToAllMarkers(m =>
            {
                var markerVisualData = GetMarkerVisualData(series, m, series.CachedActualMarkerTemplate);
                seriesVisualData.MarkerShapes.Add(markerVisualData as MarkerVisualData);
            });
        }

        /// <summary>
        /// Describes one marker: its center and bounds, its fill, stroke and thickness from the
        /// bound DataContext, the index of its data item, and its shape name. For example, a marker
        /// translated to (100, 40) with a desired size of 10x10 gets X 105, Y 45 and bounds (100,
        /// 40, 10, 10). Without a TranslateTransform, X, Y and Bounds keep their defaults.
        /// </summary>
        public object GetMarkerVisualData(Series series, Marker m, DataTemplate markerTemplate)
        {
            MarkerVisualData mvd = new MarkerVisualData();
            PrimitiveAppearanceData appearance = new PrimitiveAppearanceData();

            // Get marker bounds.
            var mt = m.RenderTransform as TranslateTransform;
            if (mt != null)
            {
                mvd.X = mt.X + m.DesiredSize.Width / 2.0;
                mvd.Y = mt.Y + m.DesiredSize.Height / 2.0;
                mvd.Bounds = new RectData(mt.X, mt.Y, m.DesiredSize.Width, m.DesiredSize.Height);
            }

            // Set default appearance.
            appearance.Fill = ColorData.FromColor(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));
            appearance.Stroke = ColorData.FromColor(System.Windows.Media.Color.FromArgb(0, 0, 0, 0));

            // Check if marker has item associated.
            mvd.Index = -1;
            // Get template.
            mvd.ContentTemplate = m.ContentTemplate;

            // Brushes, thickness and the item index are read only for visible markers whose
            // content is a DataContext.
            if (m.Content != null && m.Content is DataContext && m.Visibility == Visibility.Visible)
            {
                DataContext content = (DataContext)m.Content;

                // Get appearance.
                appearance.Fill = AppearanceHelper.FromBrush(content.ActualItemBrush);
                appearance.FillExtended = AppearanceHelper.FromBrushExtended(content.ActualItemBrush);
                appearance.Stroke = AppearanceHelper.FromBrush(content.ActualItemOutline);
                appearance.StrokeExtended = AppearanceHelper.FromBrushExtended(content.ActualItemOutline);
                appearance.StrokeThickness = series.GetActualMarkerThickness();

                // Get index.
                if (content.Item != null)
                {
                    // Replaces the -1 default only when the content carries a non-null item; the
                    // position is looked up in the series' FastItemsSource.
                    mvd.Index = series.FastItemsSource.IndexOf(content.Item);
                }
            }

            // The visibility flag is written to both the appearance and the marker record.
            appearance.IsVisible = (m.Visibility == Visibility.Visible);
            mvd.IsVisible = m.Visibility == Visibility.Visible;
            mvd.MarkerAppearance = appearance;
            mvd.MarkerType = GetMarkerType(series, markerTemplate);

            return mvd;
        }

        /// <summary>
        /// Compares the template by reference against the viewer's ten built-in marker templates,
        /// in the order listed, and returns the first match's name. A template that matches none of
        /// them yields None.
        /// </summary>
        public string GetMarkerType(Series series, DataTemplate markerTemplate)
        {
            if (markerTemplate == series.SeriesViewer.CircleMarkerTemplate)
            {
                return "Circle";
            }
            else if (markerTemplate == series.SeriesViewer.DiamondMarkerTemplate)
            {
                return "Diamond";
            }
            else if (markerTemplate == series.SeriesViewer.HexagonMarkerTemplate)
            {
                return "Hexagon";
            }
            else if (markerTemplate == series.SeriesViewer.HexagramMarkerTemplate)
            {
                return "Hexagram";
            }
            else if (markerTemplate == series.SeriesViewer.PentagonMarkerTemplate)
            {
                return "Pentagon";
            }
            else if (markerTemplate == series.SeriesViewer.PentagramMarkerTemplate)
            {
                return "Pentagram";
            }
            else if (markerTemplate == series.SeriesViewer.PyramidMarkerTemplate)
            {
                return "Pyramid";
            }
            else if (markerTemplate == series.SeriesViewer.SquareMarkerTemplate)
            {
                return "Square";
            }
            else if (markerTemplate == series.SeriesViewer.TetragramMarkerTemplate)
            {
                return "Tetragram";
            }
            else if (markerTemplate == series.SeriesViewer.TriangleMarkerTemplate)
            {
                return "Triangle";
            }
            else
            {
                return "None";
            }
        }

        /// <summary>
        /// Builds a record for a plain ContentControl marker and appends it directly. It differs
        /// from GetMarkerVisualData in several ways: fill and stroke are read whenever the content
        /// is a DataContext, whatever its visibility, and no extended brush data, thickness or
        /// appearance visibility is set. The shape name also comes from the control's own
        /// ContentTemplate rather than a passed template.
        /// </summary>
        public void ExportMarkerVisualDataFromMarker(Series series, object svd, ContentControl m)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;

            var markerVisualData = new MarkerVisualData();
            var visualAppearance = new PrimitiveAppearanceData();

            // Get marker bounds.
            TranslateTransform markerTransform = m.RenderTransform as TranslateTransform;
            if (markerTransform != null)
            {
                markerVisualData.X = markerTransform.X + m.DesiredSize.Width / 2.0;
                markerVisualData.Y = markerTransform.Y + m.DesiredSize.Height / 2.0;
                markerVisualData.Bounds = new RectData(markerTransform.X, markerTransform.Y, m.DesiredSize.Width, m.DesiredSize.Height);
            }

            // Check if marker has item associated.
            markerVisualData.Index = -1;

            // Get template.
            markerVisualData.ContentTemplate = m.ContentTemplate;

            // Get appearance.
            if (m.Content is DataContext)
            {
                DataContext content = (DataContext)m.Content;
                visualAppearance.Fill = AppearanceHelper.FromBrush(content.ActualItemBrush);
                visualAppearance.Stroke = AppearanceHelper.FromBrush(content.ActualItemOutline);
            }

            markerVisualData.IsVisible = m.Visibility == Visibility.Visible;
            markerVisualData.MarkerAppearance = visualAppearance;

            // Get marker type.
            if (markerVisualData.ContentTemplate == series.SeriesViewer.CircleMarkerTemplate)
            {
                markerVisualData.MarkerType = "Circle";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.DiamondMarkerTemplate)
            {
                markerVisualData.MarkerType = "Diamond";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.HexagonMarkerTemplate)
            {
                markerVisualData.MarkerType = "Hexagon";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.HexagramMarkerTemplate)
            {
                markerVisualData.MarkerType = "Hexagram";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.PentagonMarkerTemplate)
            {
                markerVisualData.MarkerType = "Pentagon";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.PentagramMarkerTemplate)
            {
                markerVisualData.MarkerType = "Pentagram";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.PyramidMarkerTemplate)
            {
                markerVisualData.MarkerType = "Pyramid";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.SquareMarkerTemplate)
            {
                markerVisualData.MarkerType = "Square";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.TetragramMarkerTemplate)
            {
                markerVisualData.MarkerType = "Tetragram";
            }
            else if (markerVisualData.ContentTemplate == series.SeriesViewer.TriangleMarkerTemplate)
            {
                markerVisualData.MarkerType = "Triangle";
            }
            else
            {
                markerVisualData.MarkerType = "None";
            }

            // Add marker to marker shapes.
            seriesVisualData.MarkerShapes.Add(markerVisualData);
        }

        /// <summary>
        /// Wraps a Path as a named shape record, copies each tag onto it in order, and appends it
        /// to the series record's Shapes. A null tags array adds no tags. The polygon, polyline and
        /// rectangle methods below follow the same pattern.
        /// </summary>
        public void ExportPathData(object svd, Path path, String name, string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            var pathVisualData = new PathVisualData(name, path);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    pathVisualData.Tags.Add(tags[i]);
                }
            }
            seriesVisualData.Shapes.Add(pathVisualData);
        }

        public void ExportPolygonData(object svd, Polygon polygon, String name, string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            var polygonVisualData = new PolygonVisualData(name, polygon);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    polygonVisualData.Tags.Add(tags[i]);
                }
            }
            seriesVisualData.Shapes.Add(polygonVisualData);
        }

        public void ExportPolylineData(object svd, Polyline polyline, String name, string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            var polyLineVisualData = new PolyLineVisualData(name, polyline);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    polyLineVisualData.Tags.Add(tags[i]);
                }
            }
            seriesVisualData.Shapes.Add(polyLineVisualData);
        }

        public void ExportRectangleData(object svd, Rectangle rectangle, String name, string[] tags)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            var rectVisualData = new RectangleVisualData(name, rectangle);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    rectVisualData.Tags.Add(tags[i]);
                }
            }
            seriesVisualData.Shapes.Add(rectVisualData);
        }

        /// <summary>
        /// Creates the container record for a stacked series; its fragment records are added later
        /// through AddSubSeriesVisualData. Opacity is not set here.
        /// </summary>
        public object ExportStackedVisualData(Series series, Rect viewport)
        {
            return new StackedSeriesVisualData()
            {
                Viewport = RectData.FromRect(viewport),
                Type = series.GetType().Name,
                Name = series.Name
            };
        }

        /// <summary>
        /// Records a trend line as a polyline named trendLine with the tag Trend, which sets it
        /// apart from the series' own shapes.
        /// </summary>
        public void ExportTrendlineData(Series series, object svd, Polyline trendPolyline)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            var lineVisualData = new PolyLineVisualData("trendLine", trendPolyline);
            lineVisualData.Tags.Add("Trend");
            seriesVisualData.Shapes.Add(lineVisualData);
        }

        /// <summary>
        /// Creates the top-level record for an ordinary series, including its Opacity. Shapes,
        /// markers, pixels and layers are appended to it by the other methods.
        /// </summary>
        public object ExportVisualData(Series series, Rect viewport)
        {
            return new SeriesVisualData()
            {
                Viewport = RectData.FromRect(viewport),
                Type = SanitizeTypeName(series.GetType().Name),
                Name = series.Name,
                Opacity = series.Opacity
            };
        }

        /// <summary>
        /// Stores the buffer and its dimensions exactly as given, without checking that the array
        /// length matches width times height.
        /// </summary>
        public void ExportSeriesPixelsData(object svd, int[] pixels, int imageWidth, int imageHeight)
        {
            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            seriesVisualData.Pixels = pixels;
            seriesVisualData.PixelWidth = imageWidth;
            seriesVisualData.PixelHeight = imageHeight;
        }

        private string SanitizeTypeName(string name)
        {
            return name;
        }

        #region Tooltips

        /// <summary>
        /// A null tooltip record is ignored. Otherwise the record gets the pointer offsets and
        /// category names and is appended to PointerTooltips.
        /// </summary>
        public void AddPointerTooltipData(object svd, object vd, double offsetX, double offsetY, List<String> categoryNames)
        {
            if (vd == null)
                return;

            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            PointerTooltipVisualData tooltipVisualData = (PointerTooltipVisualData)vd;
            tooltipVisualData.OffsetX = offsetX;
            tooltipVisualData.OffsetY = offsetY;
            tooltipVisualData.CategoryNames = categoryNames;
            seriesVisualData.PointerTooltips.Add(tooltipVisualData);
        }

        /// <summary>
        /// Works like AddPointerTooltipData, but attaches a data-legend record as Content instead
        /// of category names.
        /// </summary>
        public void AddPointerTooltipWithDataLegend(object svd, object vd, double offsetX, double offsetY, object legendVd)
        {
            if (vd == null)
                return;

            SeriesVisualData seriesVisualData = (SeriesVisualData)svd;
            PointerTooltipVisualData tooltipVisualData = (PointerTooltipVisualData)vd;
            tooltipVisualData.OffsetX = offsetX;
            tooltipVisualData.OffsetY = offsetY;
            tooltipVisualData.Content = legendVd;
            seriesVisualData.PointerTooltips.Add(tooltipVisualData);
        }

        /// <summary>
        /// Builds a tooltip record from its pointer polygon, outline polyline and box rectangle,
        /// plus the viewport. Offsets and content are filled in later by one of the two Add
        /// methods.
        /// </summary>
        public object ExportPointerTooltipData(
            Polygon pointerShape,
            Polyline pointerOutlineShape,
            Rectangle lastRectangle,
            Rect viewport)
        {
            return new PointerTooltipVisualData()
            {
                PointerFillShape = new PolygonVisualData("fillShape", pointerShape),
                PointerOutlineShape = new PolyLineVisualData("outlineShape", pointerOutlineShape),
                BoxShape = new RectangleVisualData("boxShape", lastRectangle),
                Viewport = RectData.FromRect(viewport)
            };
        }

        #endregion Tooltips

        #region Callout
        /// <summary>
        /// Packs a callout's placement, background rectangle, text appearance and leader line into
        /// one record and appends it to CalloutShapes. svd must be a SeriesVisualData.
        /// </summary>
        public void ExportCalloutData(
            double left,
            double top,
            double marginLeft,
            double marginTop,
            object svd,
            Rectangle calloutBackgrond,
            TextBlock calloutText,
            FontInfo font,
            Line calloutLeaderLine,
            String name,
            string[] tags)
        {
            CalloutVisualData callOut = new CalloutVisualData();

            callOut.Left = left;
            callOut.Top = top;
            callOut.MarginLeft = marginLeft;
            callOut.MarginTop = marginTop;

            callOut.Background = new RectangleVisualData("calloutBackground", calloutBackgrond);
            callOut.Text = AppearanceHelper.FromTextElement(calloutText, font);
            callOut.Line = new LineVisualData("calloutLeaderLine", calloutLeaderLine);

            (svd as SeriesVisualData).CalloutShapes.Add(callOut);
        }
        #endregion Callout

        /// <summary>
        /// Exports each actual layer through its target's own ExportVisualData and appends the
        /// results in layer order. A result that is not a SeriesVisualData is added as null because
        /// of the as conversion.
        /// </summary>
        public void ExportLayerVisualData(Series series, object svd)
        {
            for (int i = 0; i < series.ActualLayers.Count; i++)
            {
                (svd as SeriesVisualData).Layers.Add(
                    series.ActualLayers[i].Target.ExportVisualData() as SeriesVisualData);
            }
        }
        #endregion ISeriesVisualDataManager Members
    }
}
