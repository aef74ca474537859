/*
 * Converts a pixel position into axis values and turns them into pooled annotations shown on a
 * series' axes. Prepare finds the series' horizontal and vertical axes and unscales the point
 * against each. For each axis it appends one entry to a set of parallel lists on an
 * AxisAnnotationFrame, filling styling gaps from the series brush. Clear empties all those lists.
 * UpdateAnnoations walks the lists by index, reuses or creates a pool of AxisAnnotation objects
 * per axis, sets their text and styling, trims pools to the number used, drops pools for absent
 * axes and can re-render dirty axes. The frame is the shared state, so its lists on each side must
 * stay the same length.
 */
namespace Infragistics.Controls.Charts
{
    internal partial class AxisAnnotationFrameManager
    {
        /// <summary>
        /// Appends to f rather than replacing its contents, so a caller that wants one annotation
        /// per axis calls Clear first. For each axis found, one entry goes into every list on that
        /// side. This keeps index i of XAxisValues aligned with index i of XAxes, the styles and
        /// the paddings, which UpdateAnnoations relies on.
        /// </summary>
        public static void Prepare(
            AxisAnnotationFrame f,
            System.Windows.Point pos,
            Series series,
            Infragistics.Controls.SeriesViewer seriesViewer,
            System.Windows.Rect effectiveViewportRect,
            System.Windows.Media.Brush seriesBrush,
            System.Windows.Media.Brush xAxisAnnotationBackground,
            double xAxisAnnotationBackgroundCornerRadius,
            System.Windows.Media.Brush xAxisAnnotationTextColor,
            System.Windows.Media.Brush xAxisAnnotationOutline,
            System.Windows.Thickness xAxisAnnotationPadding,
            double xAxisAnnotationStrokeThickness,
            System.Windows.Media.Brush yAxisAnnotationBackground,
            double yAxisAnnotationBackgroundCornerRadius,
            System.Windows.Media.Brush yAxisAnnotationTextColor,
            System.Windows.Media.Brush yAxisAnnotationOutline,
            System.Windows.Thickness yAxisAnnotationPadding,
            double yAxisAnnotationStrokeThickness,
            bool showXAnnotation,
            bool showYAnnotation)
        {
            // no updating, create f from parameters
            Axis[] seriesAxes = series.GetAxes();
            Axis xAxis = null;
            Axis yAxis = null;

            // If the series reports more than one axis with the same orientation, the later one in
            // the array wins. With no horizontal or vertical axis, that side adds nothing to the
            // frame.
            for (int i = 0; i < seriesAxes.Length; i++)
            {
                if (seriesAxes[i].IsVertical)
                {
                    yAxis = seriesAxes[i];
                }
                else
                {
                    xAxis = seriesAxes[i];
                }
            }

            // Two fixed candidate colors handed to GetContrasting when no text color is given,
            // together with the background chosen for that annotation.
            System.Windows.Media.Color defaultTextColor = System.Windows.Media.Color.FromArgb(0xFF, 0x66, 0x66, 0x66);
            System.Windows.Media.Color defaultOutlineColor = System.Windows.Media.Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF);

