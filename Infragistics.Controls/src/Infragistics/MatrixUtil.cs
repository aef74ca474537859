/*
 * Extension methods on the WPF Matrix struct: a 2D affine inverse, mapping a Rect through a
 * matrix, and copying the six matrix values into a new Matrix. They work on values and return new
 * results, so the input matrix is never changed.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
    /// <summary>
    /// A utility class for working with Matrix.
    /// </summary>
    public static class MatrixUtil
    {
        /// <summary>
        /// Gets inverse matrix of the specified matrix.
        /// </summary>
        /// <param name="matrix">Matrix.</param>
        /// <returns>Inverse matrix.</returns>
        public static Matrix GetInverse(this Matrix matrix)
        {
            // A new Matrix is the identity, so a singular matrix (determinant 0) comes back as the
            // identity instead of an inverse.
            Matrix result = new Matrix();
            // WPF maps a point as x' = x·M11 + y·M21 + OffsetX and y' = x·M12 + y·M22 + OffsetY.
            // det is the determinant of the 2×2 linear part.
            double det = matrix.M11 * matrix.M22 - matrix.M21 * matrix.M12;

            if (det != 0)
            {
                result.M11 = matrix.M22 / det;
                result.M21 = -matrix.M21 / det;
                // Example: M11 = M22 = 2 and OffsetX = 10 give det 4, M11 = 0.5 and OffsetX = (0 −
                // 10·2)/4 = −5. So x' = 2x + 10 is undone by x = 0.5x' − 5.
                result.OffsetX = (matrix.M21 * matrix.OffsetY - matrix.OffsetX * matrix.M22) / det;

                result.M12 = -matrix.M12 / det;
                result.M22 = matrix.M11 / det;
                result.OffsetY = (matrix.OffsetX * matrix.M12 - matrix.M11 * matrix.OffsetY) / det;
            }

            return result;
        }

        /// <summary>
        /// Transform a Rect using the specified transformation matrix.
        /// </summary>
        /// <param name="matrix">The transformation matrix.</param>
        /// <param name="rc">The Rect to transform.</param>
        /// <returns>The Rect tranformed using the specified transformation matrix.</returns>
        public static Rect Transform(this Matrix matrix, Rect rc)
        {
            // All four corners are mapped and their bounding box is returned. Rect's two-point
            // constructor orders the coordinates, so a mirroring matrix still yields a rect with non-negative size.
            Point topLeft = matrix.Transform(new Point(rc.Left, rc.Top));
            Point bottomRight = matrix.Transform(new Point(rc.Right, rc.Bottom));
            Point topRight = matrix.Transform(new Point(rc.Right, rc.Top));
            Point bottomLeft = matrix.Transform(new Point(rc.Left, rc.Bottom));

            Rect result = new Rect(topLeft, bottomRight);
            result.Union(topRight);
            result.Union(bottomLeft);
            return result;
        }

        /// <summary>
        /// Makes a deep copy of the Matrix.
        /// </summary>
        /// <param name="matrix">A Matrix.</param>
        /// <returns>A deep copy of the specified Matrix.</returns>
        public static Matrix Duplicate(this Matrix matrix)
        {
            // Matrix is a struct, so the returned value is independent of the argument.
            return new Matrix()
            {
                M11 = matrix.M11,
                M12 = matrix.M12,
                OffsetX = matrix.OffsetX,
                M21 = matrix.M21,
                M22 = matrix.M22,
                OffsetY = matrix.OffsetY
            };
        }
    }
}
