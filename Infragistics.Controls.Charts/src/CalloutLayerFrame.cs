/*
 * Holds one animation frame of a callout layer as per-callout lists of brushes, sizes, positions
 * and objects, and blends two such frames into this one for a progress value p. Brush and number
 * lists go to the shared Frame and FrameExtended interpolation helpers. The object lists
 * (contents, callouts, contexts) cannot be blended and are switched instead: they show the start
 * frame only when p is exactly 0 and the end frame for any other p. The constructor creates every
 * list empty, so a fresh frame can serve as the target of Interpolate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CalloutLayerFrame : Frame
    {
        /// <summary>
        /// Overwrites this frame's lists with the blend of min and max at progress p; min and max
        /// must both be CalloutLayerFrame instances, or the casts throw InvalidCastException.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            CalloutLayerFrame minFrame = (CalloutLayerFrame)min;
            CalloutLayerFrame maxFrame = (CalloutLayerFrame)max;
            FrameExtended.Interpolate(this.CalloutTextColors, p, minFrame.CalloutTextColors, maxFrame.CalloutTextColors);
            FrameExtended.Interpolate(this.CalloutBackgrounds, p, minFrame.CalloutBackgrounds, maxFrame.CalloutBackgrounds);
            FrameExtended.Interpolate(this.CalloutOutlines, p, minFrame.CalloutOutlines, maxFrame.CalloutOutlines);
            FrameExtended.Interpolate(this.CalloutLeaderBrushes, p, minFrame.CalloutLeaderBrushes, maxFrame.CalloutLeaderBrushes);
            Frame.Interpolate(this.CalloutPaddingsLeft, p, minFrame.CalloutPaddingsLeft, maxFrame.CalloutPaddingsLeft);
            Frame.Interpolate(this.CalloutPaddingsTop, p, minFrame.CalloutPaddingsTop, maxFrame.CalloutPaddingsTop);
            Frame.Interpolate(this.CalloutPaddingsRight, p, minFrame.CalloutPaddingsRight, maxFrame.CalloutPaddingsRight);
            Frame.Interpolate(this.CalloutPaddingsBottom, p, minFrame.CalloutPaddingsBottom, maxFrame.CalloutPaddingsBottom);
            Frame.Interpolate(this.CalloutCornerRadius, p, minFrame.CalloutCornerRadius, maxFrame.CalloutCornerRadius);
            Frame.Interpolate(this.CalloutStrokeThicknesses, p, minFrame.CalloutStrokeThicknesses, maxFrame.CalloutStrokeThicknesses);
            Frame.Interpolate(this.TargetXPositions, p, minFrame.TargetXPositions, maxFrame.TargetXPositions);
            Frame.Interpolate(this.TargetYPositions, p, minFrame.TargetYPositions, maxFrame.TargetYPositions);
            Frame.Interpolate(this.LabelXPositions, p, minFrame.LabelXPositions, maxFrame.LabelXPositions);
            Frame.Interpolate(this.LabelYPositions, p, minFrame.LabelYPositions, maxFrame.LabelYPositions);
            CalloutLayerFrame.InterpolateContents(this.Contents, p, minFrame.Contents, maxFrame.Contents);
            CalloutLayerFrame.InterpolateContents(this.Callouts, p, minFrame.Callouts, maxFrame.Callouts);
            CalloutLayerFrame.InterpolateContents(this.Contexts, p, minFrame.Contexts, maxFrame.Contexts);
        }

        /// <summary>
        /// Switches between min and max per index rather than blending, and resizes ret in place so
        /// that it ends with as many entries as the longer of min and max.
        /// </summary>
        protected static void InterpolateContents(List<object> ret, float p, List<object> min, List<object> max)
        {
            int countMin = min.Count;
            int countMax = max.Count;
            int count = Math.Max(countMin, countMax);
            // Grows ret with null entries, or in the next step trims its tail, so every index
            // written below exists and no stale entries remain past the end.
            if (ret.Count < count)
            {
                object[] padding = new object[count - ret.Count];
                ret.InsertRange(ret.Count, padding);
            }
            if (ret.Count > count)
            {
                ret.RemoveRange(count, ret.Count - count);
            }

            // Indices present in both lists take min's entry only when p is exactly 0; any other
            // p, even a tiny one, takes max's entry.
            for (int i = 0; i < Math.Min(countMin, countMax); i++)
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
            // When max is longer, the extra indices show min's last entry at p equal to 0 (null if
            // min is empty) and max's own entries otherwise; for example, with 3 entries in min
            // and 5 in max at p equal to 0, indices 3 and 4 both repeat min[2].
            if (countMin < countMax)
            {
                object lastMinLabel = countMin > 0 ? min[countMin - 1] : null;
                for (int i = countMin; i < countMax; i++)
                {
                    if (p == 0)
                    {
                        ret[i] = lastMinLabel;
                    }
                    else
                    {
                        ret[i] = max[i];
                    }
                }
            }
            // The mirror case: when min is longer, its extra entries show only at p equal to 0,
            // and at any other p they repeat max's last entry, or null if max is empty.
            if (countMin > countMax)
            {
                object lastMaxLabel = countMax > 0 ? max[countMax - 1] : null;
                for (int i = countMax; i < countMin; i++)
                {
                    if (p == 0)
                    {
                        ret[i] = min[i];
                    }
                    else
                    {
                        ret[i] = lastMaxLabel;
                    }
                }
            }
        }

        /// <summary>
        /// InterpolateContents fills these lists in place and never creates them, so they must
        /// exist before the first Interpolate call.
        /// </summary>
        public CalloutLayerFrame()
        {
            this.Contents = new List<object>();
            this.Callouts = new List<object>();
            this.Contexts = new List<object>();
            this.CalloutTextColors = new List<Brush>();
            this.CalloutOutlines = new List<Brush>();
            this.CalloutLeaderBrushes = new List<Brush>();
            this.CalloutBackgrounds = new List<Brush>();
            this.CalloutStrokeThicknesses = new List<double>();
            this.CalloutPaddingsLeft = new List<double>();
            this.CalloutPaddingsTop = new List<double>();
            this.CalloutPaddingsRight = new List<double>();
            this.CalloutPaddingsBottom = new List<double>();
            this.CalloutCornerRadius = new List<double>();
            this.TargetXPositions = new List<double>();
            this.TargetYPositions = new List<double>();
            this.LabelXPositions = new List<double>();
            this.LabelYPositions = new List<double>();
        }

        public List<object> Contents { get; set; }

        public List<object> Callouts { get; set; }

        public List<object> Contexts { get; set; }

        public List<Brush> CalloutTextColors { get; set; }

        public List<Brush> CalloutOutlines { get; set; }

        public List<Brush> CalloutLeaderBrushes { get; set; }

        public List<Brush> CalloutBackgrounds { get; set; }

        public List<double> CalloutStrokeThicknesses { get; set; }

        public List<double> CalloutPaddingsLeft { get; set; }

        public List<double> CalloutPaddingsTop { get; set; }

        public List<double> CalloutPaddingsRight { get; set; }

        public List<double> CalloutPaddingsBottom { get; set; }

        public List<double> CalloutCornerRadius { get; set; }

        public List<double> TargetXPositions { get; set; }

        public List<double> TargetYPositions { get; set; }

        public List<double> LabelXPositions { get; set; }

        public List<double> LabelYPositions { get; set; }
    }
}