            if (xAxis != null)
            {
                // The scaler uses the viewer's current window and the axis' own viewport, with the
                // effective viewport set separately, so the pixel coordinate pos.X is mapped back
                // to a value on this axis.
                ScalerParams sp = new ScalerParams(seriesViewer.ActualWindowRect, xAxis.ViewportRect, xAxis.IsInverted);
                sp.EffectiveViewportRect = effectiveViewportRect;
                double xValue = xAxis.GetUnscaledValue(pos.X, sp);
                f.XAxisValues.Add(xValue);
                // The same unscaled value is stored as both the label value and the position.
                // UpdateAnnoations uses the first for text and the second as the annotation's
                // Value.
                f.XAxisValuePositions.Add(xValue);

                // A missing background falls back to the series brush, so annotations default to
                // the series' color.
                if (xAxisAnnotationBackground != null)
                {
                    f.XAxisAnnotationBackgrounds.Add(xAxisAnnotationBackground);
                }
                else
                {
                    f.XAxisAnnotationBackgrounds.Add(seriesBrush);
                }

                f.XAxisAnnotationBackgroundCornerRadius.Add(xAxisAnnotationBackgroundCornerRadius);
                if (xAxisAnnotationTextColor != null)
                {
                    f.XAxisAnnotationTextColors.Add(xAxisAnnotationTextColor);
                }
                else
                {
                    // Reads back the background just added rather than the parameter, so the
                    // contrast is computed against the series brush when no background was
                    // supplied.
                    f.XAxisAnnotationTextColors.Add(GetContrasting(f.XAxisAnnotationBackgrounds[f.XAxisAnnotationBackgrounds.Count - 1],
                        defaultTextColor, defaultOutlineColor));
                }
                f.XAxisAnnotationPaddingsLeft.Add(xAxisAnnotationPadding.Left);
                f.XAxisAnnotationPaddingsTop.Add(xAxisAnnotationPadding.Top);
                f.XAxisAnnotationPaddingsRight.Add(xAxisAnnotationPadding.Right);
                f.XAxisAnnotationPaddingsBottom.Add(xAxisAnnotationPadding.Bottom);


                // A NaN thickness is still added as NaN rather than skipped, because skipping an
                // Add would shift later indices out of step with the other lists.
                if (!System.Double.IsNaN(xAxisAnnotationStrokeThickness))
                {
                    f.XAxisAnnotationStrokeThicknesses.Add(xAxisAnnotationStrokeThickness);
                }
                else
                {
                    f.XAxisAnnotationStrokeThicknesses.Add(System.Double.NaN);
                }

                if (xAxisAnnotationOutline != null)
                {
                    f.XAxisAnnotationOutlines.Add(xAxisAnnotationOutline);
                }
                else
                {
                    // A null outline is stored as null for the same index-alignment reason.
                    f.XAxisAnnotationOutlines.Add(null);
                }

                // When the annotation is hidden, a null axis is stored instead of omitting the
                // entry. UpdateAnnoations skips entries whose axis is null, while all the other
                // lists still line up.
                if (showXAnnotation)
                {
                    f.XAxes.Add(xAxis);
                }
                else
                {
                    f.XAxes.Add(null);
                }
            }

            if (yAxis != null)
            {
                // Same steps as the horizontal branch, using pos.Y against the vertical axis.
                ScalerParams sp = new ScalerParams(seriesViewer.ActualWindowRect, yAxis.ViewportRect, yAxis.IsInverted);
                sp.EffectiveViewportRect = effectiveViewportRect;
                double yValue = yAxis.GetUnscaledValue(pos.Y, sp);
                f.YAxisValues.Add(yValue);
                f.YAxisValuePositions.Add(yValue);
                if (yAxisAnnotationBackground != null)
                {
                    f.YAxisAnnotationBackgrounds.Add(yAxisAnnotationBackground);
                }
                else
                {
                    f.YAxisAnnotationBackgrounds.Add(seriesBrush);
                }

                f.YAxisAnnotationBackgroundCornerRadius.Add(yAxisAnnotationBackgroundCornerRadius);
                if (yAxisAnnotationTextColor != null)
                {
                    f.YAxisAnnotationTextColors.Add(yAxisAnnotationTextColor);
                }
                else
                {
                    f.YAxisAnnotationTextColors.Add(GetContrasting(f.YAxisAnnotationBackgrounds[f.YAxisAnnotationBackgrounds.Count - 1],
                        defaultTextColor, defaultOutlineColor));
                }
                f.YAxisAnnotationPaddingsLeft.Add(yAxisAnnotationPadding.Left);
                f.YAxisAnnotationPaddingsTop.Add(yAxisAnnotationPadding.Top);
                f.YAxisAnnotationPaddingsRight.Add(yAxisAnnotationPadding.Right);
                f.YAxisAnnotationPaddingsBottom.Add(yAxisAnnotationPadding.Bottom);

                if (!System.Double.IsNaN(yAxisAnnotationStrokeThickness))
                {
                    f.YAxisAnnotationStrokeThicknesses.Add(yAxisAnnotationStrokeThickness);
                }
                else
                {
                    f.YAxisAnnotationStrokeThicknesses.Add(System.Double.NaN);
                }

                if (yAxisAnnotationOutline != null)
                {
                    f.YAxisAnnotationOutlines.Add(yAxisAnnotationOutline);
                }
                else
                {
                    f.YAxisAnnotationOutlines.Add(null);
                }

                if (showYAnnotation)
                {
                    f.YAxes.Add(yAxis);
                }
                else
                {
                    f.YAxes.Add(null);
                }
            }
        }

