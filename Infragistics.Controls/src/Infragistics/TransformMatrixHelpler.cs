/*
 * Converts WPF transforms into affine matrices, composes them, and blends two matrices for
 * interpolation. CoerceToMatrix is the entry point, and it builds scales, rotations and groups
 * through GetAffineTransformation and AffineMultiply. AffineInterpolate splits both matrices into
 * rotation, per-axis scale and offset with the Extract methods, blends each part linearly, and
 * rebuilds a matrix. All matrices follow WPF's row-vector layout, x' = x·M11 + y·M21 + OffsetX.
 */
using System;
using System.Windows.Media;
using System.Windows;

namespace Infragistics
{
    internal class TransformMatrixHelpler
    {
        public static Matrix CoerceToMatrix(object value)
        {
            if (value is MatrixTransform)
            {
                return ((MatrixTransform)value).Matrix;
            }
            else if (value is ScaleTransform)
            {
                var s = (ScaleTransform)value;

                // The offset keeps the center fixed. With ScaleX 2 and CenterX 10 the offset is
                // -10, so x = 10 maps to 20 − 10 = 10.
                return GetAffineTransformation(0, s.ScaleX, s.ScaleY, new Point(s.CenterX - s.ScaleX * s.CenterX, s.CenterY - s.ScaleY * s.CenterY));
            }
            else if (value is RotateTransform)
            {
                var r = (RotateTransform)value;
                double centerX = 0.0;
                double centerY = 0.0;
                // A NaN center counts as 0.
                if (!double.IsNaN(r.CenterX))
                    centerX = r.CenterX;
                if (!double.IsNaN(r.CenterY))
                    centerY = r.CenterY;
                var m1 = GetAffineTransformation(0, 1, 1, new Point(-centerX, -centerY));
                var m2 = GetAffineTransformation(r.Angle, 1, 1, new Point(0, 0));
                var m3 = GetAffineTransformation(0, 1, 1, new Point(centerX, centerY));
                // Moves the center to the origin, rotates, then moves it back, with m1 applied
                // first.
                return TransformMatrixHelpler.AffineMultiply(TransformMatrixHelpler.AffineMultiply(m1, m2), m3);
            }
            else if (value is TranslateTransform)
            {
                var t = (TranslateTransform)value;

                return GetAffineTransformation(0, 1, 1, new Point(t.X, t.Y));
            }
            else if (value is TransformGroup)
            {
                var tg = (TransformGroup)value;
                Matrix m;
                m = new Matrix();
                m.M11 = 1;
                m.M22 = 1;
                // Children are applied in order. An empty group yields the identity.
                if (tg.Children.Count > 0)
                {
                    m = CoerceToMatrix((Transform)tg.Children[0]);

                    for (int i = 1; i < tg.Children.Count; i++)
                    {
                        var m2 = CoerceToMatrix((Transform)tg.Children[i]);
                        m = TransformMatrixHelpler.AffineMultiply(m, m2);
                    }
                }
                return m;
            }
            else if (value == null)
            {
                return Matrix.Identity;
            }
            else if (value is Transform)
            {
                var t = (Transform)value;
                Point o = t.Transform(new Point(0, 0));
                Point px = t.Transform(new Point(1, 0));
                Point py = t.Transform(new Point(0, 1));
                // Any other Transform is probed by mapping the origin and the two unit points. The
                // differences from the origin give the linear rows, and the origin's image gives
                // the offset.
                return new Matrix(px.X - o.X, px.Y - o.Y, py.X - o.X, py.Y - o.Y, o.X, o.Y);
            }
            else
            {
                // Any other value must be a boxed Matrix, or the cast throws InvalidCastException.
                return (Matrix)value;
            }
        }

        public static double AffineExtractRotation(Matrix m)
        {
            // Angle of the first row in degrees, in the range (−180, 180].
            return Math.Atan2(m.M12, m.M11) * 180 / Math.PI;
        }

        public static double AffineExtractScaleX(Matrix m)
        {
            // Length of the first row, so the value is never negative.
            return Math.Sqrt(m.M11 * m.M11 + m.M12 * m.M12);
        }

        public static double AffineExtractScaleY(Matrix m)
        {
            return Math.Sqrt(m.M21 * m.M21 + m.M22 * m.M22);
        }

        public static Point TransformByMatrix(Matrix m, Point pt)
        {
            double x = m.M11 * pt.X + m.M21 * pt.Y + m.OffsetX;
            double y = m.M12 * pt.X + m.M22 * pt.Y + m.OffsetY;
            return new Point(x, y);
        }

        public static Point AffineExtractTranslation(Matrix m)
        {
            return new Point(m.OffsetX, m.OffsetY);
        }

        /// <summary>
        /// Computes m1 × m2. With row vectors, m1 is applied first and m2 second.
        /// </summary>
        public static Matrix AffineMultiply(Matrix m1, Matrix m2)
        {
            return new Matrix()
            {
                M11 = m1.M11 * m2.M11 + m1.M12 * m2.M21,
                M12 = m1.M11 * m2.M12 + m1.M12 * m2.M22,
                OffsetX = m1.OffsetX * m2.M11 + m1.OffsetY * m2.M21 + m2.OffsetX,
                M21 = m1.M21 * m2.M11 + m1.M22 * m2.M21,
                M22 = m1.M21 * m2.M12 + m1.M22 * m2.M22,
                OffsetY = m1.OffsetX * m2.M12 + m1.OffsetY * m2.M22 + m2.OffsetY,
            };
        }

        /// <summary>
        /// A p of 0 rebuilds m1's parts and a p of 1 rebuilds m2's. The angle blends linearly in
        /// degrees, so going from 170 to −170 passes through 0. The result always has the form
        /// rotation, non-negative scales and offset.
        /// </summary>
        public static Matrix AffineInterpolate(double p, Matrix m1, Matrix m2)
        {
            double startRotation = TransformMatrixHelpler.AffineExtractRotation(m1);
            double endRotation = TransformMatrixHelpler.AffineExtractRotation(m2);
            double startScaleX = TransformMatrixHelpler.AffineExtractScaleX(m1);
            double endScaleX = TransformMatrixHelpler.AffineExtractScaleX(m2);
            double startScaleY = TransformMatrixHelpler.AffineExtractScaleY(m1);
            double endScaleY = TransformMatrixHelpler.AffineExtractScaleY(m2);
            Point startOff = TransformMatrixHelpler.AffineExtractTranslation(m1);
            Point endOff = TransformMatrixHelpler.AffineExtractTranslation(m2);

            double angle = startRotation + ((endRotation - startRotation) * p);
            double nsx = startScaleX + ((endScaleX - startScaleX) * p);
            double nsy = startScaleY + ((endScaleY - startScaleY) * p);
            Point offset = new Point(startOff.X + ((endOff.X - startOff.X) * p), startOff.Y + ((endOff.Y - startOff.Y) * p));

            return GetAffineTransformation(angle, nsx, nsy, offset);
        }

        public static Matrix GetAffineTransformation(double angle, double scaleX, double scaleY, Point translation)
        {
            // C# % keeps the sign of the angle, so 370 becomes 10 and −370 becomes −10.
            angle %= 360;
            double rd = angle * Math.PI / 180.0;
            Matrix m;
            m = new Matrix();
            
            double c = Math.Cos(rd);
            double s = Math.Sin(rd);

            m.M11 = scaleX * c;
            m.M12 = scaleX * s;
            m.M21 = -scaleY * s;
            m.M22 = scaleY * c;

            // The translation is added after the scale and rotation.
            m.OffsetX = translation.X;
            m.OffsetY = translation.Y;

            return m;
        }
    }
}
