/*
 * Lays out one ring segment of a nested pie chart. PrepareSlices turns the filtered data values
 * into consecutive slice angles, and RenderLegendItems builds one legend entry for each active
 * slice. The arc reaches the rest of the chart only through its Ring: the ring's Owner receives
 * explode and select requests, and its RingSeries.Chart receives slice clicks. After each layout
 * pass the linked ArcItem copies the slices into its SliceItems, and GetSliceItem later uses that
 * list to map a Slice back to the item passed to the owner. When EndAngle changes,
 * PropertyUpdatedOverride reruns the prepare and render steps in order.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Media3D;
    using Infragistics;

    /// <summary>
    /// Represents an Arc in a PieChartItem.
    /// </summary>
    [WFSuppressWidgetMember]
    [XamSuppressWidgetMember]
    [UwpSuppressWidgetMember]
    [TSImportModule("igniteui-core/UIElement", "UIElement")]
    [TSSuppressWidgetMember]
    public class Arc : PieChartBase
    {
        #region Members

        /// <summary>
        /// Backing store for Ring. The getter reads it directly, and the setter replaces it and
        /// reports the old and new values to the view.
        /// </summary>
        [WeakAttribute()]
        private Ring _ring;

        #endregion Members

        #region Constructor
        /// <summary>
        /// Gets the name of the EndAngle property.
        /// </summary>
        internal const string EndAnglePropertyName = "EndAngle";

        /// <summary>
        /// Creates an ArcView bound to this arc; OnViewCreated keeps a typed reference to it.
        /// </summary>
        internal override PieChartBaseView CreateView()
        {
            return new ArcView(this);
        }

        internal override void OnViewCreated(PieChartBaseView view)
        {
            base.OnViewCreated(view);
            // The typed reference lets members such as the Ring setter call ArcView methods
            // without casting.
            this.ArcView = (ArcView)view;
        }

        [TSSuppressSynthesizedInitializer]
        internal ArcView ArcView { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Arc" /> class.
        /// </summary>
        public Arc()
        {
			// Makes WPF look up the default style keyed by the Arc type.
			this.DefaultStyleKey = typeof(Arc);
        }
        #endregion Constructor

        #region Public Members

        #region Ring
        /// <summary>
        /// Gets or sets the <see cref="Ring" /> that contains this instance to be null or group this <see cref="Arc" /> belongs to.
        /// </summary>
        /// <value>The <see cref="Ring" /> that contains this instance to be null.</value>
        [WeakAttribute()]
		[WFSuppressWidgetMember]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public Ring Ring
        {
            get
            {
                return this._ring;
            }
            set
            {
                // The previous ring is captured before the field is overwritten, so the view gets
                // both the old and the new value.
                Ring old = this._ring;
                this._ring = value;

                this.ArcView.OnRingChanged(old, this._ring);
            }
        }
        #endregion //Ring

        #region ArcItem
        /// <summary>
        /// Gets and sets the ArcItem that corresponds to this Arc.
        /// </summary>
        internal ArcItem ArcItem
        {
            get;
            set;
        }
        #endregion //ArcItem

        #region EndAngle
        /// <summary>
        /// Identifies the <see cref="EndAngle" /> dependency property.
        /// </summary>
        /// <value>The <see cref="System.Windows.DependencyProperty" /> that represents the EndAngle property.</value>
        public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register("EndAngle", typeof(double), typeof(Arc), new PropertyMetadata(360d, (o, e) => { (o as Arc).RaisePropertyChanged("EndAngle", e.OldValue, e.NewValue); return; }));

        /// <summary>
        /// Gets or sets the maximum angle of the arc.
        /// </summary>
        /// <value>The maximum angle of the arc.</value>
        [WidgetDefaultNumber(360d)]
        public double EndAngle
        {
            get
            {
                return (double)this.GetValue(EndAngleProperty);
            }
            set
            {
                this.SetValue(EndAngleProperty, value);
            }
        }
		
        /// <summary>
        /// PropertyUpdatedOverride sets this from the new EndAngle value. PrepareSlices reads
        /// EndAngle itself, not this property.
        /// </summary>
        internal double ActualEndAngle
        {
            get;
            set;
        }
        #endregion //EndAngle

        #region ArcBreadth
        /// <summary>
        /// Gives the breadth of the containing ring, or 0 when the arc has no ring.
        /// </summary>
        internal double ArcBreadth
        {
            get
            {
                if (this.Ring != null)
                {
                    return this.Ring.RingBreadth;
                }
                return 0d;
            }
        }
        #endregion //ArcBreadth

        #endregion //Public properties

        #region PieChartBasePanel methods

        /// <summary>
        /// Runs the base click handling first, then forwards the same sender and arguments to the
        /// chart that owns the ring's series. Without a ring, only the base handling happens.
        /// </summary>
        internal override void OnSliceClick(object sender, SliceClickEventArgs e)
        {
            base.OnSliceClick(sender, e);
            if (this.Ring != null)
            {
                this.Ring.RingSeries.Chart.OnSliceClick(sender, e);
            }
        }

        /// <summary>
        /// Does nothing at all, not even the base explode, when the arc has no ring or the ring has
        /// no owner. Otherwise it explodes the slice locally and then hands the matching SliceItem
        /// to the owner. If no SliceItem wraps the slice, only the local change happens.
        /// </summary>
        internal override void ExplodeSlice(Slice slice, bool explode)
        {
            if (this.Ring == null || this.Ring.Owner == null) return;

            base.ExplodeSlice(slice, explode);
            SliceItem sliceItem = this.GetSliceItem(slice);
            if (sliceItem != null)
            {
                this.Ring.Owner.ExplodeSlice(sliceItem, explode);
            }
        }

        /// <summary>
        /// Uses the same guard and order as ExplodeSlice: base selection first, then the owner is
        /// told through the matching SliceItem, if one exists.
        /// </summary>
        internal override void SelectSlice(Slice slice, bool shouldSelect)
        {
            if (this.Ring == null || this.Ring.Owner == null) return;

            base.SelectSlice(slice, shouldSelect);
            SliceItem sliceItem = this.GetSliceItem(slice);
            if (sliceItem != null)
            {
                this.Ring.Owner.SelectSlice(sliceItem, shouldSelect);
            }
        }

        /// <summary>
        /// Searches ArcItem.SliceItems in order, comparing each item's Slice by reference, and
        /// returns null when none matches. ArcItem.UpdateSliceItems rebuilds that list at the end
        /// of each PrepareSlices, so a match depends on that pass having run for the current
        /// slices.
        /// </summary>
        internal SliceItem GetSliceItem(Slice slice)
        {
            foreach (SliceItem item in this.ArcItem.SliceItems)
            {
                if (item.Slice == slice)
                {
                    return item;
                }
            }

            return null;
        }
        #endregion //PieChartBasePanel methods

        #region Base class overrides

        #region SelectedIndicesChangedOverride

        /// <summary>
        /// When overridden in a derived class, is invoked whenever the effective value of the
        /// SelectedIndices property changes value.
        /// </summary>
        /// <param name="args">NotifyCollectionChangedEventArgs object that contains the event data.</param>
        protected override void SelectedIndicesChangedOverride(NotifyCollectionChangedEventArgs args)
        {
            // Selection changes re-lay out the arc only when slice selection is enabled. Slices
            // are prepared and rendered before the legend entries are rebuilt from them.
            if (this.AllowSliceSelection)
            {
                this.PrepareSlices();
                this.RenderSlices();
                this.RenderLegendItems();
            }
        }

        #endregion //SelectedIndicesChangedOverride

        #region PrepareSlices

        /// <summary>
        /// Prepare slices for rendering.
        /// </summary>
        /// <remarks>
        /// The PrepareSlices method prepare the slices' extents, explode factor, selection status. 
        /// This method is called in the following conditions:
        /// 1) A change to the ItemsSource dependency property.
        /// 2) A change to the ValueMemberPath property.
        /// 3) A change to the Radius property
        /// 4) A change to the StartAngle property
        /// 5) A change to the EndAngle property
        /// 6) A change to the OthersCategoryThreshold property 
        /// 7) A change to the OthersCategoryType property
        /// 8) A change to the ExplodedRadius property
        /// 9) A change to the ExplodingRadius property
        /// 10) Explode a slice event
        /// 11) SelectedSlices changed
        /// 12) Collection changed
        /// 13) Total changed
        /// 14) Theme changed
        /// 15) A render method is called.
        /// 16) PieChartBase can render at a given time when new rendering info is available
        /// </remarks>
        protected internal override void PrepareSlices()
        {
            // Without an items source there is nothing to lay out, so every slice is dropped.
            if (this.ActualItemsSource == null || this.FastItemsSource == null)
            {
                this.Slices.Count = 0;
                return;
            }

            // ValueIndices holds the data rows kept as their own slices. Rows grouped into the
            // others category share one extra slice, added at the end when OthersValueIndices is
            // non-empty. TotalSliceCount records the count before that extra slice is added.
            int sliceCount = this.ValueIndices.Count;
            bool othersExist = OthersValueIndices.Count > 0;
            // The running start and the running end both begin at the rounded start angle, so the
            // first slice starts there.
            double sumAngle = PieChartBase.RoundAngle(this.ActualStartAngle);
            double iterEnd = PieChartBase.RoundAngle(this.ActualStartAngle);
            this.TotalSliceCount = sliceCount;

            if (othersExist)
            {
                sliceCount++;
            }

            for (int i = 0; i < sliceCount; i++)
            {
                Boolean isOthersSlice = false;
                double value;
                // The others slice is always the last one, and its value is OthersTotal.
                if (i == sliceCount - 1 && othersExist)
                {
                    value = OthersTotal;
                    isOthersSlice = true;
                }
                else
                {
                    value = ValueColumn[ValueIndices[i]];
                }
                // Each slice spans |value| * EndAngle / Total degrees, before rounding. For
                // example, with Total 120 and EndAngle 360, a value of 30 spans 90.
                // Counterclockwise adds the span, so from start 0 the slice runs from 0 to 90 and
                // the next begins at 90. Clockwise subtracts it, giving 0 to -90. Math.Abs keeps a
                // negative value from reversing the direction.
                if (this.SweepDirection == System.Windows.Media.SweepDirection.Counterclockwise)
                {
                    iterEnd += PieChartBase.RoundAngle((Math.Abs(value) * this.EndAngle) / Total);
                }
                else
                {
                    iterEnd -= PieChartBase.RoundAngle((Math.Abs(value) * this.EndAngle) / Total);
                }
                Slice slice = this.Slices[i];
                // An inner extent of 100 or more collapses every slice; below that, slices are
                // visible.
                if (this.ActualInnerExtent >= 100)
                {
                    slice.Visibility = Visibility.Collapsed;
                }
                else
                {
                    slice.Visibility = Visibility.Visible;
                }
                // SuspendCreation stays true while the slice's angles, extents and flags are
                // assigned, and is cleared only after the last of them.
                slice.SuspendCreation = true;
                slice.StartAngle = sumAngle;
                slice.EndAngle = iterEnd;

                // The inner extent is the same at the start and the end of the slice.
                slice.InnerExtentStart = slice.InnerExtentEnd = ActualInnerExtent;

                slice.IsOthersSlice = isOthersSlice;
                slice.ExplodedRadius = ActualExplodedRadius;

                // Index is the slice position, which ExplodedSlices and SelectedSlices also use.
                // The others slice gets the last position and the Others collection as its data
                // context; ordinary slices get the source item at ValueIndices[i].
                slice.Index = i;
                slice.DataContext = isOthersSlice ? Others : this.FastItemsSource[this.ValueIndices[i]];
                slice.IsExploded = this.ExplodedSlices.Contains(i);
                slice.IsSelected = this.SelectedSlices.Contains(i);

                // The next slice starts where this one ended, so the slices are contiguous.
                sumAngle = iterEnd;
                slice.SuspendCreation = false;
            }
            // Setting Count to the number just filled drops any slices left over from an earlier
            // pass that had more.
            this.Slices.Count = sliceCount;

            // Refreshes the ArcItem's SliceItems from the slices just laid out; GetSliceItem
            // relies on this list.
            if (this.ArcItem != null)
            {
                this.ArcItem.UpdateSliceItems(this);
            }
        }
        #endregion //PrepareSlices

        #region RenderLegendItems

        /// <summary>
        /// Renders the series' legend items.
        /// </summary>
        /// <remarks>
        /// The RenderLegendItems method render the legend items for the pie series.
        /// This method is called in the following conditions:
        /// 1) A change to the Legend dependency property.
        /// 2) A change to the SelectedItem
        /// 3) A change to the LabelMemberPath
        /// 4) A change to the LabelContentTemplate
        /// 5) A change to the ItemsSource dependency property.
        /// 6) A change to the OthersCategoryThreshold property
        /// 7) A change to the OthersCategoryType property.
        /// 8) A change to the LegendLabelMemberPath property
        /// 9) A change to the ValueMemberPath property.
        /// 10) Total changed
        /// 11) Theme changed
        /// 12) The PieChartBase class object calls the Refresh method.
        /// </remarks>
        protected internal override void RenderLegendItems()
        {
            // Only an ItemLegend receives entries; with any other legend this method has no
            // effect.
            ItemLegend legend = this.Legend as ItemLegend;
            if (legend == null)
            {
                return;
            }

            // When there are no labels, or when the owner no longer lists this ring's series, the
            // series' existing legend entries are cleared instead of rebuilt.
            if (this.LabelColumn == null || this.LabelColumn.Count == 0
                    || (this.Ring != null && this.Ring.RingSeries != null && this.Ring.Owner != null && !this.Ring.Owner.Series.Contains(this.Ring.RingSeries)))
            {
                if (this.Ring != null)
                {
                    legend.ClearLegendItemsForSeries(this.Ring.RingSeries);
                }
				return;
            }

            // A new list is built on every call, replacing the entries from the previous pass.
            this.LegendItems = new List<UIElement>();
            
            foreach (Slice slice in this.Slices.Active)
            {
                ContentControl contentControl = new ContentControl();
                // Each entry's visibility follows the owning chart's Visibility, one way.
                contentControl.SetBinding(ContentControl.VisibilityProperty, new Binding("Visibility") { Source = this.Ring.Owner, Mode = BindingMode.OneWay });
                object label = this.GetLabel(slice);
                Brush actualBrush = slice.Background;

                // The others slice is labelled with OthersCategoryText. Other slices use the
                // LegendLabelColumn value for their data row and fall back to the LabelColumn
                // value for the same row when that gives null.
                object tempItemLabel = slice.IsOthersSlice ? this.OthersCategoryText : this.LegendLabelColumn != null && this.LegendLabelColumn.Count > 0 ? this.LegendLabelColumn[this.ValueIndices[slice.Index]] : null;
                tempItemLabel = tempItemLabel == null && this.LabelColumn.Count > 0 ? this.LabelColumn[this.ValueIndices[slice.Index]] : tempItemLabel;

                contentControl.Content = new PieSliceDataContext
                {
                    Series = this.Ring.RingSeries,
                    Slice = slice,
                    Item = slice.DataContext,
                    ItemBrush = actualBrush,
                    LegendLabel = tempItemLabel != null ? tempItemLabel.ToString() : null,
                    ItemLabel = label != null ? label.ToString() : null,
                    PercentValue = GetPercentValue(slice),
                    IsOthersSlice = slice.IsOthersSlice
                };
                PieSliceDataContext context = (PieSliceDataContext)contentControl.Content;

                // When a formatter is set, it replaces the legend label: LegendBindingFormatter
                // for ordinary slices and LegendOthersBindingFormatter for the others slice. Each
                // is given the full data context.
                if (this.LegendBindingFormatter != null && !context.IsOthersSlice)
                {
                    string legendLabel = this.LegendBindingFormatter.Format(context);
                    context.LegendLabel = legendLabel;
                }

                if (this.LegendOthersBindingFormatter != null && context.IsOthersSlice)
                {
                    string legendLabel = this.LegendOthersBindingFormatter.Format(context);
                    context.LegendLabel = legendLabel;
                }

                if (this.LegendItemTemplate != null)
                {
                    contentControl.ContentTemplate = this.LegendItemTemplate;
                }

                this.LegendItems.Add(contentControl);
            }
            // Entries are handed to the legend only when it is item-wise; otherwise the list is
            // built but not inserted.
            if (legend.IsItemwise)
            {
                ((IChartItemLegend)legend).CreateLegendItemsInsert(this.LegendItems, this.Ring.RingSeries);
            }
        }

        #endregion //RenderLegendItems

        #endregion //Base class overrides

        #region PropertyUpdated

        /// <summary>
        /// Called when when a specific property has been updated.
        /// </summary>
        /// <param name="sender">The object whose property has been updated.</param>
        /// <param name="propertyName">The name of the property that has been updated.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // An EndAngle change copies the value to ActualEndAngle and reruns layout. The prepare
            // steps come before the render steps so that rendering sees the new angles.
            if (propertyName == EndAnglePropertyName)
            {
                this.ActualEndAngle = (double)newValue;
                this.PrepareSlices();
                this.PrepareLabels();
                this.RenderSlices();
                this.RenderLabels();
            }
            else if (propertyName == RadiusFactorPropertyName)
            {
                // A RadiusFactor change only asks the owner to prepare its center presenter; the
                // arc is not laid out again here.
                if (this.Ring != null && this.Ring.Owner != null)
                {
                    this.Ring.Owner.PrepareCenterPresenter();
                }
            }
            else if (propertyName == LegendPropertyName)
            {
                // When the legend is replaced, this ring's series entries are removed from the old
                // legend so they don't remain there.
                ItemLegend oldLegend = oldValue as ItemLegend;
                if (oldLegend != null && this.Ring != null && this.Ring.RingSeries != null)
                {
                    oldLegend.ClearLegendItemsForSeries(this.Ring.RingSeries);
                }
            }
        }

        #endregion //PropertyUpdated
    }
}