        /// <summary>
        /// Empties every parallel list on both sides together. Clearing only some would leave lists
        /// of different lengths, and UpdateAnnoations would read mismatched or out-of-range
        /// entries.
        /// </summary>
        public static void Clear(AxisAnnotationFrame f)
        {
            f.XAxes.Clear();
            f.YAxes.Clear();

            f.XAxisValues.Clear();
            f.YAxisValues.Clear();

            f.XAxisValuePositions.Clear();
            f.YAxisValuePositions.Clear();

            f.XAxisAnnotationBackgrounds.Clear();

            f.XAxisAnnotationBackgroundCornerRadius.Clear();
            f.XAxisAnnotationOutlines.Clear();
            f.XAxisAnnotationPaddingsLeft.Clear();
            f.XAxisAnnotationPaddingsTop.Clear();
            f.XAxisAnnotationPaddingsRight.Clear();
            f.XAxisAnnotationPaddingsBottom.Clear();
            f.XAxisAnnotationStrokeThicknesses.Clear();
            f.XAxisAnnotationTextColors.Clear();

            f.YAxisAnnotationBackgrounds.Clear();

            f.YAxisAnnotationBackgroundCornerRadius.Clear();
            f.YAxisAnnotationOutlines.Clear();
            f.YAxisAnnotationPaddingsLeft.Clear();
            f.YAxisAnnotationPaddingsTop.Clear();
            f.YAxisAnnotationPaddingsRight.Clear();
            f.YAxisAnnotationPaddingsBottom.Clear();
            f.YAxisAnnotationStrokeThicknesses.Clear();
            f.YAxisAnnotationTextColors.Clear();
        }

        /// <summary>
        /// Rounds a value for display, but only on numeric axes; other axes get it back unchanged.
        /// A non-negative fixedPrecision is used directly as the digit count, and Math.Round throws
        /// above 15 digits. Otherwise the digits come from the axis interval. For 0.25: Log10 is
        /// about -0.6, floor gives -1, negated gives 1, plus one gives 2 digits. For 50: Log10 is
        /// about 1.7, floor 1, negated -1, clamped to 0, plus one gives 1 digit. An interval of 0
        /// also gives 1 digit.
        /// </summary>
        private static double ApplyPrecision(double val, Axis axis, int fixedPrecision)
        {
            if (!axis.IsNumeric) return val;

            int prec = 0;

            if (fixedPrecision >= 0)
            {
                prec = fixedPrecision;
            }
            else
            {
                double interval = axis.ResolveActualInterval();

                prec = interval == 0.0 ? 0 : (int)System.Math.Max(-System.Math.Floor(System.Math.Log10(interval)), 0);
                prec++;
            }

            return System.Math.Round(val, prec);
        }

