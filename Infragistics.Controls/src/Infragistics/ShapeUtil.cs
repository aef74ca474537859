/*
 * Copies WPF shapes into new, independent instances. The general Duplicate picks the concrete
 * shape type, and each per-type overload copies that type's own geometry. All of them then call
 * DuplicateShapeProperties for the shared fill, stroke, layout and transform values. Brushes,
 * geometry and transforms go through BrushUtil, GeometryUtil and TransformUtil, while dash and
 * point lists use the collection overloads at the end.
 */
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics
{
    /// <summary>
    /// A static utility class for working with shapes.
    /// </summary>
    public static class ShapeUtil
    {
        #region Methods
        /// <summary>
        /// Makes a deep copy of the Shape.
        /// </summary>
        /// <param name="shape">The shape to copy.</param>
        /// <returns>A deep copy of the shape.</returns>
        public static Shape Duplicate(this Shape shape)
        {
            // A null shape, or a Shape type not tested below, makes every cast fail, so null is
            // returned.
            Ellipse ellipse = shape as Ellipse;
            if (ellipse != null)
            {
                return ellipse.Duplicate();
            }

            Line line = shape as Line;
            if (line != null)
            {
                return line.Duplicate();
            }

            Rectangle rectangle = shape as Rectangle;
            if (rectangle != null)
            {
                return rectangle.Duplicate();
            }

            Polygon polygon = shape as Polygon;
            if (polygon != null)
            {
                return polygon.Duplicate();
            }

            Polyline polyline = shape as Polyline;
            if (polyline != null)
            {
                return polyline.Duplicate();
            }

            Path path = shape as Path;
            if (path != null)
            {
                return path.Duplicate();
            }

            return null;
        }

        /// <summary>
        /// Makes a deep copy of the Ellipse.
        /// </summary>
        /// <returns>A deep copy of the Ellipse.</returns>
        public static Ellipse Duplicate(this Ellipse ellipse)
        {
            // An ellipse has no geometry of its own beyond the shared shape properties.
            Ellipse newEllipse = new Ellipse();
            DuplicateShapeProperties(newEllipse, ellipse);

            return newEllipse;
        }

        /// <summary>
        /// Makes a deep copy of the Line.
        /// </summary>
        /// <returns>A deep copy of the Line.</returns>
        public static Line Duplicate(this Line line)
        {
            // A line's geometry is its two end points, copied as plain values.
            Line newLine = new Line()
            {
                X1 = line.X1,
                X2 = line.X2,
                Y1 = line.Y1,
                Y2 = line.Y2,
            };
            DuplicateShapeProperties(newLine, line);

            return newLine;
        }

        /// <summary>
        /// Makes a deep copy of the Rectangle.
        /// </summary>
        /// <param name="rectangle">A Rectangle to copy.</param>
        /// <returns>A deep copy of the Rectnagle.</returns>
        public static Rectangle Duplicate(this Rectangle rectangle)
        {
            Rectangle newRectangle = new Rectangle()
            {
                RadiusX = rectangle.RadiusX,
                RadiusY = rectangle.RadiusY,
            };
            DuplicateShapeProperties(newRectangle, rectangle);

            return newRectangle;
        }

        /// <summary>
        /// Makes a deep copy of the Polygon.
        /// </summary>
        /// <returns>A deep copy of the Polygon.</returns>
        public static Polygon Duplicate(this Polygon polygon)
        {
            // The points go into a new list, so editing one polygon's points leaves the other
            // unchanged.
            Polygon newPolygon = new Polygon()
            {
                Points = polygon.Points.Duplicate(),
                FillRule = polygon.FillRule,
            };

            DuplicateShapeProperties(newPolygon, polygon);

            return newPolygon;
        }

        /// <summary>
        /// Makes a deep copy of the Polyline.
        /// </summary>
        /// <returns>A deep copy of the Polyline.</returns>
        public static Polyline Duplicate(this Polyline polyline)
        {
            Polyline newPolyline = new Polyline()
            {
                Points = polyline.Points.Duplicate(),
                FillRule = polyline.FillRule,
            };

            DuplicateShapeProperties(newPolyline, polyline);

            return newPolyline;
        }

        /// <summary>
        /// Makes a deep copy of the Path.
        /// </summary>
        /// <returns>A deep copy of the Path.</returns>
        public static Path Duplicate(this Path path)
        {
            Path newPath = new Path();
            // The geometry is copied rather than shared, so the two paths can change
            // independently.
            Geometry newGeometry = GeometryUtil.Duplicate(path.Data);
            newPath.Data = newGeometry;

            DuplicateShapeProperties(newPath, path);

            return newPath;
        }


        private static void DuplicateShapeProperties(Shape newShape, Shape shape)
        {
            // Only the values set here are copied. Any other element property of the new shape
            // keeps its default.
            newShape.Fill = BrushUtil.Duplicate(shape.Fill);
            newShape.Stroke = BrushUtil.Duplicate(shape.Stroke);
            // A null dash array stays null.
            newShape.StrokeDashArray = shape.StrokeDashArray.Duplicate();
            newShape.StrokeDashCap = shape.StrokeDashCap;
            newShape.StrokeDashOffset = shape.StrokeDashOffset;
            newShape.StrokeEndLineCap = shape.StrokeEndLineCap;
            newShape.StrokeLineJoin = shape.StrokeLineJoin;
            newShape.StrokeMiterLimit = shape.StrokeMiterLimit;
            newShape.StrokeStartLineCap = shape.StrokeStartLineCap;
            newShape.StrokeThickness = shape.StrokeThickness;
            newShape.HorizontalAlignment = shape.HorizontalAlignment;
            newShape.VerticalAlignment = shape.VerticalAlignment;
            newShape.Visibility = shape.Visibility;
            newShape.Margin = shape.Margin;
            newShape.Stretch = shape.Stretch;
            newShape.RenderTransform = TransformUtil.Duplicate(shape.RenderTransform);
            newShape.RenderTransformOrigin = shape.RenderTransformOrigin;
            newShape.IsHitTestVisible = shape.IsHitTestVisible;
            newShape.Width = shape.Width;
            newShape.Height = shape.Height;
            newShape.Opacity = shape.Opacity;
		}



        /// <summary>
        /// Makes a deep copy of the DoubleCollection.
        /// </summary>
        /// <param name="doubleCollection">A DoubleCollection.</param>
        /// <returns>A deep copy of the DoubleCollection.</returns>
        public static DoubleCollection Duplicate(this DoubleCollection doubleCollection)
        {
            if (doubleCollection == null)
            {
                return null;
            }

            // The new collection starts unfrozen, so it can be edited even when the source was
            // frozen.
            DoubleCollection newDoubleCollection = new DoubleCollection();

            foreach (double d in doubleCollection)
            {
                newDoubleCollection.Add(d);
            }

            return newDoubleCollection;
        }

        /// <summary>
        /// Makes a deep copy of the PointCollection.
        /// </summary>
        /// <param name="pointCollection">A PointCollection.</param>
        /// <returns>A deep copy of the PointCollection.</returns>
        public static PointCollection Duplicate(this PointCollection pointCollection)
        {
            if (pointCollection == null)
            {
                return null;
            }

            PointCollection newPointCollection = new PointCollection();

            foreach (System.Windows.Point point in pointCollection)
            {
                // Point is a struct, so each point is added as a separate value.
                newPointCollection.Add(point);
            }

            return newPointCollection;
        }
        #endregion //Methods
    }
}
