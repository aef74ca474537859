/*
 * Computes the cumulative stacked value of each point in one chart layer, then draws that layer
 * and tests whether the pointer is over it. FragmentBaseValueList is a read-only, index-only view
 * over a fragment. Each read adds the fragment's raw value to the running high or low total of the
 * layers beneath it, and in percent mode divides by the column's total extent. LineFragment draws
 * its frame by filling a bucket list into two boundary polylines and one fill polygon on its view.
 * Hit testing uses that same view, so OnViewCreated must have run before TestHit is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    #region FragmentBaseValueList

    /// <summary>
    /// Only the indexer's getter and Count work, and every other member throws
    /// NotSupportedException, enumeration included. Callers must therefore read by position, from 0
    /// to Count - 1.
    /// </summary>
    internal class FragmentBaseValueList : IList<double>
    {
        #region Private Members

        /// <summary>
        /// Supplies the raw values (ValueColumn), the column extents and percent flag
        /// (ParentSeries) and the running totals (LogicalSeriesLink).
        /// </summary>
        private FragmentBase _fragment;

        #endregion // Private Members

        #region Constructors

        public FragmentBaseValueList(FragmentBase fragment)
        {
            _fragment = fragment;
        }

        #endregion // Constructors

        #region IList<double> Members

        public int IndexOf(double item)
        {
            throw new NotSupportedException();
        }

        public void Insert(int index, double item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        public double this[int index]
        {
            get
            {
                bool percent = false;
                if (_fragment.ParentSeries != null)
                {
                    percent = _fragment.ParentSeries.IsPercentBased;
                }

                StackedSeriesBase series = _fragment.ParentSeries;
                if (series == null)
                {
                    return double.NaN;
                }
                // NaN is returned until the parent series has filled its per-column Lows and
                // Highs, so callers must handle NaN.
                if (series.Lows == null || series.Highs == null || series.Lows.Length == 0 || series.Highs.Length == 0)
                {
                    return double.NaN;
                }

                double value = _fragment.ValueColumn[index];
                // Total height of the column, both signs combined. For example, Lows[i] = -20 and
                // Highs[i] = 80 give a magnitude of 100.
                double magnitude = Math.Abs(series.Lows[index]) + series.Highs[index];

                // Running totals of the layers stacked below this one. Positive and negative
                // values build up separately, which is why the sign of the value decides which
                // list is read.
                List<double> runningHigh = _fragment.LogicalSeriesLink.HighValues;
                List<double> runningLow = _fragment.LogicalSeriesLink.LowValues;
                // A missing or infinite value counts as zero, so the point sits on the running
                // total beneath it instead of breaking the stack.
                if (double.IsNaN(value) || double.IsInfinity(value))
                {
                    value = 0;
                }
                if (percent)
                {
                    // A column that sums to zero would divide by zero, so the point is pinned at 0
                    // percent.
                    if (magnitude == 0)
                    {
                        value = 0;
                    }
                    else
                    {
                        // Example with magnitude 100: runningLow -5 and value -10 give -15
                        // percent, while runningHigh 30 and value 20 give 50 percent.
                        if (value < 0)
                        {
                            value = (runningLow[index] + value) / magnitude * 100;
                        }
                        else
                        {
                            value = (runningHigh[index] + value) / magnitude * 100;
                        }
                    }
                }
                else
                {
                    // Absolute mode adds the value to the same running total. For example,
                    // runningHigh 30 plus value 20 gives 50.
                    value = value < 0 ? runningLow[index] + value : runningHigh[index] + value;
                }
                return value;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion

        #region ICollection<double> Members

        public void Add(double item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(double item)
        {
            throw new NotSupportedException();
        }

        public void CopyTo(double[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Count follows ValueColumn, and the indexer assumes that Lows, Highs and both running
        /// lists are at least this long.
        /// </summary>
        public int Count
        {
            get
            {
                return this._fragment.ValueColumn.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public bool Remove(double item)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IEnumerable<double> Members

        public IEnumerator<double> GetEnumerator()
        {
            throw new NotSupportedException();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
    #endregion // FragmentBaseValueList

    /// <summary>
    /// Represents a line series.
    /// </summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class LineFragment : FragmentBase
	{
		#region Methods

		#region Public

				#region CreateCloneInstance

				/// <summary>
				/// Clones get a plain new LineFragment, with no view or values carried over here.
				/// </summary>
				protected override Series CreateCloneInstance()
				{
					return new LineFragment();
				}

				#endregion //CreateCloneInstance

		#endregion //Public

		#endregion //Methods	

		#region Properties

				#region Public

				#region IsLineOnly
				public override bool IsLineOnly
				{
					get
					{
						return true;
					}
				}
				#endregion //IsLineOnly

                /// <summary>
                /// Returning true makes the highlighted-value ghost draw with a dashed style.
                /// </summary>
                protected override bool ShouldUseDashedStyleHighlightedValueGhost() {
                    return true;
                }

				#endregion //Public

		#endregion //Properties

        #region Constructor

        internal LineFragment()
        {
            // The default style is looked up by this exact type, not by FragmentBase.
            this.DefaultStyleKey = typeof(LineFragment);
        }

        #endregion // Constructor


        #region LineFragmentView

        /// <summary>
        /// Creates the LineFragmentView.
        /// </summary>
        protected override SeriesView CreateView() { return new LineFragmentView(this); }

        [System.Runtime.CompilerServices.TSSuppressSynthesizedInitializer]
        internal LineFragmentView LineFragmentView { get; set; }

        /// <summary>
        /// Called when the view is created.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // The typed view is cached here because hit testing and area testing reach polyline0,
            // polyline1 and polygon01 through it.
            this.LineFragmentView = (LineFragmentView)view;
        }

        #endregion


        #region TestRangeAreaOver
        /// <summary>
        /// The Data of polygon01 is cast to PathGeometry, so it throws if that shape holds any
        /// other geometry. The isFinger argument plays no part in the area test.
        /// </summary>
        protected bool TestRangeAreaOver(Point position, bool isFinger)
        {
			PathGeometry geometry = (PathGeometry)this.LineFragmentView.polygon01.Data;
            if (TestOverPoly(position, geometry))
                return true;
            return false;
        }

        public override bool IsAreaOrLine
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region TestHit

        /// <summary>
        /// Tests whether the point is over any part of the series
        /// </summary>
        /// <param name="position"></param>
		public override bool TestHit(Point position, bool isFinger)
        {
            // this test is for the fine stroke lines between the different colored boundaries.
            if (TestNearStrokes(position, isFinger))
                return true;

			// The area is tested after the strokes, so a point on a boundary line is reported by
			// the stroke test first.
			if (TestRangeAreaOver(position, isFinger))
				return true;
		
			
			if (TestMarkersOver(position, isFinger)) // must be after all areas and lines that need mouse over as it catches the whole series height.
                return true;

            return false;
        }

        /// <summary>
        /// Checks the lower boundary polyline first and then the upper one, and stops at the first
        /// hit.
        /// </summary>
        private bool TestNearStrokes(Point position, bool isFinger)
        {
			PathGeometry geometry = (PathGeometry)LineFragmentView.polyline0.Data;
            if (TestNearStroke(position, isFinger, geometry))
                return true;

			geometry = (PathGeometry)LineFragmentView.polyline1.Data;
            if (TestNearStroke(position, isFinger, geometry))
                return true;

            return false;
        }
        #endregion //TestHit

        /// <summary>
        /// This series asks for CategoryMode.Mode0 whatever axis it is given.
        /// </summary>
        internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
        {
            return CategoryMode.Mode0;
        }


        #region ClearRendering

        /// <summary>
        /// Clears the rendering
        /// </summary>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            // The base clear runs first, and then the view drops its own line and polygon
            // geometry.
            base.ClearRendering(wipeClean, view);
            ((LineFragmentView)view).ClearLine();
        }

        #endregion

        #region RenderFrame

        /// <summary>
        /// Renders
        /// </summary>
        internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
        {
                    
            base.RenderFrame(frame, view);

            // This is set on every frame so the rasterizer knows whether the x axis implements
            // ISortingAxis before it draws.
            LineRasterizer.IsSortingAxis = this.XAxis is ISortingAxis;

            int bucketSize = view.BucketCalculator.BucketSize;
            LineFragmentView domain = view as LineFragmentView;

            Rect liveDataScreenRect = GetEffectiveViewport(view);

            List<double[]> buckets = frame.Buckets;
            // The category render settings must be set up before OverrideArgs is checked, because
            // that check decides whether a style override applies.
            RenderManager.InitCategoryRenderSettings(this, this.ShouldOverrideCategoryStyle(), this.GetCategoryItems, GetBucketSize(view), GetFirstBucket(view));
            bool OverrideOccurred = false;
            if (RenderManager.OverrideArgs != null)
                OverrideOccurred = true;
            if (OverrideOccurred)
            {
                ScalerParams scaler = new ScalerParams(view.WindowRect, view.Viewport, this.CachedXAxis.IsInverted, liveDataScreenRect);
				// The style override covers the whole value column, from -1 up to Count, and is
				// worked out against the current window and viewport.
				PerformCategoryStyleOverride(buckets, -1, this.ValueColumn.Count, this.CachedXAxis, scaler, view.IsThumbnailView, -1);
        
            }
            // The two boundary lines get one set of appearance flags and the fill polygon another.
            // The opacity below has to be set after these calls.
            RenderManager.SetShapeAppearance(domain.polyline0, true, false, true, false);
            RenderManager.SetShapeAppearance(domain.polyline1, true, false, true, false);
            RenderManager.SetShapeAppearance(domain.polygon01, false, true, false, false);
            // Since we set the Poly property after the polys are resized, we need to reapply the opacity.
            domain.polygon01.Opacity = .75 * RenderManager.ActualRenderOpacity;

            // Fills the lower line, the fill polygon and the upper line from the frame's buckets
            // in a single pass. Unknown values are bridged by linear interpolation, and the
            // clipper is built from the last bucket index and the current viewport and window.
            LineRasterizer.RasterizePolylinePaths(domain.polyline0, domain.polygon01, domain.polyline1, frame.Buckets.Count, frame.Buckets, true, 
				UnknownValuePlotting.LinearInterpolate, 
				GetLineClipper(frame.Buckets, frame.Buckets.Count - 1, view.Viewport, view.WindowRect), bucketSize, this.ActualResolution);

        }

        #endregion //RenderFrame
    }
}
