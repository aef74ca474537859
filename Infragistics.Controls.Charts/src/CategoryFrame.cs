/*
 * Holds one animation frame of a category series and blends two frames into this one. Interpolate
 * takes a start frame, an end frame and a progress p. It first reconciles the optional
 * speed-modifier lists so every index has a factor. Then it resizes and blends the value buckets,
 * and after them the markers, trend points, error bars, error-bar sizes, index values and the
 * custom clip. Every change takes a new number from IncrementFrameVersion, which draws on one
 * static counter shared by all frames. ClearFrame and ResetFrame return a frame to a reusable
 * starting state.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class CategoryFrame : Frame
    {
        #region Constructors and Destructors

        /// <summary>
        /// The count fixes the length of every bucket array this frame creates. The clip starts as
        /// the unit rectangle, and a version is drawn at once so a new frame differs from the last
        /// version issued.
        /// </summary>
        public CategoryFrame(int count)
        {
            cnt = count;
            _fullClip = new Rect(0, 0, 1, 1);
            CustomClip = _fullClip;
            IncrementFrameVersion();
        }

        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// Writes the blend of min and max into this frame. Both must be CategoryFrame instances:
        /// otherwise the as casts give null and the first property access throws. For plain
        /// buckets, p = 0 reproduces min and p = 1 reproduces max. Min and max are themselves
        /// altered when speed lists or Indexes are reconciled.
        /// </summary>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            IncrementFrameVersion();
            CategoryFrame MinFrame = min as CategoryFrame;
            CategoryFrame MaxFrame = max as CategoryFrame;
            int aBuckets = MinFrame.Buckets.Count;
            int bBuckets = MaxFrame.Buckets.Count;
            int max_Buckets = Math.Max(aBuckets, bBuckets);
            int max_Marker = Math.Max(MinFrame.Markers.Count, MaxFrame.Markers.Count);
            int max_Trend = Math.Max(MinFrame.Trend.Count, MaxFrame.Trend.Count);
            int max_Error = Math.Max(MinFrame.ErrorBuckets.Count, MaxFrame.ErrorBuckets.Count);
            int max_ErrorBars = Math.Max(MinFrame.ErrorBars.Count, MaxFrame.ErrorBars.Count);

            // Whether each group uses speed factors depends only on the start frame's lists. An
            // empty end-frame list is handled inside ReconcileSpeedModifiers.
            bool useSpeed = MinFrame.SpeedModifiers.Count > 0;
            bool useMarkerSpeed = MinFrame.MarkerSpeedModifiers.Count > 0;
            bool useTrendSpeed = MinFrame.TrendSpeedModifiers.Count > 0;
            bool useErrorSpeed = MinFrame.ErrorSpeedModifiers.Count > 0;
            bool useErrorBarsSpeed = MinFrame.ErrorBarsSpeedModifiers.Count > 0;


            // Reconciling must come first, because the bucket loops below read SpeedModifiers[b]
            // for every b below max_Buckets, and the padding guarantees those entries exist.
            if (useSpeed) ReconcileSpeedModifiers(SpeedModifiers, p, MinFrame.SpeedModifiers,
                MaxFrame.SpeedModifiers, max_Buckets);
            if (useMarkerSpeed) ReconcileSpeedModifiers(MarkerSpeedModifiers, p,
                MinFrame.MarkerSpeedModifiers, MaxFrame.MarkerSpeedModifiers, max_Marker);
            if (useTrendSpeed) ReconcileSpeedModifiers(TrendSpeedModifiers, p,
                MinFrame.TrendSpeedModifiers, MaxFrame.TrendSpeedModifiers, max_Trend);
            if (useErrorSpeed) ReconcileSpeedModifiers(ErrorSpeedModifiers, p,
                MinFrame.ErrorSpeedModifiers, MaxFrame.ErrorSpeedModifiers, max_Error);
            if (useErrorBarsSpeed) ReconcileSpeedModifiers(ErrorBarsSpeedModifiers, p,
                MinFrame.ErrorBarsSpeedModifiers, MaxFrame.ErrorBarsSpeedModifiers, max_ErrorBars);

            double speedScale = 0;
            // Only missing arrays are allocated, each holding cnt zeros. Existing arrays are
            // reused, so a steady animation allocates nothing here.
            if (Buckets.Count < max_Buckets)
            {
                while (Buckets.Count < max_Buckets)
                {
                    Buckets.Add(new double[cnt]);
                }
            }
            // Surplus buckets are dropped from the end, so indexes stay aligned with both input
            // frames.
            if (Buckets.Count > max_Buckets)
            {
                Buckets.RemoveRange(max_Buckets, Buckets.Count - max_Buckets);
            }
            if (useSpeed)
            {
                for (int b = 0; b < Math.Min(aBuckets, bBuckets); b++)
                {
                    double[] bucket = Buckets[b];
                    // The factor speeds an item up or slows it down, clamped at 1. For example, p
                    // = 0.5 with modifier 3 gives 1.5, clamped to 1, so that bucket already sits
                    // at its target halfway through. Modifier 0.5 gives 0.25.
                    speedScale = p * SpeedModifiers[b];
                    speedScale = (speedScale > 1) ? 1 : speedScale;
                    for (int i = 0; i < cnt; i++)
                    {
                        bucket[i] = MinFrame.Buckets[b][i] + speedScale * (MaxFrame.Buckets[b][i] - MinFrame.Buckets[b][i]);
                    }
                }
            }
            else
            {
                for (int b = 0; b < Math.Min(aBuckets, bBuckets); b++)
                {
                    double[] bucket = Buckets[b];
                    for (int i = 0; i < cnt; i++)
                    {
                        bucket[i] = MinFrame.Buckets[b][i] + p * (MaxFrame.Buckets[b][i] - MinFrame.Buckets[b][i]);
                    }
                }
            }
            // When the end frame has more buckets, each extra bucket grows out of the start
            // frame's last bucket. For example, with 2 start buckets and 3 end buckets, bucket 2
            // blends from start bucket 1 toward end bucket 2.
            if (aBuckets < bBuckets)
            {
                double[] aBucketLastValue = new double[cnt];
                for (int i = cnt - 1; i >= 0; i--)
                {
                    // If the start frame has no buckets at all, new buckets rise from 0.
                    aBucketLastValue[i] = MinFrame.Buckets.Count > 0 ? MinFrame.Buckets[MinFrame.Buckets.Count - 1][i] : 0;
                }
                if (useSpeed)
                {
                    for (int b = aBuckets; b < bBuckets; b++)
                    {
                        double[] bucket = Buckets[b];

                        speedScale = p * SpeedModifiers[b];
                        speedScale = (speedScale > 1) ? 1 : speedScale;
                        for (int i = cnt - 1; i >= 0; i--)
                        {
                            bucket[i] = aBucketLastValue[i] + speedScale * (MaxFrame.Buckets[b][i] - aBucketLastValue[i]);
                        }
                    }
                }
                else
                {
                    for (int b = aBuckets; b < bBuckets; b++)
                    {
                        double[] bucket = Buckets[b];
                        for (int i = cnt - 1; i >= 0; i--)
                        {
                            bucket[i] = aBucketLastValue[i] + p * (MaxFrame.Buckets[b][i] - aBucketLastValue[i]);
                        }
                    }
                }
            }
            // When the start frame has more buckets, each extra bucket collapses toward the end
            // frame's last bucket, or toward 0 if the end frame has none.
            if (aBuckets > bBuckets)
            {
                double[] bBucketLastValue = new double[cnt];
                for (int i = cnt - 1; i >= 0; i--)
                {
                    bBucketLastValue[i] = MaxFrame.Buckets.Count > 0 ? MaxFrame.Buckets[MaxFrame.Buckets.Count - 1][i] : 0;
                }

                if (useSpeed)
                {
                    for (int b = bBuckets; b < aBuckets; b++)
                    {
                        double[] bucket = Buckets[b];

                        speedScale = p * SpeedModifiers[b];
                        speedScale = (speedScale > 1) ? 1 : speedScale;
                        for (int i = cnt - 1; i >= 0; i--)
                        {
                            bucket[i] = MinFrame.Buckets[b][i] + speedScale * (bBucketLastValue[i] - MinFrame.Buckets[b][i]);
                        }
                    }
                }
                else
                {
                    for (int b = bBuckets; b < aBuckets; b++)
                    {
                        double[] bucket = Buckets[b];
                        for (int i = cnt - 1; i >= 0; i--)
                        {
                            bucket[i] = MinFrame.Buckets[b][i] + p * (bBucketLastValue[i] - MinFrame.Buckets[b][i]);
                        }
                    }
                }
            }

            // Point lists and size lists are blended by the base-class helpers, with or without
            // the per-item factors.
            if (useMarkerSpeed)
            {
                InterpolateWithSpeed(Markers, p, MinFrame.Markers, MaxFrame.Markers, MarkerSpeedModifiers);
            }
            else
            {
                Interpolate(Markers, p, MinFrame.Markers, MaxFrame.Markers);
            }
            if (useTrendSpeed)
            {
                InterpolateWithSpeed(Trend, p, MinFrame.Trend, MaxFrame.Trend, TrendSpeedModifiers);
            }
            else
            {
                Interpolate(Trend, p, MinFrame.Trend, MaxFrame.Trend);
            }
            if (useErrorSpeed)
            {
                InterpolateWithSpeed(ErrorBars, p, MinFrame.ErrorBars, MaxFrame.ErrorBars, ErrorSpeedModifiers);
            }
            else
            {
                Interpolate(ErrorBars, p, MinFrame.ErrorBars, MaxFrame.ErrorBars);
            }
            if (useErrorBarsSpeed)
            {
                InterpolateWithSpeed(ErrorBarPositiveSizes, p, MinFrame.ErrorBarPositiveSizes,
                    MaxFrame.ErrorBarPositiveSizes, ErrorBarsSpeedModifiers);
                InterpolateWithSpeed(ErrorBarNegativeSizes, p, MinFrame.ErrorBarNegativeSizes,
                    MaxFrame.ErrorBarNegativeSizes, ErrorBarsSpeedModifiers);
            }
            else
            {
                Interpolate(ErrorBarPositiveSizes, p, MinFrame.ErrorBarPositiveSizes,
                    MaxFrame.ErrorBarPositiveSizes);
                Interpolate(ErrorBarNegativeSizes, p, MinFrame.ErrorBarNegativeSizes,
                    MaxFrame.ErrorBarNegativeSizes);
            }
            // Index values are blended only when either side has them. A missing list is replaced
            // by an empty one on the input frame itself, so the caller's frames change.
            if (MinFrame.Indexes != null || MaxFrame.Indexes != null)
            {
                if (Indexes == null)
                {
                    Indexes = new List<double>();
                }
                if (MinFrame.Indexes == null)
                {
                    MinFrame.Indexes = new List<double>();
                }
                if (MaxFrame.Indexes == null)
                {
                    MaxFrame.Indexes = new List<double>();
                }
                if (useSpeed)
                {
                    InterpolateWithSpeed(Indexes, p, MinFrame.Indexes, MaxFrame.Indexes, SpeedModifiers);
                    InterpolateWithSpeed(Indexes, p, MinFrame.Indexes, MaxFrame.Indexes, SpeedModifiers);
                }
                else
                {
                    Interpolate(Indexes, p, MinFrame.Indexes, MaxFrame.Indexes);
                    Interpolate(Indexes, p, MinFrame.Indexes, MaxFrame.Indexes);
                }

            }

            // custom clip
            Rect aClip = MinFrame.CustomClip, bClip = MaxFrame.CustomClip;

            // Each clip edge is blended linearly. Width and height are clamped at 0 because a WPF
            // Rect rejects negative sizes. For example, widths 1 and 0.5 at p = 0.4 give 0.8.
            double l = aClip.Left + (bClip.Left - aClip.Left) * p,
                t = aClip.Top + (bClip.Top - aClip.Top) * p,
                w = Math.Max(0, aClip.Width + (bClip.Width - aClip.Width) * p),
                h = Math.Max(0, aClip.Height + (bClip.Height - aClip.Height) * p);
            this.CustomClip = new Rect(l, t, w, h);
        }

        /// <summary>
        /// If the end frame has no factors, the start frame's factors are copied into it first. The
        /// two lists are then blended into the target. The
        /// target is then padded with 1.0, meaning normal pace, up to count.
        /// </summary>
        private void ReconcileSpeedModifiers(List<double> modifiers, float p, List<double> minSpeedModifiers,
            List<double> maxSpeedModifiers, int count)
        {
            if (maxSpeedModifiers.Count == 0)
            {
                for (int q = 0; q < minSpeedModifiers.Count; q++)
                {
                    maxSpeedModifiers.Add(minSpeedModifiers[q]);
                }
                Interpolate(modifiers, p, minSpeedModifiers, maxSpeedModifiers);
            }
            else
            {
                Interpolate(modifiers, p, minSpeedModifiers, maxSpeedModifiers);
            }
            if (modifiers.Count < count)
            {
                // c holds the size before padding, so adding items does not move the loop bound.
                // For example, 2 factors with count 5 add three 1.0 entries.
                for (int c = modifiers.Count, i = 0; i < count - c; i++)
                {
                    modifiers.Add(1.0);
                }
            }
        }

        /// <summary>
        /// Once emptied, these lists make the next Interpolate blend every item at plain progress
        /// p.
        /// </summary>
        public void ClearSpeedModifiers()
        {
            SpeedModifiers.Clear();
            TrendSpeedModifiers.Clear();
            MarkerSpeedModifiers.Clear();
            ErrorSpeedModifiers.Clear();
            ErrorBarsSpeedModifiers.Clear();
        }

        /// <summary>
        /// Keeps the drawn data but drops the speed factors and restores the full unit clip.
        /// </summary>
        public void ClearFrame()
        {
            IncrementFrameVersion();
            ClearSpeedModifiers();
            CustomClip = _fullClip;
        }

        /// <summary>
        /// Also empties the data lists, leaving the frame ready to be filled again.
        /// </summary>
        public void ResetFrame()
        {
            ClearFrame();
            Buckets.Clear();
            ErrorBars.Clear();
            ErrorBuckets.Clear();
            Markers.Clear();
            Trend.Clear();
            if (Indexes != null) Indexes.Clear();

        }


        /// <summary>
        /// The counter is static, so numbers are unique across all frames until it wraps.
        /// </summary>
        public void IncrementFrameVersion()
        {
            _categoryFrameVersion++;
            // Wraps to 0 before reaching int.MaxValue, so the increment never overflows.
            if (_categoryFrameVersion >= (int.MaxValue - 1))
                _categoryFrameVersion = 0;
            FrameVersion = _categoryFrameVersion;
        }

        #endregion
        #endregion


        #region Fields

        /// <summary>
        /// Each array holds cnt values. Index b here lines up with index b in SpeedModifiers.
        /// </summary>
        public readonly List<double[]> Buckets = new List<double[]>();

        /// <summary>
        ///     Used to decide whether to include X-Values in calculations
        /// </summary>
        public List<double> Indexes;

        /// <summary>
        /// Only the count of this list is used during blending, where it sizes the reconciled
        /// ErrorSpeedModifiers.
        /// </summary>
        public readonly List<double> ErrorBuckets = new List<double>();
        public readonly List<double> ErrorSpeedModifiers = new List<double>();
        public readonly List<Point> Markers = new List<Point>();
        public readonly List<double> MarkerSpeedModifiers = new List<double>();
        public readonly List<Point> Trend = new List<Point>();
        public readonly List<double> TrendSpeedModifiers = new List<double>();
        public readonly List<Point> ErrorBars = new List<Point>();
        public readonly List<double> ErrorBarsSpeedModifiers = new List<double>();

        /// <summary>
        /// This list and ErrorBarNegativeSizes are blended with the same ErrorBarsSpeedModifiers.
        /// </summary>
        public readonly List<double> ErrorBarPositiveSizes = new List<double>();

        public readonly List<double> ErrorBarNegativeSizes = new List<double>();

        /// <summary>
        /// The unit rectangle that ClearFrame restores as the clip.
        /// </summary>
        private Rect _fullClip;

        /// <summary>
        ///     Global version number
        /// </summary>
        public static int _categoryFrameVersion;

        /// <summary>
        ///     Used for multiple Y Values
        /// </summary>
        private int cnt;

        #endregion

        #region Properties

        /// <summary>
        /// Set only from the shared counter by IncrementFrameVersion.
        /// </summary>
        public int FrameVersion { get; set; }

        /// <summary>
        /// One factor per bucket. Filled or padded by ReconcileSpeedModifiers before any bucket
        /// reads it.
        /// </summary>
        public readonly List<double> SpeedModifiers = new List<double>();

        #endregion

        /// <summary>
        /// The clip that Interpolate blends between frames. ClearFrame resets it to the unit
        /// rectangle.
        /// </summary>
        public Rect CustomClip { get; set; }
    }
}
