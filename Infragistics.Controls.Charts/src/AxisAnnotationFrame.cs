using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides information on a collection of axis annotations.
    /// </summary>
    public class AxisAnnotationFrame : Frame
    {
        /// <summary>
        /// Initializes a new instance of AxisAnnotationFrame
        /// </summary>
        public AxisAnnotationFrame()
        {
            XAxisAnnotationTextColors = new List<Brush>();
            XAxisAnnotationBackgrounds = new List<Brush>();
            XAxisAnnotationBackgroundCornerRadius = new List<double>();
            XAxisAnnotationOutlines = new List<Brush>();
            XAxisAnnotationPaddingsLeft = new List<double>();
            XAxisAnnotationPaddingsRight = new List<double>();
            XAxisAnnotationPaddingsTop = new List<double>();
            XAxisAnnotationPaddingsBottom = new List<double>();
            XAxisAnnotationStrokeThicknesses = new List<double>();
            YAxisAnnotationTextColors = new List<Brush>();
            YAxisAnnotationBackgrounds = new List<Brush>();
            YAxisAnnotationBackgroundCornerRadius = new List<double>();
            YAxisAnnotationOutlines = new List<Brush>();
            YAxisAnnotationPaddingsLeft = new List<double>();
            YAxisAnnotationPaddingsRight = new List<double>();
            YAxisAnnotationPaddingsTop = new List<double>();
            YAxisAnnotationPaddingsBottom = new List<double>();
            YAxisAnnotationStrokeThicknesses = new List<double>();
            XAxes = new List<Axis>();
            YAxes = new List<Axis>();
            XAxisValues = new List<double>();
            XAxisValuePositions = new List<double>();
            YAxisValues = new List<double>();
            YAxisValuePositions = new List<double>();
        }

        /// <summary>
        /// A collection of X axis text colors.
        /// </summary>    
        public List<Brush> XAxisAnnotationTextColors { get; set; }

        /// <summary>
        /// A collection of X axis outlines.
        /// </summary>    
        public List<Brush> XAxisAnnotationOutlines { get; set; }

        /// <summary>
        /// A collection of X axis backgrounds.
        /// </summary>    
        public List<Brush> XAxisAnnotationBackgrounds { get; set; }

        /// <summary>
        /// A collection of X axis background corner radiuses.
        /// </summary>    
        public List<double> XAxisAnnotationBackgroundCornerRadius { get; set; }

        /// <summary>
        /// A collection of X axis stroke thicknesses.
        /// </summary>    
        public List<double> XAxisAnnotationStrokeThicknesses { get; set; }

        /// <summary>
        /// A collection of X axis paddings left.
        /// </summary>    
        public List<double> XAxisAnnotationPaddingsLeft { get; set; }

        /// <summary>
        /// A collection of X axis paddings top.
        /// </summary>    
        public List<double> XAxisAnnotationPaddingsTop { get; set; }

        /// <summary>
        /// A collection of X axis paddings right.
        /// </summary>    
        public List<double> XAxisAnnotationPaddingsRight { get; set; }

        /// <summary>
        /// A collection of X axis paddings bottom.
        /// </summary>    
        public List<double> XAxisAnnotationPaddingsBottom { get; set; }

        /// <summary>
        /// A collection of Y axis text colors.
        /// </summary>    
        public List<Brush> YAxisAnnotationTextColors { get; set; }

        /// <summary>
        /// A collection of Y axis outlines.
        /// </summary>    
        public List<Brush> YAxisAnnotationOutlines { get; set; }

        /// <summary>
        /// A collection of Y axis backgrounds.
        /// </summary>    
        public List<Brush> YAxisAnnotationBackgrounds { get; set; }

        /// <summary>
        /// A collection of Y axis background corner radiuses.
        /// </summary>    
        public List<double> YAxisAnnotationBackgroundCornerRadius { get; set; }

        /// <summary>
        /// A collection of Y axis stroke thicknesses.
        /// </summary>    
        public List<double> YAxisAnnotationStrokeThicknesses { get; set; }

        /// <summary>
        /// A collection of Y axis paddings left.
        /// </summary>    
        public List<double> YAxisAnnotationPaddingsLeft { get; set; }

        /// <summary>
        /// A collection of Y axis paddings top.
        /// </summary>    
        public List<double> YAxisAnnotationPaddingsTop { get; set; }

        /// <summary>
        /// A collection of Y axis paddings right.
        /// </summary>    
        public List<double> YAxisAnnotationPaddingsRight { get; set; }

        /// <summary>
        /// A collection of Y axis paddings bottom.
        /// </summary>    
        public List<double> YAxisAnnotationPaddingsBottom { get; set; }

        /// <summary>
        /// A collection of X axis values.
        /// </summary>    
        public List<double> XAxisValues { get; set; }

        /// <summary>
        /// A collection of Y axis values.
        /// </summary>    
        public List<double> YAxisValues { get; set; }

        /// <summary>
        /// A collection of X axis value positions.
        /// </summary>    
        public List<double> XAxisValuePositions { get; set; }

        /// <summary>
        /// A collection of Y axis value positions.
        /// </summary>    
        public List<double> YAxisValuePositions { get; set; }

        /// <summary>
        /// A collection of X axes
        /// </summary> 
        public List<Axis> XAxes { get; set; }

        /// <summary>
        /// A collection of Y axes
        /// </summary>
        public List<Axis> YAxes { get; set; }

        /// <summary>
        /// Interpolates a frame from its minimum and maximum using a ratio.
        /// </summary>
        /// <param name="p">The progress of interpolation.</param>
        /// <param name="min">The minimum frame.</param>
        /// <param name="max">The maximum frame.</param>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            AxisAnnotationFrame minFrame = (AxisAnnotationFrame)min;
            AxisAnnotationFrame maxFrame = (AxisAnnotationFrame)max;
            FrameExtended.Interpolate(this.XAxisAnnotationTextColors, p, minFrame.XAxisAnnotationTextColors, maxFrame.XAxisAnnotationTextColors, Infragistics.InterpolationMode.RGB);
            FrameExtended.Interpolate(this.XAxisAnnotationBackgrounds, p, minFrame.XAxisAnnotationBackgrounds, maxFrame.XAxisAnnotationBackgrounds, Infragistics.InterpolationMode.RGB);
            Frame.Interpolate(this.XAxisAnnotationBackgroundCornerRadius, p, minFrame.XAxisAnnotationBackgroundCornerRadius, maxFrame.XAxisAnnotationBackgroundCornerRadius);
            FrameExtended.Interpolate(this.XAxisAnnotationOutlines, p, minFrame.XAxisAnnotationOutlines, maxFrame.XAxisAnnotationOutlines, Infragistics.InterpolationMode.RGB);
            Frame.Interpolate(this.XAxisAnnotationPaddingsLeft, p, minFrame.XAxisAnnotationPaddingsLeft, maxFrame.XAxisAnnotationPaddingsLeft);
            Frame.Interpolate(this.XAxisAnnotationPaddingsRight, p, minFrame.XAxisAnnotationPaddingsRight, maxFrame.XAxisAnnotationPaddingsRight);
            Frame.Interpolate(this.XAxisAnnotationPaddingsTop, p, minFrame.XAxisAnnotationPaddingsTop, maxFrame.XAxisAnnotationPaddingsTop);
            Frame.Interpolate(this.XAxisAnnotationPaddingsBottom, p, minFrame.XAxisAnnotationPaddingsBottom, maxFrame.XAxisAnnotationPaddingsBottom);
            Frame.Interpolate(this.XAxisAnnotationStrokeThicknesses, p, minFrame.XAxisAnnotationStrokeThicknesses, maxFrame.XAxisAnnotationStrokeThicknesses);
            FrameExtended.Interpolate(this.YAxisAnnotationTextColors, p, minFrame.YAxisAnnotationTextColors, maxFrame.YAxisAnnotationTextColors, Infragistics.InterpolationMode.RGB);
            FrameExtended.Interpolate(this.YAxisAnnotationBackgrounds, p, minFrame.YAxisAnnotationBackgrounds, maxFrame.YAxisAnnotationBackgrounds, Infragistics.InterpolationMode.RGB);
            Frame.Interpolate(this.YAxisAnnotationBackgroundCornerRadius, p, minFrame.YAxisAnnotationBackgroundCornerRadius, maxFrame.YAxisAnnotationBackgroundCornerRadius);
            FrameExtended.Interpolate(this.YAxisAnnotationOutlines, p, minFrame.YAxisAnnotationOutlines, maxFrame.YAxisAnnotationOutlines, Infragistics.InterpolationMode.RGB);
            Frame.Interpolate(this.YAxisAnnotationPaddingsLeft, p, minFrame.YAxisAnnotationPaddingsLeft, maxFrame.YAxisAnnotationPaddingsLeft);
            Frame.Interpolate(this.YAxisAnnotationPaddingsRight, p, minFrame.YAxisAnnotationPaddingsRight, maxFrame.YAxisAnnotationPaddingsRight);
            Frame.Interpolate(this.YAxisAnnotationPaddingsTop, p, minFrame.YAxisAnnotationPaddingsTop, maxFrame.YAxisAnnotationPaddingsTop);
            Frame.Interpolate(this.YAxisAnnotationPaddingsBottom, p, minFrame.YAxisAnnotationPaddingsBottom, maxFrame.YAxisAnnotationPaddingsBottom);
            Frame.Interpolate(this.YAxisAnnotationStrokeThicknesses, p, minFrame.YAxisAnnotationStrokeThicknesses, maxFrame.YAxisAnnotationStrokeThicknesses);
            Frame.Interpolate(this.XAxisValues, p, minFrame.XAxisValues, maxFrame.XAxisValues);
            Frame.Interpolate(this.XAxisValuePositions, p, minFrame.XAxisValuePositions, maxFrame.XAxisValuePositions);
            Frame.Interpolate(this.YAxisValues, p, minFrame.YAxisValues, maxFrame.YAxisValues);
            Frame.Interpolate(this.YAxisValuePositions, p, minFrame.YAxisValuePositions, maxFrame.YAxisValuePositions);
            InterpolateAxes(this.XAxes, p, minFrame.XAxes, maxFrame.XAxes);
            InterpolateAxes(this.YAxes, p, minFrame.YAxes, maxFrame.YAxes);
        }

        /// <summary>
        /// Interpolates axes.
        /// </summary>
        /// <param name="ret">The list receiving the interpolated axes.</param>
        /// <param name="p">The progress of interpolation.</param>
        /// <param name="min">The minimum axes.</param>
        /// <param name="max">The maximum axes.</param>
        protected static void InterpolateAxes(List<Axis> ret, float p, List<Axis> min, List<Axis> max)
        {
            int minCount = min.Count;
            int maxCount = max.Count;
            int retCount = System.Math.Max(minCount, maxCount);
            if (ret.Count < retCount)
            {
                Axis[] vecs = new Axis[retCount - ret.Count];
                ret.InsertRange(ret.Count, vecs);
            }
            if (ret.Count > retCount)
            {
                ret.RemoveRange(retCount, ret.Count - retCount);
            }

            for (int i = 0; i < System.Math.Min(minCount, maxCount); i++)
            {
                if (p == 0)
                {
                    ret[i] = min[i];
                }
                else
                {
                    ret[i] = max[i];
                }
            }

            if (minCount < maxCount)
            {
                Axis finalMin = minCount > 0 ? min[minCount - 1] : null;
                for (int i = minCount; i < maxCount; i++)
                {
                    if (p == 0)
                    {
                        ret[i] = finalMin;
                    }
                    else
                    {
                        ret[i] = max[i];
                    }
                }
            }

            if (minCount > maxCount)
            {
                Axis finalMax = maxCount > 0 ? max[maxCount - 1] : null;
                for (int i = maxCount; i < minCount; i++)
                {
                    if (p == 0)
                    {
                        ret[i] = min[i];
                    }
                    else
                    {
                        ret[i] = finalMax;
                    }
                }
            }
        }
    }
}