        /// <summary>
        /// Turns the frame's entries into AxisAnnotation objects on their axes. annotationPools and
        /// currentAxes belong to the caller and persist across calls. A pool is created the first
        /// time an axis appears and removed once that axis is absent from a pass. Within this
        /// method, modified only gates the final re-render.
        /// </summary>
        public static void UpdateAnnoations(object owner,
            AxisAnnotationFrame frame,
            [System.Runtime.CompilerServices.SwiftMutableParameterAttribute] bool modified,
            System.Collections.Generic.Dictionary<Axis, Infragistics.Pool<AxisAnnotation>> annotationPools, 
            System.Collections.Generic.List<Axis> currentAxes, 
            bool forceAxisUpdate, 
            int xFixedPrecision, 
            int yFixedPrecision,
            AxisFormatLabelEventHandler xAxisFormat, 
            AxisFormatLabelEventHandler yAxisFormat)
        {
            // axes keeps the axes used this pass in first-seen order. reproAxes gives fast
            // membership tests for the same set. counter holds how many annotations each axis has
            // taken so far.
            System.Collections.Generic.List<Axis> axes = new System.Collections.Generic.List<Axis>();
            System.Collections.Generic.HashSet<Axis> reproAxes = new System.Collections.Generic.HashSet<Axis>();
            System.Collections.Generic.Dictionary<Axis, int> counter = new System.Collections.Generic.Dictionary<Axis, int>();
            for (int i = 0; i < frame.XAxisValues.Count; i++)
            {
                // Entries whose value is NaN produce no annotation and take no slot from the pool.
                if (!double.IsNaN(frame.XAxisValues[i]))
                {
                    Axis xAxisListAnn = frame.XAxes[i];
                    // A null axis here is one Prepare stored for a hidden annotation.
                    if (xAxisListAnn != null)
                    {
                        if (!reproAxes.Contains(xAxisListAnn))
                        {
                            axes.Add(xAxisListAnn);
                            counter[xAxisListAnn] = 0;
                            reproAxes.Add(xAxisListAnn);
                        }

                        Infragistics.Pool<AxisAnnotation> pool;
                        if (!annotationPools.ContainsKey(xAxisListAnn))
                        {
                            pool = new Infragistics.Pool<AxisAnnotation>();
                            pool.Create = () => { return new AxisAnnotation(); };
                            pool.Destroy = (a) => { };
                            // xAxisListAnn is declared inside the loop body, so each lambda
                            // captures its own iteration's axis. These callbacks are the only code
                            // here that adds to or removes from the axis' AutoAnnotations.
                            pool.Activate = (a) => { xAxisListAnn.AutoAnnotations.Add(a); };
                            pool.Disactivate = (a) => { xAxisListAnn.AutoAnnotations.Remove(a); };
                            annotationPools[xAxisListAnn] = pool;
                            currentAxes.Add(xAxisListAnn);
                        }
                        else
                        {
                            pool = annotationPools[xAxisListAnn];
                        }
                        // The postfix increment hands slot 0 to an axis' first entry, 1 to its
                        // second, and so on. Two entries on one axis leave counter at 2, which
                        // later becomes the pool's Count.
                        AxisAnnotation ann = pool[counter[xAxisListAnn]++];

                        // Cleared before the assignments below so that, if any of them sets
                        // CheckDirty, the check after them shows this annotation changed during
                        // this pass.
                        ann.CheckDirty = false;

                        ann.Value = frame.XAxisValuePositions[i];
                        double val = frame.XAxisValues[i];
                        // A custom formatter receives the raw value with no rounding; only the
                        // default path applies ApplyPrecision.
                        if (xAxisFormat != null)
                        {
                            var str = xAxisFormat(owner, val);
                            ann.Text = str;
                        }
                        else
                        {
                            val = ApplyPrecision(val, xAxisListAnn, xFixedPrecision);
                            // Without a SeriesViewer the text is not set, so a reused annotation
                            // keeps whatever text it had before.
                            if (xAxisListAnn.SeriesViewer != null)
                            {
                                ann.Text = xAxisListAnn.GetValueLabel(val);
                            }
                        }

                        ann.Foreground = frame.XAxisAnnotationTextColors[i];
                        ann.Background = frame.XAxisAnnotationBackgrounds[i];
                        ann.BackgroundCornerRadius = frame.XAxisAnnotationBackgroundCornerRadius[i];
                        ann.BackgroundPadding = new System.Windows.Thickness(
                            frame.XAxisAnnotationPaddingsLeft[i],
                            frame.XAxisAnnotationPaddingsTop[i],
                            frame.XAxisAnnotationPaddingsRight[i],
                            frame.XAxisAnnotationPaddingsBottom[i]);
                        ann.Outline = frame.XAxisAnnotationOutlines[i];
                        ann.StrokeThickness = frame.XAxisAnnotationStrokeThicknesses[i];
                        // Any change here marks the pass as modified, which can trigger the
                        // re-render at the end.
                        if (ann.CheckDirty)
                        {
                            ann.CheckDirty = false;
                            modified = true;
                        }
                    }
                }
            }

            // Mirrors the horizontal loop for vertical entries. It shares axes, reproAxes and
            // counter, so an axis reached from both loops keeps counting from where the first loop
            // stopped.
            for (int i = 0; i < frame.YAxisValues.Count; i++)
            {
                if (!double.IsNaN(frame.YAxisValues[i]))
                {
                    Axis yAxisListAnn = frame.YAxes[i];
                    if (yAxisListAnn != null)
                    {
                        if (!reproAxes.Contains(yAxisListAnn))
                        {
                            axes.Add(yAxisListAnn);
                            counter[yAxisListAnn] = 0;
                            reproAxes.Add(yAxisListAnn);
                        }
                        Infragistics.Pool<AxisAnnotation> pool;
                        if (!annotationPools.ContainsKey(yAxisListAnn))
                        {
                            pool = new Infragistics.Pool<AxisAnnotation>();
                            pool.Create = () => { return new AxisAnnotation(); };
                            pool.Destroy = (a) => { };
                            pool.Activate = (a) => { yAxisListAnn.AutoAnnotations.Add(a); };
                            pool.Disactivate = (a) => { yAxisListAnn.AutoAnnotations.Remove(a); };
                            annotationPools[yAxisListAnn] = pool;
                            currentAxes.Add(yAxisListAnn);
                        }
                        else
                        {
                            pool = annotationPools[yAxisListAnn];
                        }
                        AxisAnnotation ann = pool[counter[yAxisListAnn]++];

                        ann.CheckDirty = false;

                        double val = frame.YAxisValues[i];
                        ann.Value = frame.YAxisValuePositions[i];
                        if (yAxisFormat != null)
                        {
                            var str = yAxisFormat(owner, val);
                            ann.Text = str;
                        }
                        else
                        {
                            val = ApplyPrecision(val, yAxisListAnn, yFixedPrecision);
                            if (yAxisListAnn.SeriesViewer != null)
                            {
                                ann.Text = yAxisListAnn.GetValueLabel(val);
                            }
                        }

                        ann.Foreground = frame.YAxisAnnotationTextColors[i];
                        ann.Background = frame.YAxisAnnotationBackgrounds[i];
                        ann.BackgroundCornerRadius = frame.YAxisAnnotationBackgroundCornerRadius[i];
                        ann.BackgroundPadding = new System.Windows.Thickness(
                            frame.YAxisAnnotationPaddingsLeft[i],
                            frame.YAxisAnnotationPaddingsTop[i],
                            frame.YAxisAnnotationPaddingsRight[i],
                            frame.YAxisAnnotationPaddingsBottom[i]);

                        ann.Outline = frame.YAxisAnnotationOutlines[i];
                        ann.StrokeThickness = frame.YAxisAnnotationStrokeThicknesses[i];
                        if (ann.CheckDirty)
                        {
                            ann.CheckDirty = false;
                            modified = true;
                        }
                    }
                }
            }

            // Setting each pool's Count to the number of slots taken this pass trims annotations
            // left over from an earlier pass that had more entries on that axis.
            for (int i = 0; i < axes.Count; i++)
            {
                if (annotationPools.ContainsKey(axes[i]))
                {
                    annotationPools[axes[i]].Count = counter[axes[i]];
                }
            }

            // Walks backwards because RemoveAt shifts later items; going forward would skip the
            // element after each removal. An axis whose pool received no entries this pass has its
            // pool emptied and its callbacks cleared. It is then dropped from both collections,
            // and the pass counts as modified.
            for (int i = currentAxes.Count - 1; i >= 0; i--)
            {
                if (!reproAxes.Contains(currentAxes[i]))
                {
                    modified = true;
                    Infragistics.Pool<AxisAnnotation> pool = annotationPools[currentAxes[i]];
                    pool.Count = 0;
                    pool.Activate = null;
                    pool.Create = null;
                    pool.Destroy = null;
                    pool.Disactivate = null;
                    annotationPools.Remove(currentAxes[i]);
                    currentAxes.RemoveAt(i);
                }
            }

            // The non-short-circuit & on two bools gives the same result as && here. Only axes
            // used this pass are re-rendered, and only those whose content is flagged dirty. The
            // flag is reset after rendering so the next pass does not repeat the work.
            if (modified & forceAxisUpdate)
            {
                for (int i = 0; i < axes.Count; i++)
                {
                    Axis axis = axes[i];
                    if (axis.ContentInfo.IsDirty)
                    {
                        axis.DoRenderAxis(true);
                        axis.ContentInfo.IsDirty = false;
                    }
                }
            }
        }
    }
}
