/*
 * Declares how a series' drawn state is exported as visual data held as plain objects. Several
 * methods create and return such an object. The rest take one as svd, along with a marker, trend
 * line, shape, pixel buffer, callout, tooltip, sub-series or layer.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using Infragistics.Collections;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Shapes;

    internal interface ISeriesVisualDataManager
    {
        object ExportVisualData(Series series, Rect viewport);
        void ExportMarkerVisualData(MarkerSeries series, object svd);
        object GetMarkerVisualData(Series series, Marker m, DataTemplate markerTemplate);
        /// <summary>
        /// Both target and source are typed as object.
        /// </summary>
        void CopyVisualData(object target, object source);
        void ExportTrendlineData(Series series, object svd, Polyline trendPolyline);
        object ExportStackedVisualData(Series series, Rect viewport);
        object CreateFragmentVisualData(Series series, Rect viewport, string name1, string name2);
        void AddSubSeriesVisualData(object svd, object fragmentVisualData);
        void AddSubSeriesLayerVisualData(object svd, object fragmentVisualData);
        /// <summary>
        /// Shape exports take a name and string tags alongside the shape.
        /// </summary>
        void ExportRectangleData(object svd, Rectangle rectangle, string name, string[] tags);
        void ExportMarkerVisualDataFromMarker(Series series, object svd, ContentControl m);
        void ExportPathData(object svd, System.Windows.Shapes.Path path, string name, string[] tags);
        void ExportPolylineData(object svd, Polyline polyline, string name, string[] tags);
        void ExportPolygonData(object svd, Polygon polygon, string name, string[] tags);
        /// <summary>
        /// Pixel data is a flat int array given with its image width and height.
        /// </summary>
        void ExportSeriesPixelsData(object svd, int[] pixels, int imageWidth, int imageHeight);
        /// <summary>
        /// Pointer tooltip data takes x and y offsets, with either category names or a legend
        /// visual data object.
        /// </summary>
        void AddPointerTooltipData(object svd, object vd, double offsetX, double offsetY, List<string> categoryNames);
        void AddPointerTooltipWithDataLegend(object svd, object vd, double offsetX, double offsetY, object legendVd);
        object ExportPointerTooltipData(Polygon pointerShape, Polyline pointerOutlineShape, Rectangle lastRectangle, Rect viewport);
        /// <summary>
        /// Takes the callout position, margins, background rectangle, text block, font and leader
        /// line.
        /// </summary>
        void ExportCalloutData(double left, double top, double marginLeft, double marginTop, object svd, Rectangle calloutBackgrond, TextBlock calloutText, FontInfo font, Line calloutLeaderLine, string name, string[] tags);
        void ExportLayerVisualData(Series series, object svd);
    }
}
