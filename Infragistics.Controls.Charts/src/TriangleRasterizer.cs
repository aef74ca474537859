using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides an api for triangle rasterization on the CPU
    /// </summary>
    [System.Runtime.CompilerServices.TSImportModule("igniteui-core/ColorUtil", "ColorUtil")]
    internal class TriangleRasterizer
    {
        // use to store pixel values before we push to image buffer
        internal int[] PixelData;

        // readonly during an update loop
        private double _defaultMinimum;

        // readonly during an update loop
        private double _defaultMaximum;

        // readonly during an update loop
        private ColorScale _colorScale;

        // readonly during an update loop
        private IList<double> _colorColumn;

        internal TriangleRasterizer( 
            WriteableBitmap bitmap,
            ColorScale colorScale,
            double defaultMinimum,
            double defaultMaximum,
            IFastItemColumn<double> colorColumn)
        {
            if (bitmap == null ||
                colorScale == null ||
                colorColumn == null)
            {
                throw new ArgumentNullException ();
            }

            Bitmap = bitmap;
            ColorScale = colorScale;
            ColorColumn = colorColumn;
            _defaultMinimum = defaultMinimum;
            _defaultMaximum = defaultMaximum;
            PixelData = new int[bitmap.PixelHeight * bitmap.PixelWidth];

        }

        internal WriteableBitmap Bitmap { get; set; }

        private double DefaultMinimum
        {
            get
            {
                return _defaultMinimum;
            }
            set
            {
                _defaultMinimum = value;
            }
        }

        private double DefaultMaximum
        {
            get
            {
                return _defaultMaximum;
            }
            set
            {
                _defaultMaximum = value;
            }
        }

        private ColorScale ColorScale
        {
            get
            {
                return _colorScale;
            }
            set
            {
                _colorScale = value;
            }
        }

        private IList<double> ColorColumn
        {
            get
            {
                return _colorColumn;
            }
            set
            {
                _colorColumn = value;
            }
        }

        /// <summary>
        /// Sorts a triangle by y, then uses the linear interpolation method to rasterize in triangle row by row.
        /// </summary>
        internal void RasterizeTriangle(
            int index,
            int[] indexBuffer, 
            Point p0, 
            Point p1, 
            Point p2,
            double value0,
            double value1,
            double value2)
        {
            int width = this.Bitmap.PixelWidth;
            int height = this.Bitmap.PixelHeight;

            // sort from top to bottom
            if (p1.Y > p2.Y)
            {
                Point tempP = p1;
                double tempValue = value1;

                p1 = p2;
                value1 = value2;

                p2 = tempP;
                value2 = tempValue;
            }
            if (p0.Y > p2.Y)
            {
                Point tempP = p0;
                double tempValue = value0;

                p0 = p2;
                value0 = value2;

                p2 = tempP;
                value2 = tempValue;
            }
            if (p0.Y > p1.Y)
            {
                Point tempP = p0;
                double tempValue = value0;

                p0 = p1;
                value0 = value1;

                p1 = tempP;
                value1 = tempValue;
            }


            int y0 = (int)Math.Round(p0.Y);
            int y1 = (int)Math.Round(p1.Y);
            int y2 = (int)Math.Round(p2.Y);

            if (y2 == y0 || y2 < 0 || y0 > height - 1)
            {
                return;
            }

            // if either of the components are undefined then we're in trouble
            if (double.IsNaN (value0) ||
                double.IsNaN (value1) ||
                double.IsNaN (value2))
            {
                return;
            }

            double d0 = (p1.X - p0.X) * (p2.Y - p0.Y) - (p2.X - p0.X) * (p1.Y - p0.Y);
            bool leftRight = d0 >= 0;


            int minRow = Math.Max(0, y0);
            int i = Math.Min(height - 1, y1);
            for (int r = minRow; r < i; r++)
            {
                // fraction between [0, 1] we just sliced through the edge p0 -> p1 at y level of row r
                double ratio = (r - y0) / (double)(y1 - y0);
                // fraction between [0, 1] we just sliced through the edge p0 -> p2 at y level of row r
                double ratioLong = (r - y0) / (double)(y2 - y0);

                // calculate the x value at the given y level from the edge p0 -> p1
                double x0d = p0.X + ratio * (p1.X - p0.X);
                // calculate the x value at the given y level from the edge p0 -> p2
                double x1d = p0.X + ratioLong * (p2.X - p0.X);

                // this value is the value at the point the ratio has sliced through the triangle
                double valWM0 = value0 + ratio * (value1 - value0);
                // this value is the value at the point the ratio has sliced through the triangle
                double valWM1 = value0 + ratioLong * (value2 - value0);

                if (leftRight)
                {
                    this.RasterizeLine(index, indexBuffer, r, (int)Math.Floor(x1d), (int)Math.Ceiling(x0d), valWM1, valWM0);
                }
                else
                {
                    this.RasterizeLine(index, indexBuffer, r, (int)Math.Floor(x0d), (int)Math.Ceiling(x1d), valWM0, valWM1);
                }
            }

            int rowB0 = Math.Min(height - 1, Math.Max(0, y1));
            int rowB1 = Math.Min(height - 1, y2);

            double ratio2 = rowB0 > y1 ? (rowB0 - y1) / (double)(y2 - y1) : 0;


            double rowBx0d = p1.X + ratio2 * (p2.X - p1.X);
            double valRowBx0d = value1 + ratio2 * (value2 - value1);

            int r2 = rowB0;
            double denom = (y2 - y0);
            double ratio3 = (r2 - y0) / denom;
            double rowBx1d = p0.X + ratio3 * (p2.X - p0.X);
            double valRowBx1d = value0 + ratio3 * (value2 - value0);

            do
            {
                if (leftRight)
                {
                    this.RasterizeLine(index, indexBuffer, r2, (int)Math.Floor(rowBx1d), (int)Math.Ceiling(rowBx0d), valRowBx1d, valRowBx0d);
                }
                else
                {
                    this.RasterizeLine(index, indexBuffer, r2, (int)Math.Floor(rowBx0d), (int)Math.Ceiling(rowBx1d), valRowBx0d, valRowBx1d);
                }
                r2++;
                ratio2 = (r2-y1) / (double)(y2 - y1);

                rowBx0d = p1.X + ratio2 * (p2.X - p1.X);
                valRowBx0d = value1 + ratio2 * (value2 - value1);

                ratio3 = (r2-y0) / denom;
                rowBx1d = p0.X + ratio3 * (p2.X - p0.X);
                valRowBx1d = value0 + ratio3 * (value2 - value0);

            }
            while (r2 < rowB1);
        }

        private void RasterizeLine(
            int index,
            int[] indexBuffer, 
            int y, 
            int x0, 
            int x1,
            double value0,
            double value1)
        {
            int width = this.Bitmap.PixelWidth;

            // clamp x0/x1 to [0, width)
            int x0C = x0 > 0 ? x0 : 0;
            int x1C = x1 < width - 1 ? x1 : width - 1;
            double deltaValue = value1 - value0;
            double invDenom = 1d / (x1 - x0);

            IList<double> colorColumn = this._colorColumn;
            double defaultMinimum = this._defaultMinimum;
            double defaultMaximum = this._defaultMaximum;

            int rowOffset = y * width;
            int i = x0C;
            int finalX = x1C;
            while (i <= finalX)
            {
                double value = value0 + deltaValue * (i - x0) * invDenom;

                Color color =  this._colorScale.GetColor(value, defaultMinimum, defaultMaximum, colorColumn);
                if (color.A==0)
                {
                    i++;
                    continue;
                }

                this.PixelData[y * width + i] = ColorUtil.ColorToInt(color);
                indexBuffer[rowOffset + i] = index + 1;
                i++;
            }


        }

        /// <summary>
        /// Transfers the rasterized pixel array to the bitmap
        /// </summary>
        public void PostRasterize()
        {
            WriteableBitmap wBitmap = this.Bitmap;
            wBitmap.Lock ();
            wBitmap.WritePixels(new Int32Rect(0, 0, wBitmap.PixelWidth, wBitmap.PixelHeight), this.PixelData, 4 * wBitmap.PixelWidth, 0);
            wBitmap.Unlock();
        }
        
        private void SetPixel(int position, Color color)
        {
        }

        private void SetPixel(int x, int y, Color color)
        {
            // do nothing
        }


        private class PointAndValue
        {
            internal Point Point { get; set; }
            internal double Value { get; set; }
        }
    }

    

}
