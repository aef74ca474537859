using System;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Charts.Util;
using System.Collections.Generic;
using Infragistics.Shapes;
using System.Windows.Threading;
using System.Windows.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the time axis base.
    /// </summary>
    [WidgetModule("CategoryChart")]
    [WidgetModule("RangeCategoryChart")]
    [WidgetModule("FinancialChart")]
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
	public abstract class TimeAxisBase : CategoryAxisBase, ISortingAxis, IDateTimeAxis 
	{
        #region Member Variables

        private const string DateTimeMemberPathPropertyName = "DateTimeMemberPath";
        private IFastItemColumn<DateTime> _dateTimeColumn; 

        internal const string DateTimeColumnPropertyName = "DateTimeColumn";
        
        private List<int> _sorderDateTimeIndices;
        
        internal const string IsDataPreSortedPropertyName = "IsDataPreSorted";

        private bool _hasUserInterval;

        internal const string MinimumValuePropertyName = "MinimumValue";

        internal const string MaximumValuePropertyName = "MaximumValue";
        #endregion Member Variables

        #region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeAxisBase"/> class.
		/// </summary>
		public TimeAxisBase()
		{
			
		}

        #endregion Constructor

        #region Internal
        /// <summary>
        /// Gets the full range of the axis. I.e. the range obtained from scrolling to the fartherst
        /// left and right.
        /// </summary>
        public override double[] GetFullRange()
        {
            return new double[] { ActualMinimumValue.Ticks, ActualMaximumValue.Ticks };
        }

        /// <summary>
        /// Converts a value expressed in this axis's value space to a value expressed in device space.
        /// </summary>
        /// <param name="unscaledValue">A value in this axis's value space.</param>
        /// <param name="p"></param>
        /// <returns>A value expressed in device(pixel) space.</returns>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                //first normalize in mode 0
                double val = GetScaledValueHelper(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, Rect.Empty);

                //then we convert back to viewport space
                val = (val - p.ViewportRect.Left) / p.ViewportRect.Width;

                //now we are ready to scale 
                val = p.ViewportRect.Left + p.ViewportRect.Width * (val - p.WindowRect.Left) / p.WindowRect.Width;

                return val;
            }
            else
            {
                return GetScaledValueHelper(unscaledValue, p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
            }
        }

        /// <summary>
        /// Gets the item value for the specified member path name.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="memberPathName">The name of member path passed in.</param>
        /// <returns>Item value</returns>
        public override object GetItemValue(object item, string memberPathName)
        {
            if (ResolveMemberPath(memberPathName) == "DateTimeMemberPath")
            {
                return GetItemValueByMemberPath(item, memberPathName, DateTimeMemberPath);
            }
            else
            {
                return base.GetItemValue(item, memberPathName);
            }
        }

        private double GetScaledValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            double val;
            if (ActualMaximumValue == ActualMinimumValue)
                val = -1;
            else
                val = (unscaledValue - ActualMinimumValue.Ticks) / (ActualMaximumValue.Ticks - ActualMinimumValue.Ticks);

            double offset = 0;
            if (this.CategoryMode == CategoryMode.Mode2)
            {
                offset = this.GetGroupCenter(0, windowRect, viewportRect, effectiveViewportRect);
            }
            if (this.IsInverted) { val = 1.0 - val; offset = -offset; }
            return viewportRect.Left + viewportRect.Width * (val - windowRect.Left) / windowRect.Width - offset;
        }

        private double GetScaledValueHelper1(double unscaledValue, Rect windowRect, Rect viewportRect)
        {
            double val;
            if (ActualMaximumValue == ActualMinimumValue)
                val = -1;
            else
                val = (unscaledValue - ActualMinimumValue.Ticks) / (ActualMaximumValue.Ticks - ActualMinimumValue.Ticks);

            double offset = 0;
            if (this.IsInverted) { val = 1.0 - val; offset = 0-offset;}
            return viewportRect.Left + viewportRect.Width * (val - windowRect.Left) / windowRect.Width - offset;
        }

        /// <summary>
        /// Converts a position expressed in device coordinates to a value expressed in this axis's value space.
        /// </summary>
        /// <param name="scaledValue">A position in device coordinates.</param>
        /// <param name="p"></param>
        /// <returns>A value in this axis's value space.</returns>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                double a = p.ViewportRect.Left;
                double w = p.ViewportRect.Width;

                //first normalize in mode 0
                if (this.CategoryMode != CategoryMode.Mode0)
                {
                    double catSize = GetCategorySize(p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
                    a = a + catSize / 2;
                    w = w - catSize;
                }

                double val = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - a) / p.ViewportRect.Width;

                //then we convert back to viewport space
                val = val * p.ViewportRect.Width + p.ViewportRect.Left;

                val = GetUnscaledValue(val, NumericScaler.UnitRect, p.EffectiveViewportRect, this.CategoryMode);

                return val;
            }
            else
            {
                return GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, this.CategoryMode);
            }
        }

        internal override double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, CategoryMode categoryMode)
        {
            double val = windowRect.Left + windowRect.Width * ((scaledValue - viewportRect.Left) / viewportRect.Width);
            if (this.IsInverted) { val = 1.0 - val; }
            return (long)Math.Floor(this.ActualMinimumValue.Ticks + val * (this.ActualMaximumValue.Ticks - this.ActualMinimumValue.Ticks));
        } 
        #endregion // Internal

        #region ISortingAxis

        void ISortingAxis.EnsureActualMinimumAndMaximum()
        {
            InitializeActualMinimumAndMaximum();
        }

        /// <summary>
        /// Determines the actual minimum and maximum values. 
        /// Is was created to put this code in a separate method to simplify code reading in UpdateRangeOverride()
        /// </summary>
        protected internal virtual void InitializeActualMinimumAndMaximum()
        {
            Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
            Rect viewportRect = !windowRect.IsEmpty ? ViewportRect : Rect.Empty;

            DateTime newActualMin = DateTime.MinValue;
            DateTime newActualMax = DateTime.MaxValue;

            bool needsResize = false;

            if (!windowRect.IsEmpty && !viewportRect.IsEmpty && this.DateTimeColumn != null)
            {
                if (this.DateTimeColumn is FastItemDateTimeColumn)
                {
                    if (SortedDateTimeIndices == null)
                    {
                        PopulateSortedIndices();
                    }
                }
                else
                {
                    this.SortedDateTimeIndices = null;
                }

                if (this.DateTimeColumn.Count > 0)
                {
                    needsResize = true;
                    int min = SortedDateTimeIndices == null ? 0 : SortedDateTimeIndices[0];
                    int max = SortedDateTimeIndices == null ? this.DateTimeColumn.Count - 1 : SortedDateTimeIndices[this.DateTimeColumn.Count - 1];
                    newActualMin = this.DateTimeColumn[min];
                    newActualMax = this.DateTimeColumn[max];

                    HasUserInterval = false;

                    if (CategoryMode == CategoryMode.Mode2)
                    {
                        TimeSpan offset = this.Mode2TimeOffset(newActualMin, newActualMax);

                        if (newActualMin != DateTime.MinValue)
                            newActualMin -= offset;

                        newActualMax += offset;
                    }
                }
            }

            if (MinimumValueIsSet())
            {
                needsResize = true;
                newActualMin = MinimumValue;
            }

            if (MaximumValueIsSet())
            {
                needsResize = true;
                newActualMax = MaximumValue;
            }

            bool changed = ActualMinimumValue != newActualMin || ActualMaximumValue != newActualMax;

            if (needsResize && changed)
            {
                DateTime prevMin = ActualMinimumValue;
                DateTime prevMax = ActualMaximumValue;

                this.ActualMinimumValue = newActualMin;
                this.ActualMaximumValue = newActualMax;

                this.UpdateVisibleRange();
            }
        }

        /// <summary>
        /// Updates the visible range. 
        /// This is called after ActualMinimumValue/ActualMaximumValue are updated.
        /// </summary>
        protected virtual void UpdateVisibleRange()
        { 
        }

        #region DateTimeMemberPath

        /// <summary>
        /// Identifies the <see cref="DateTimeMemberPath"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DateTimeMemberPathProperty = DependencyProperty.Register(DateTimeMemberPathPropertyName, typeof(string), typeof(TimeAxisBase), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((TimeAxisBase)sender).RaisePropertyChanged(TimeAxisBase.DateTimeMemberPathPropertyName, e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the member path for DateTime data source.
        /// </summary>
        /// <value> The name of the member path. </value>
        [WidgetDefaultString("null")]
        public string DateTimeMemberPath
        {
            get
            {
                return (string)GetValue(DateTimeMemberPathProperty);
            }
            set
            {
                SetValue(DateTimeMemberPathProperty, value);
            }
        }

        #endregion //DateTimeMemberPath

        #region DateTimeColumn

        /// <summary>
        /// Gets the Data Column for the DateTime data.
        /// </summary>
        /// <value>Data column indicating the DateTime data.</value>
        internal protected IFastItemColumn<DateTime> DateTimeColumn
        {
            get
            {
                return _dateTimeColumn;
            }
            private set
            {
                
                if (_dateTimeColumn != value)
                {
                    IFastItemColumn<DateTime> oldValue = _dateTimeColumn;
                    _dateTimeColumn = value;
                    RaisePropertyChanged(DateTimeColumnPropertyName, oldValue, _dateTimeColumn);
                }
            }
        }

        #endregion

        #region SortedDateTimeIndices

        /// <summary>
        /// Gets the sorted DateTime indices.
        /// </summary>
        /// <value>The sorted DateTime indices.</value>
        protected List<int> SortedDateTimeIndices
        {
            get
            {
                return _sorderDateTimeIndices;
            }
            private set
            {                
                _sorderDateTimeIndices = value;                
            }            
        }

        List<int> ISortingAxis.SortedIndices
        {
            get
            {
                if (SortedDateTimeIndices == null)
                {
                    if (this.DateTimeColumn is FastItemDateTimeColumn)
                    {
                        PopulateSortedIndices();
                    }
                    else
                    {
                        this.SortedDateTimeIndices = null;
                    }
                }
                return SortedDateTimeIndices;
            }
        }

        /// <summary>
        /// Sorts the data.
        /// </summary>
        protected virtual void PopulateSortedIndices()
        {
            if (IsDataPreSorted)
            {
                this.SortedDateTimeIndices = new List<int>();
                List<int> preSortedIndices = this.SortedDateTimeIndices;

                int count = this.DateTimeColumn.Count;
                for (int i = 0; i < count; i++)
                {
                    preSortedIndices.Add(i);
                }
            }
            else
            {
                FastItemDateTimeColumn column = this.DateTimeColumn as FastItemDateTimeColumn;
                this.SortedDateTimeIndices = column.GetSortedIndices();
            }   
        }

        #endregion SortedDateTimeIndices

        #region GetFirstVisibleIndex

        int ISortingAxis.GetFirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
        {
            return this.FirstVisibleIndex(windowRect, viewportRect, effectiveViewport, contentViewport);
        }

        /// <summary>
        /// Gets the first index.
        /// </summary>
        /// <param name="windowRect">The window rect.</param>
        /// <param name="viewportRect">The viewport rect.</param>
        /// <param name="effectiveViewport">The effective viewport rect.</param>
        /// <param name="contentViewport">The content rect.</param>
        /// <returns></returns>
        protected virtual int FirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
        {
            if (viewportRect.IsEmpty)
                return -1;

            Rect unscaledRect = contentViewport;

            ScalerParams scalerParams = new ScalerParams(windowRect, viewportRect, this.IsInverted, effectiveViewport);

            double min;

            if (this.IsInverted)
            {
                double notUsed0 = GetUnscaledValue(unscaledRect.Left, scalerParams);
                min = GetUnscaledValue(unscaledRect.Right, scalerParams);
            }
            else
            {
                min = GetUnscaledValue(unscaledRect.Left, scalerParams);
                double notUsed1 = GetUnscaledValue(unscaledRect.Right, scalerParams);
            }

            long lmin = Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, (long)min));
            return FirstVisibleIndex(new DateTime(lmin));
        }

        /// <summary>
        /// Finds the first visible DateTime that is greater than or equal to the specified <see cref="DateTime"/>
        /// </summary>
        /// <param name="fromDate">The DateTime to search from</param>
        /// <returns></returns>
        protected int FirstVisibleIndex(DateTime fromDate)
        {
            if (this.DateTimeColumn == null ||
                ((ISortingAxis)this).SortedIndices == null ||
                this.SortedDateTimeIndices.Count != this.DateTimeColumn.Count)
            {
                return -1;
            }

            SortedListView<DateTime> view = new SortedListView<DateTime>(DateTimeColumn, SortedDateTimeIndices);
            int result = this.GetSearchResult(fromDate, view);
            if (result >= 0 && result < this.SortedDateTimeIndices.Count)
            {
                //backup to the first DateTime that is less than the target DateTime
                int idx = result;
                if (this.DateTimeColumn[this.SortedDateTimeIndices[idx]] > fromDate)
                {
                    idx--;
                    if (idx < 0)
                        idx = 0;
                }
                return idx;
            }
            return this.SortedDateTimeIndices.Count - 1;
        }
        #endregion GetFirstVisibleIndex

        #region GetLastVisibleIndex

        int ISortingAxis.GetLastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
        {
            return this.LastVisibleIndex(windowRect, viewportRect, effectiveViewport, contentViewport);
        }

        /// <summary>
        /// Gets the last visible index.
        /// </summary>
        /// <param name="windowRect">The window rect.</param>
        /// <param name="viewportRect">The viewport rect.</param>
        /// <param name="effectiveViewportRect">The effective viewport rect.</param>
        /// <param name="contentViewport">The content rect.</param>
        /// <returns></returns>
        protected virtual int LastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, Rect contentViewport)
        {
            if (viewportRect.IsEmpty)
                return -1;

            Rect unscaledRect = contentViewport;

            ScalerParams scalerParams = new ScalerParams(windowRect, viewportRect, this.IsInverted, effectiveViewportRect);

            double max;

            if (this.IsInverted)
            {
                max = GetUnscaledValue(unscaledRect.Left, scalerParams);
                double notUsed = GetUnscaledValue(unscaledRect.Right, scalerParams);
            }
            else
            {
                double notUsed = GetUnscaledValue(unscaledRect.Left, scalerParams);
                max = GetUnscaledValue(unscaledRect.Right, scalerParams);
            }

            long lmax = Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, (long)max));
            return LastVisibleIndex(new DateTime(lmax));
        }

        /// <summary>
        /// Finds the last visible DateTime that is less than or equal to the specified <see cref="DateTime"/>
        /// </summary>
        /// <param name="toDate">The DateTime to search to</param>
        /// <returns></returns>
        protected int LastVisibleIndex(DateTime toDate)
        {
            if (this.DateTimeColumn == null ||
                ((ISortingAxis)this).SortedIndices == null ||
                this.SortedDateTimeIndices.Count != this.DateTimeColumn.Count)
            {
                return -1;
            }

            SortedListView<DateTime> view = new SortedListView<DateTime>(DateTimeColumn, SortedDateTimeIndices);
            int result = this.GetSearchResult(toDate, view);
            if (result >= this.SortedDateTimeIndices.Count)
            {
                result = this.SortedDateTimeIndices.Count - 1;
            }
            if (result >= 0 && result < this.SortedDateTimeIndices.Count)
            {
                //forward up to the first DateTime that is greater than the target DateTime
                int idx = result;
                if (this.DateTimeColumn[this.SortedDateTimeIndices[idx]] < toDate)
                {
                    idx++;
                    if (idx > this.SortedDateTimeIndices.Count - 1)
                        idx = this.SortedDateTimeIndices.Count - 1;
                }
                return idx;
            }
            return 0;
        }
        #endregion GetLastVisibleIndex

        /// <summary>
        /// Gets the unscaled value at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        double ISortingAxis.GetUnscaledValueAt(int index)
        {
            if (this.DateTimeColumn == null)
                return double.NaN;
            return this._dateTimeColumn[index].Ticks;
        }

        /// <summary>
        /// Returns an index closest to the specified value. 
        /// </summary>
        /// <param name="unscaledValue">Unscaled Value to look for.</param>
        /// <returns>Index.</returns>
        double ISortingAxis.GetExactUnsortedIndexClosestToUnscaledValue(double unscaledValue)
        {
            ISortingAxis iAxis = this as ISortingAxis;
            if (iAxis.SortedIndices == null)
                return -1;

            SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, iAxis.SortedIndices);
            DateTime target = new DateTime((long)unscaledValue);
            int result = this.GetSearchResult(target, view);

            if (result >= 0 && result < iAxis.SortedIndices.Count &&
                result - 1 >= 0 && result - 1 < iAxis.SortedIndices.Count)
            {
                long longDiff1 = target.Ticks - view[result - 1].Ticks;
                long longDiff2 = view[result].Ticks - target.Ticks;

                int index1 = result - 1;
                int index2 = result;

                if (index1 < 0 && index2 >= 0)
                    return index2;

                if (index2 > iAxis.SortedIndices.Count - 1 && index1 < iAxis.SortedIndices.Count)
                    return index1;

                if (index1 < 0 && index2 < 0)
                    return -1;

                if (index1 > iAxis.SortedIndices.Count - 1 && index2 > iAxis.SortedIndices.Count - 1)
                    return -1;

                double value = (double)longDiff1 / (double)(longDiff1 + longDiff2);
                //if for any reason longDiff1, long2Diff are both 0, throw out guaranteed NaN
                if (Double.IsNaN(value)) value = 0;

                return index1 + value;
            }
            else if (result >= 0 && result < iAxis.SortedIndices.Count)
            {
                return result;
            }
            else
            {
                Rect effectiveViewportRect = this.GetCurrentEffectiveViewport();
                //if we are at the end, then return the last item
                if (result == iAxis.SortedIndices.Count && this.SeriesViewer != null)
                {
                    if (GetScaledValue(unscaledValue, new ScalerParams(this.SeriesViewer.ActualWindowRect, ViewportRect, IsInverted, effectiveViewportRect)) < this.ViewportRect.Right + 2)
                    {
                        return result - 1;
                    }
                }
                if (result == -1 && this.SeriesViewer != null)
                {
                    if (Math.Abs(GetScaledValue(unscaledValue, new ScalerParams(this.SeriesViewer.ActualWindowRect, ViewportRect, IsInverted, effectiveViewportRect)) - this.ViewportRect.Left) < 2)
                    {
                        return 0;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Finds one index of an item in a view that matches the target
        /// </summary>
        /// <param name="target">Target pattern</param>
        /// <param name="view">Sorted view to search within.</param>
        /// <returns>Found index or the idex that the object should be inserted at if it cannot be found (a bitwise complement index greater than the array)</returns>
        protected int GetSearchResult(DateTime target, SortedListView<DateTime> view)
        {
            ISortingAxis iAxis = this as ISortingAxis;
            if (this.DateTimeColumn == null || iAxis.SortedIndices == null)
                return -1;

            int result = -1;
            int binarySearchResult = view.BinarySearch<DateTime>(delegate(DateTime item)
            {
                return (target < item) ? -1 : ((target > item) ? 1 : 0);
            });
            
            if (binarySearchResult >= 0)
            {
                result = binarySearchResult;
            }
            else
            {
                result = ~binarySearchResult;
            }

            //find the first in this grouping
            while (result >= 0 && result < view.Count && result - 1 >= 0 && view[result] == view[result - 1])
            {
                result--;
            }
          
            return result;
        }


        /// <summary>
        /// Returns an index closest to the specified value. 
        /// </summary>
        /// <param name="unscaledValue">Unscaled Value to look for.</param>
        /// <returns>Index or its unsorted equivalent.</returns>
        public virtual int GetIndexClosestToUnscaledValue(double unscaledValue)
        {
            ISortingAxis iAxis = this as ISortingAxis;
            if (iAxis.SortedIndices == null || this.DateTimeColumn == null ||
                iAxis.SortedIndices.Count != this.DateTimeColumn.Count)
            {
                return -1;
            }
            SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, iAxis.SortedIndices);

            if (unscaledValue < DateTime.MinValue.Ticks || unscaledValue > DateTime.MaxValue.Ticks)
            {
                return -1;
            }

            DateTime target = new DateTime((long)unscaledValue);
            int result = this.GetSearchResult(target, view);

            Rect effectiveViewportRect = this.GetCurrentEffectiveViewport();
            if (result >= 0 && result < iAxis.SortedIndices.Count &&
                result - 1 >= 0 && result - 1 < iAxis.SortedIndices.Count)
            {
                if ((target - view[result - 1]) < (view[result] - target))
                    result--;
            }
            
            if (result >= 0 && result < iAxis.SortedIndices.Count)
            {
                return iAxis.SortedIndices[result];
            }
            else
            {
                //if we are at the end, then return the last item
                if (result == iAxis.SortedIndices.Count && this.SeriesViewer != null)
                {
                    if (GetScaledValue(unscaledValue, new ScalerParams(this.SeriesViewer.ActualWindowRect, ViewportRect, IsInverted, effectiveViewportRect)) < this.ViewportRect.Right + 2)
                    {
                        return result - 1;
                    }
                }
                if (result == -1 && this.SeriesViewer != null)
                {
                    if (Math.Abs(GetScaledValue(unscaledValue, new ScalerParams(this.SeriesViewer.ActualWindowRect, ViewportRect, IsInverted, effectiveViewportRect)) - this.ViewportRect.Left) < 2)
                    {
                        return 0;
                    }
                }

                return -1;
            }
        }

        /// <summary>
        /// Notifies axis of change in data so that it can recalculate.
        /// </summary>
        public void NotifyDataChanged()
        {
            
            this.SortedDateTimeIndices = null;

            RenderAxis();
        }


        #endregion ISortingAxis

        #region IsDataPreSorted

        /// <summary>
        /// Identifies the <see cref="IsDataPreSorted"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDataPreSortedProperty = DependencyProperty.Register(IsDataPreSortedPropertyName, typeof(bool), typeof(TimeAxisBase), new PropertyMetadata(false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((TimeAxisBase)sender).RaisePropertyChanged(TimeAxisBase.IsDataPreSortedPropertyName, e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets whether the data is presorted.
        /// </summary>
        /// <value>Indicating the preSorted order.</value>
        [WidgetDefaultBoolean(false)]
        public bool IsDataPreSorted
        {
            get
            {
                return (bool)GetValue(IsDataPreSortedProperty);
            }
            set
            {
                SetValue(IsDataPreSortedProperty, value);
            }
        }

        #endregion

        #region HasUserInterval

        /// <summary>
        /// Gets whether the user has set an interval specifically
        /// </summary>
        /// <value>If the user has set the interval.</value>
        protected internal virtual bool HasUserInterval
        {
            get
            {
                return this._hasUserInterval;
            }
            set
            {
                _hasUserInterval = value;
            }
        }


        #endregion //HasUserInterval

        internal override void ProvideDateTimeMemberPath(string memberPath)
        {
            base.ProvideDateTimeMemberPath(memberPath);
            this.DateTimeMemberPath = memberPath;
        }


        internal override void ProvideValidRangeMinimum(object minimumValue)
        {
            base.ProvideValidRangeMinimum(minimumValue);
            this.MinimumValue = (DateTime)minimumValue;
        }


        internal override void ProvideValidRangeMaximum(object maximumValue)
        {
            base.ProvideValidRangeMaximum(maximumValue);
            this.MaximumValue = (DateTime)maximumValue;
        }


        internal override bool UpdateRangeOverride()
        {
            // before doing anything else we need to update the pixel label
            // font always decision heuristics so that they're up to date
            // with whatever strategy the user has specified
            if (this.MustInvalidateLabels && this.UseEnhancedIntervalManagement)
            {
                this.LabelFontHeuristics = this.GatherLabelFontHeuristics();
            }
            long previousMinimum = this.ActualMinimumValue.Ticks;
            long previousMaximum = this.ActualMaximumValue.Ticks;

            this.InitializeActualMinimumAndMaximum();

            long nextMinimum = this.MinimumValueIsSet() ? this.MinimumValue.Ticks : this.ActualMinimumValue.Ticks;
            long nextMaximum = this.MaximumValueIsSet() ? this.MaximumValue.Ticks : this.ActualMaximumValue.Ticks;

            AxisRangeChangedEventArgs rangeChangedArgs = new AxisRangeChangedEventArgs(previousMinimum, nextMinimum, previousMaximum, nextMaximum);
            this.RaiseRangeChanged(rangeChangedArgs);

            return true;
        }

        /// <summary>
        /// Returns whether the user has set a minimum value.
        /// </summary>
        protected bool MinimumValueIsSet()
        {
            return this.MinimumValue != DateTime.MinValue;
        }

        /// <summary>
        /// Returns whether the user has set a maximum value.
        /// </summary>
        protected bool MaximumValueIsSet()
        {
            return this.MaximumValue != DateTime.MaxValue;
        }


        #region DatetimeMinMax

        #region MaximumValue

        /// <summary>
        /// Identifies the <see cref="MaximumValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register("MaximumValue", typeof(DateTime), typeof(TimeAxisBase), new PropertyMetadata(DateTime.MaxValue, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((TimeAxisBase)sender).RaisePropertyChanged(TimeAxisBase.MaximumValuePropertyName, e.OldValue, e.NewValue);
        })); 

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        [TypeConverter(typeof(DateTimeConverter))]
        [WidgetDefaultString("maxValue")]
        [DontObfuscate]
        public DateTime MaximumValue
        {
            get
            {
                return (DateTime)GetValue(TimeAxisBase.MaximumValueProperty);
            }
            set
            {
                SetValue(TimeAxisBase.MaximumValueProperty, value);
            }
        }
        #endregion MaximumValue

        #region MinimumValue

        /// <summary>
        /// Identifies the <see cref="MinimumValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register("MinimumValue", typeof(DateTime), typeof(TimeAxisBase), new PropertyMetadata(DateTime.MinValue, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((TimeAxisBase)sender).RaisePropertyChanged(TimeAxisBase.MinimumValuePropertyName, e.OldValue, e.NewValue);
        }));

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        [TypeConverter(typeof(DateTimeConverter))]
        [WidgetDefaultString("minValue")]
        [DontObfuscate]
        public DateTime MinimumValue
        {
            get
            {
                return (DateTime)GetValue(TimeAxisBase.MinimumValueProperty);
            }
            set
            {
                SetValue(TimeAxisBase.MinimumValueProperty, value);
            }
        }
        #endregion MinimumValue

        #endregion // DatetimeMinMax

        #region ActualMinimumValue

        /// <summary>
        /// The actual minimum value.
        /// </summary>
        /// <remarks>
        /// This can either be ActualMinValue or MinimumValue depending of wether or not the user has set the minimum value.
        /// </remarks>
        [DontObfuscate]
        [TSTwoWayProperty(true)]
        public DateTime ActualMinimumValue
        {
            get
            {
                return this._actualMinimumValue;
            }
            internal set
            {
                if (this._actualMinimumValue != value)
                {
                    object oldValue = this._actualMinimumValue;
                    this._actualMinimumValue = value;
                    this.RaisePropertyChanged(TimeAxisBase.ActualMinimumValuePropertyName, oldValue, value);
                }
            }
        }

        internal protected override object ResolveActualMinimumValue()
        {
            return this.ActualMinimumValue;
        }


        private const string ActualMinimumValuePropertyName = "ActualMinimumValue";

        private DateTime _actualMinimumValue = DateTime.MaxValue;

        #endregion //ActualMinimumValue

        #region ActualMaximumValue

        /// <summary>
        /// The actual maximum value.
        /// </summary>
        /// <remarks>
        /// This can either be ActualMaximumValue or MaximumValue depending of wether or not the user has set the maximum value.
        /// </remarks>
        [DontObfuscate]
        [TSTwoWayProperty(true)]
        public DateTime ActualMaximumValue
        {
            get
            {
                return this._actualMaximumValue;
            }
            internal set
            {
                if (this._actualMaximumValue != value)
                {
                    object oldValue = this._actualMaximumValue;
                    this._actualMaximumValue = value;
                    this.RaisePropertyChanged(TimeAxisBase.ActualMaximumValuePropertyName, oldValue, value);
                }
            }
        }

        internal protected override object ResolveActualMaximumValue()
        {
            return this.ActualMaximumValue;
        }


        internal const string ActualMaximumValuePropertyName = "ActualMaximumValue";

        private DateTime _actualMaximumValue = DateTime.MinValue;
        #endregion ActualMaximumValue
        #region Method Overrides

        #region RenderSeries

        private void RenderAxisAndSeries(bool animate)
        {
            this.RenderAxisOverride(animate);

            if (this.FastItemsSource == null)
                return;

            foreach (Series series in this.DirectSeries())
            {
                series.RenderSeries(animate);
            }
        }
        #endregion RenderSeries
        #region PropertyChanged

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == FastItemsSourcePropertyName)
            {
                IFastItemsSource oldFIS = oldValue as IFastItemsSource;
                if (oldFIS != null)
                {
                    oldFIS.DeregisterColumn(DateTimeColumn);
                    DateTimeColumn = null;

                    oldFIS.Event -= new EventHandler<FastItemsSourceEventArgs>(fastItemsSource_Event);
                }
                IFastItemsSource fis = newValue as IFastItemsSource;
                if (fis != null)
                {
                    this.SortedDateTimeIndices = null;
                    this.DateTimeColumn = RegisterDateTimeColumn(DateTimeMemberPath);

                    fis.Event += new EventHandler<FastItemsSourceEventArgs>(fastItemsSource_Event);
                }

                this.RenderAxisAndSeries(false);
            }
            else if (propertyName == DateTimeMemberPathPropertyName)
            {
                if (FastItemsSource != null)
                {
                    this.FastItemsSource.DeregisterColumn(DateTimeColumn);
                    this.DateTimeColumn = this.RegisterDateTimeColumn(DateTimeMemberPath);
                    this.SortedDateTimeIndices = null;
                }
            }
            else if (propertyName == MinimumValuePropertyName)
            {
                UpdateRange();
                this.RenderAxisAndSeries(false);
            }
            else if (propertyName == MaximumValuePropertyName)
            {
                UpdateRange();
                this.RenderAxisAndSeries(false);
            }
            else if (propertyName == DateTimeColumnPropertyName)
            {
                InitializeActualMinimumAndMaximum();
            }
        }

        [Unowned]
        void fastItemsSource_Event(object sender, FastItemsSourceEventArgs e)
        {
            this.SortedDateTimeIndices = null;
        }

        /// <summary>
        /// Registers a DateTimeColumn for provided member path.
        /// </summary>
        /// <param name="memberPath">memberPath</param>
        protected IFastItemColumn<DateTime> RegisterDateTimeColumn(string memberPath)
        {
            return TimeAxisBase.RegisterDateTimeColumn(memberPath, this);
        }

        internal static IFastItemColumn<DateTime> RegisterDateTimeColumn(string memberPath, CategoryAxisBase axis)
        {
            return axis.FastItemsSource.RegisterColumnDateTime(memberPath);
        }

        #endregion PropertyChanged

        #region CreateLabelPanel

        /// <summary>
        /// Creates the label panel.
        /// </summary>
        /// <returns></returns>
        internal override AxisLabelPanelBase CreateLabelPanel()
        {
            if (this.UseSmartAxis) 
            {
                return new HorizontalSmartAxisLabelPanel();
            }
                
            return new HorizontalAxisLabelPanel();
        }

        #endregion CreateLabelPanel

        #region Orientation

        /// <summary>
        /// Represents the orientation of the axis.
        /// </summary>
        protected internal override AxisOrientation Orientation
        {
            get
            {
                return AxisOrientation.Horizontal;
            }
        }

        #endregion

        #region RenderAxisOverride

        /// <summary>
        /// RenderAxisOverride
        /// </summary>
        /// <param name="animate">animate</param>
        protected override void RenderAxisOverride(bool animate)
        {
            base.RenderAxisOverride(animate);

            GeometryCollection axisLineGeometry = View.GetAxisLinesGeometry();
            GeometryCollection stripsGeometry = View.GetStripsGeometry();
            GeometryCollection majorLineGeometry = View.GetMajorLinesGeometry();
            GeometryCollection minorLineGeometry = View.GetMinorLinesGeometry();

            PathInfo axisLinesPathInfo = this.View.GetAxisLinesPathInfo();
            PathInfo majorLinesPathInfo = this.View.GetMajorLinesPathInfo();
            PathInfo minorLinesPathInfo = this.View.GetMinorLinesPathInfo();

            UpdateLineVisibility();
            ClearMarks(axisLineGeometry);
            ClearMarks(stripsGeometry);
            ClearMarks(majorLineGeometry);
            ClearMarks(minorLineGeometry);

            LabelDataContext.Clear();
            LabelPositions.Clear();
            MajorLinePositions.Clear();

            this.LabelPanel.Axis = this;

            Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
            Rect viewportRect = !windowRect.IsEmpty ? ViewportRect : Rect.Empty;

            this.LabelPanel.WindowRect = windowRect;
            this.LabelPanel.ViewportRect = viewportRect;
            if (windowRect.IsEmpty || viewportRect.IsEmpty)
            {
                this.TextBlocks.Count = 0;
                this.AnnotationTextBlocks.Count = 0;
                this.AnnotationBackings.Count = 0;
            }

            if (this.TextBlocks.Count == 0 && this.View.ArePoolsEmpty())
            {
                this.LabelPanel.Children.Clear();
            }

            if (this.LabelSettings != null)
                this.LabelSettings.RegisterAxis(this);

            this.InitializeActualMinimumAndMaximum();
        }

        #endregion RenderAxisOverride

        #region IsDateTime

        /// <summary>
        /// If True the element is a datetime based axis.
        /// </summary>
        public override bool IsDateTime
        {
            get
            {
                return true;
            }
        } 
        #endregion IsDateTime

        #region StartMeasure
        /// <summary>
        /// A virtual method that allows for adding code before measuring.
        /// This was created for the TimeXAxis so that a cursor could be displayed
        /// before measuring so that the user isn't waiting for measuring to complete
        /// before seeing the cursor change.
        /// </summary>
        protected virtual void StartCursor()
        {
        }

        /// <summary>
        /// A virtual method that allows code to be added after measuring.
        /// </summary>
        protected virtual void ResetCursor()
        {
        }


        void IDateTimeAxis.StartCursor() { this.StartCursor(); }
        void IDateTimeAxis.ResetCursor() { this.ResetCursor(); }

        #endregion StartMeasure

        internal override double GetCategorySize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            if (this.CachedItemsCount == 0)
            {
                return 0;
            }

            Rect safeViewport = this.GetInitialSafeViewport(viewportRect, effectiveViewportRect);

            return safeViewport.Width / (this.CachedItemsCount * windowRect.Width);
        }

        internal override double GetGroupCenter(int index, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            double size = this.GetCategorySize(windowRect, viewportRect, effectiveViewportRect);

            return size * 0.5;
        }

        internal override double GetGroupSize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
        {
            double gap = this.ResolveActualGap(windowRect, viewportRect, effectiveViewportRect);
            double maxExtentPercentage = 1.0 - 0.5 * gap;
            double groupSize = this.GetCategorySize(windowRect, viewportRect, effectiveViewportRect) * maxExtentPercentage;
            return Math.Max(1.0, groupSize);
        }

        #region IsSorting

        /// <summary>
        /// Returns True if the axis is using sorted data.
        /// </summary>
        public override bool IsSorting
        {
            get
            {
                return true;
            }
        }

        protected virtual TimeSpan Mode2TimeOffset(DateTime min, DateTime max)
        {
            return TimeSpan.Zero;
        }
        #endregion // IsSorting
        #endregion // Method Overrides

        #region IDateTimeAxis Members

        CategoryMode IDateTimeAxis.PreferredCategoryMode(Series series)
        {
            if (this.IsCategoryDateTime == false)
                return Infragistics.Controls.Charts.CategoryMode.Mode1;

            return Infragistics.Controls.Charts.CategoryMode.Mode0;
        }
        #endregion
    }
}
