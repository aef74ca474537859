/*
 * Virtualizes the property grid's flattened item list. Each measure pass finds the item under the
 * current vertical offset, gets a recycled or newly created view for each displayable item from
 * there until the available height is filled, and writes each view's real height back into the
 * list. Arrange then stacks those views from a zero or negative top adjustment so partly scrolled
 * items move smoothly, and pushes viewport and extent data to the ScrollInfo, whose Offset changes
 * feed back into the next measure. When the grid lets brush dropdowns use all available width,
 * arrange also clips the column resize thumb around expanded editors. Initialize must run before
 * layout, because PropertyGrid, FlatItemList and ScrollInfo are dereferenced without null checks.
 */
#region Using directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Media;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Editors.Primitives;

#endregion // Using directives

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Layout panel used to position <see cref="PropertyGridItem"/>s within a <see cref="XamPropertyGrid"/>.
    /// </summary>
    public class PropertyGridItemLayoutPanel : Panel
    {
        /// <summary>
        /// Starting value of EstimatedItemHeight, and the LineHeight used when the flat list is
        /// empty.
        /// </summary>
        internal const double ESTIMATED_ITEM_HEIGHT = 30.0;
        /// <summary>
        /// Width reported by MeasureOverride when the parent offers infinite width.
        /// </summary>
        internal const double PANEL_WIDTH_WHEN_INFINITY = 400;
        internal const double LEVEL_INDENT = 15.0;
        internal const double CATEGORIZED_ROOT_PROPERTYITEM_INDENT = 10.0;
		
        #region Member Variables

        private PropertyGridRecyclingManager            _recyclingManager;
        private ScrollInfo                              _scrollInfo;
        /// <summary>
        /// Scroll position in pixels within the total displayable item height; it comes from
        /// ScrollInfo.Offset, is reset to 0 on a collection Reset, and is set directly by
        /// EnsureItemIsInView.
        /// </summary>
        private double                                  _verticalOffset;
        /// <summary>
        /// Top of the first laid-out item minus _verticalOffset, so it is zero or negative; e.g. an
        /// item starting at 90 with offset 100 gives -10, drawing that item 10 pixels above the
        /// panel's top.
        /// </summary>
        private double                                  _topItemVerticalOffsetAdjustment;
        /// <summary>
        /// Rebuilt on every measure in top-to-bottom order; arrange and GetFirstOrLastDisplayedItem
        /// read it, so they see only the elements of the last measure.
        /// </summary>
        private List<FrameworkElement>                  _childElementsInDisplayOrder;

        // Tracked during OnRenderSizeChanged
        private double                                  _viewportHeight;

        // Tracked during MeasureOverride
        private double                                  _measureOverrideLastVerticalOffset;
        /// <summary>
        /// Snapshot of the inputs of the last measure that detected a change, compared on the next
        /// measure to decide whether scroll data and estimated heights need refreshing.
        /// </summary>
        private double                                  _measureOverrideLastAvailableHeight;
        private int                                     _measureOverrideLastTotalItemsMeasured;
        private int                                     _measureOverrideLastFlatItemListCount;
        private double                                  _measureOverrideLastDisplayableItemHeight;
        /// <summary>
        /// Null means not yet computed since the last arrange; the first measure after an arrange
        /// sets it, later measures reuse that value, and arrange resets it to null after acting on
        /// it.
        /// </summary>
        private bool?                                   _measureOverrideLayoutMetricsChanged; 

        #endregion // Member Variables

        #region Constructors & Destructors

        /// <summary>
        /// Initializes a new instance of <see cref="PropertyGridItemLayoutPanel"/>
        /// </summary>
        public PropertyGridItemLayoutPanel()
        {
			// UpdateItemMetrics later replaces this with the average actual height of measured
			// items.
			this.EstimatedItemHeight = PropertyGridItemLayoutPanel.ESTIMATED_ITEM_HEIGHT;
            // Needed because the first item can start above the panel and the last can run past
            // its bottom.
            this.ClipToBounds = true;
        }

        #endregion // Constructors & Destructors	

        #region Base Class Overrides

        #region ArrangeOverride

        /// <summary>
        /// Positions the elements owned by the panel.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that the panel should use to arrange itself and its children.</param>
        protected override Size ArrangeOverride(Size finalSize)
        {
			// The thumb is dereferenced only inside the full-width dropdown branches below.
			System.Windows.Controls.Primitives.Thumb columnResizeThumb = this.PropertyGrid.ColumnResizeThumb;
			bool useAllAvailableWidthForDropdown = Editors.Primitives.PropertyGridBrushEditorControl.GetUseAllAvailableWidthForDropdown(this.PropertyGrid);
			// Created only in full-width dropdown mode; every use is guarded by the same flag, so
			// the null case is never read.
			List<Rect> expandedEditorRects = useAllAvailableWidthForDropdown ? new List<Rect>() : null;
            var childElementsInDisplayOrder = this.ChildElementsInDisplayOrder;
            int totalItems = childElementsInDisplayOrder.Count;

            // The measure pass sets the top item's vertical offset adjustment to position it
            // @so that scrolling is smooth. We have to honor that during the arrange pass too.
            double itemTop = _topItemVerticalOffsetAdjustment;
            // Each element gets the full final width and its own desired height, directly below
            // the previous one.
            for (int i = 0; i < totalItems; i++)
            {
                FrameworkElement element = childElementsInDisplayOrder[i];
                
                double height = element.DesiredSize.Height;
                element.Arrange(new Rect(0, itemTop, finalSize.Width, height));

				if (useAllAvailableWidthForDropdown)
				{
					var propertyItemView = element as PropertyGridPropertyItemView;
					if (propertyItemView != null)
					{
						var brushEditor = propertyItemView.PropertyItem.EditorElement as Editors.Primitives.PropertyGridBrushEditorControl;
						if (brushEditor != null)
						{
							if (brushEditor.IsExpanded)
							{
								// The row band at the thumb's width is collected in top-to-bottom
								// order, which the clip loop below depends on.
								expandedEditorRects.Add(new Rect(0, itemTop, columnResizeThumb.ActualWidth, height));

								// set the right border to be invisible so the new highlight band (expanded property name) flows across the boundary of the thumb
								Thickness tickness = propertyItemView.DisplayNameBorder.BorderThickness;
								// The original thickness is saved only once, so repeated arranges
								// while still expanded do not overwrite it with the zeroed
								// thickness.
								if (element.Tag == null)
									element.Tag = tickness;

								propertyItemView.DisplayNameBorder.BorderThickness = new Thickness(tickness.Left, tickness.Top, 0, tickness.Bottom);
							}
							else if (element.Tag is Thickness)
							{
								// restore
								propertyItemView.DisplayNameBorder.BorderThickness = (Thickness)element.Tag;
								// Clearing Tag lets the next expansion capture the border
								// thickness again.
								element.Tag = null;
							}
						}
					}
				}

                // increment top
                itemTop += height;
            }
            
            // Runs only when a measure has computed the metrics since the last arrange; the flag
            // decides whether aggregate info on all nodes is invalidated first.
            if (_measureOverrideLayoutMetricsChanged.HasValue)
                this.VerifyScrollData(finalSize.Height, _measureOverrideLayoutMetricsChanged.Value);

			// border or not?
            this.PropertyGrid.ResolveNameColumnWidth( false, false);
            // The resize thumb is shown only when at least one element was laid out.
            this.PropertyGrid.UpdateColumnResizeThumbVisibility((totalItems > 0));

			// Arrange any elements that are queued so they're not visible
			var quiescedElements = this.RecyclingManager.QuiescedElements;
            if (null != quiescedElements)
            {
				// Parked recycled elements are arranged far off-screen, and with ClipToBounds they
				// are not visible.
				foreach (FrameworkElement element in quiescedElements)
					element.Arrange(new Rect(-5000, -5000, element.DesiredSize.Width, element.DesiredSize.Height));
			}

			// Not cleared after running, so it fires after every arrange until it is replaced.
			if (this.PostArrangeAction != null)
				this.PostArrangeAction();
			
			// Forces the next measure to compare metrics again.
			_measureOverrideLayoutMetricsChanged = null;

			if (useAllAvailableWidthForDropdown)
			{
				// With no expanded brush editor the thumb is shown whole.
				int rectCount = expandedEditorRects.Count;
				if (rectCount == 0)
				{
					columnResizeThumb.Clip = null;
				}
				else
				{
					double thumbHeight = columnResizeThumb.ActualHeight;
					double thumbWidth = columnResizeThumb.ActualWidth;
					double lastBottom = 0;
					// Keeps the parts of the thumb outside expanded rows. E.g. thumb height 300
					// with one expanded row at top 60 and height 30 yields clip rects 0–60 and
					// 90–300, hiding the thumb over the expanded row.
					GeometryGroup clipRects = new GeometryGroup();
					for (int i = 0; i < rectCount; i++)
					{
						Rect expandedEditorRect = expandedEditorRects[i];

						// The gap above this expanded row stays visible.
						if (lastBottom < expandedEditorRect.Top)
						{
							double newHeight = expandedEditorRect.Top - lastBottom;
							clipRects.Children.Add( new RectangleGeometry(new Rect(0, lastBottom, thumbWidth, newHeight)));
							lastBottom += newHeight;
						}

						// Skips past the expanded row so it is left out of the clip.
						lastBottom += expandedEditorRect.Height;
					}
					
					// Remaining thumb area below the last expanded row stays visible.
					if (lastBottom < thumbHeight)
						clipRects.Children.Add(new RectangleGeometry(new Rect(0, lastBottom, thumbWidth, thumbHeight - lastBottom)));

					columnResizeThumb.Clip = clipRects;
				}
			}

			return finalSize;
        }

        #endregion //ArrangeOverride

        #region MeasureOverride

        /// <summary>
        /// Determines the size of the panel and its children.
        /// </summary>
        /// <param name="availableSize">The available size that was determined by the parent that should be used by the children to determine their size requirements.</param>
        protected override Size MeasureOverride(Size availableSize)
        {
            double totalHeightNeeded = 0;

            FlatItemList flatItemList = this.FlatItemList;
            PropertyGridRecyclingManager recyclingManager = this.RecyclingManager;

            // EndLayout sits in finally, so the recycling manager's layout bracket is closed and
            // given the discard callback even if measuring a child throws.
            recyclingManager.BeginLayout();
            try
            {
                // Determine the scroll offset and index of the first item to display
                int totalItems = flatItemList.Count;
                // Math.Max keeps a negative offset from being looked up.
                PropertyGridItem itemAtOffset = flatItemList.GetItemContainingVerticalOffset(Math.Max(0.0, _verticalOffset));
                int itemIndex;
                if (null != itemAtOffset)
                {
                    itemIndex = flatItemList.IndexOf(itemAtOffset);
                    // E.g. item at 90 and offset 100 gives an adjustment of -10.
                    _topItemVerticalOffsetAdjustment = flatItemList.GetVerticalOffsetOfItem(itemAtOffset) - _verticalOffset;
                }
                else
                {
                    // No item at the offset, such as an empty list, starts from the first item
                    // with no adjustment.
                    itemIndex = 0;
                    _topItemVerticalOffsetAdjustment = 0;
                }


                // Only elements reached in this pass stay in the display list.
                this.ChildElementsInDisplayOrder.Clear();
                for ( int i = itemIndex; i < totalItems; i++ )
                {
                    PropertyGridItem item = flatItemList[ i ];

                    // Only measure displayable items
                    if ( item.IsDisplayableResolved && (!(item.ParentItem is PropertyGridPropertyItem) || !((PropertyGridPropertyItem) item.ParentItem).IsHidden) )
                    {
                        bool elementIsNewlyCreated;
                        // The factory callback is used only when the recycling manager has no
                        // element for this item.
                        FrameworkElement element = recyclingManager.GetElementForItem(item, this.OnCreateElementForItem, out elementIsNewlyCreated);

                        // Measure the element
                        element.Measure(availableSize);

                        // Keep track of the fact that we've measured some child elements
                        double elementHeight = element.DesiredSize.Height;
                        totalHeightNeeded += elementHeight;
                        this.ChildElementsInDisplayOrder.Add(element);

                        // If the item's height was estimated before or if its height has changed,
                        // update its Height and HeightIsActual properties and invalidate various
                        // values on the TreeListNode.
                        if (!PropertyGridUtilities.DoublesAreClose(item.Height, elementHeight) || !item.HeightIsActual)
                        {
                            // Storing the measured height and invalidating the node's aggregates
                            // makes later offset and total-height queries use real values instead
                            // of estimates.
                            item.Height = elementHeight;
                            item.HeightIsActual = true;
                            flatItemList.InvalidateAggregateInfo(item.TreeListNode);
                        }

                        // The first item to be laid out is positioned from the top of the list,
                        // but it is scooted up the amount @not displayed. This allows for smooth
                        // @scrolling. The last item to be laid out is stopped when it touches the
                        // bottom. This allows use to @limit the number of items that need to be
                        // processed even though a very large number of items may exist in the
                        // FlatItemList.
                        if (!double.IsNaN(availableSize.Height) && !double.IsInfinity(availableSize.Height) && totalHeightNeeded + this._topItemVerticalOffsetAdjustment > availableSize.Height)
                            break;
                    }
                }
            }
            finally
            {
                // OnElementDiscardedForItem is empty, so a discarded element needs no cleanup
                // here.
                recyclingManager.EndLayout(this.OnElementDiscardedForItem);
            }

            // Computed once per arrange cycle; any difference in offset, available height,
            // laid-out count, list count or total displayable height sets it true and refreshes
            // the snapshot.
            if (_measureOverrideLayoutMetricsChanged == null)
            {
                if (_verticalOffset != _measureOverrideLastVerticalOffset ||
					availableSize.Height != _measureOverrideLastAvailableHeight ||
                    ChildElementsInDisplayOrder.Count != _measureOverrideLastTotalItemsMeasured ||
                    flatItemList.Count != _measureOverrideLastFlatItemListCount ||
                    flatItemList.TotalDisplayableItemHeight != _measureOverrideLastDisplayableItemHeight)
                {
                    _measureOverrideLayoutMetricsChanged = true;

                    _measureOverrideLastVerticalOffset = _verticalOffset;
                    _measureOverrideLastAvailableHeight = availableSize.Height;
                    _measureOverrideLastTotalItemsMeasured = ChildElementsInDisplayOrder.Count;
                    _measureOverrideLastFlatItemListCount = flatItemList.Count;
                    _measureOverrideLastDisplayableItemHeight = flatItemList.TotalDisplayableItemHeight;
                }
                else
                {
                    _measureOverrideLayoutMetricsChanged = false;
                }
            }

            // Re-estimating the heights of unmeasured items only after a change keeps the
            // full-list walk in UpdateItemMetrics off unchanged passes.
            if (_measureOverrideLayoutMetricsChanged.Value == true)
                this.UpdateItemMetrics();

            // Height shrinks to the content when infinite or larger than needed; otherwise the
            // available height is kept. E.g. available 200 and 230 measured (loop broke) returns
            // 200; 150 measured returns 150.
            if (double.IsInfinity(availableSize.Height) || totalHeightNeeded < availableSize.Height)
                availableSize.Height = totalHeightNeeded;

            if (double.IsInfinity(availableSize.Width))
                availableSize.Width = PANEL_WIDTH_WHEN_INFINITY;

            return availableSize;
        }

        #endregion // MeasureOverride

        #region OnRenderSizeChanged

        /// <summary>
        /// Invoked when the layout system determines that <see cref="UIElement.RenderSize"/> has changed.
        /// </summary>
        /// <param name="sizeInfo"></param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // Uses the default invalidateAggregateInfo of true, so a resize invalidates aggregate
            // info on all nodes.
            this.VerifyScrollData(sizeInfo.NewSize.Height);
        }

        #endregion // OnRenderSizeChanged	
        
        #endregion // Base Class Overrides

        #region Properties

		#region Non-Public Properties
		internal double EstimatedItemHeight { get; set; }

		/// <summary>
		/// Reads the attached read-only flag whose default is false.
		/// </summary>
		internal static bool GetIsQuiesced(DependencyObject d)
		{
			return (bool)d.GetValue(IsQuiescedProperty);
		}

		internal Action PostArrangeAction { get; set; }

		internal XamPropertyGrid PropertyGrid { get; private set; }

		internal PropertyGridRecyclingManager RecyclingManager
        {
            get
            {
                // Created on first access, bound to this panel.
                if (_recyclingManager == null)
                    _recyclingManager = new PropertyGridRecyclingManager(this);

                return _recyclingManager;
            }
        }

        internal ScrollInfo ScrollInfo
        {
            get { return _scrollInfo; }
            private set
            {
                // The old ScrollInfo is unhooked before the new one is hooked; the new value must
                // not be null, because the subscription dereferences it.
                if (_scrollInfo != null)
                    _scrollInfo.PropertyChanged -= new PropertyChangedEventHandler(this.OnScrollInfoPropertyChanged);

                _scrollInfo = value;
                _scrollInfo.PropertyChanged += new PropertyChangedEventHandler(this.OnScrollInfoPropertyChanged);
            }
        }

        internal static readonly DependencyPropertyKey IsQuiescedPropertyKey = 
			DependencyPropertyUtilities.RegisterAttachedReadOnly("IsQuiesced", typeof(bool), typeof(PropertyGridItemLayoutPanel), KnownBoxes.FalseBox, null);

		internal static readonly DependencyProperty IsQuiescedProperty = IsQuiescedPropertyKey.DependencyProperty;

		#endregion //Non-Public Properties

		#region Private Properties

        private List<FrameworkElement> ChildElementsInDisplayOrder
        {
            get
            {
                // Lazily created with room for 20 elements.
                if (_childElementsInDisplayOrder == null)
                    _childElementsInDisplayOrder = new List<FrameworkElement>(20);

                return _childElementsInDisplayOrder;
            }
        }

		private FlatItemList FlatItemList
        {
			get { return this.PropertyGrid.FlatItemList; }
        }

        /// <summary>
        /// Total displayable height divided by the list count; e.g. 900 pixels over 30 items gives
        /// 30. VerifyScrollData passes it to ScrollInfo as SmallChange.
        /// </summary>
        private double LineHeight
        {
            get
            {
                FlatItemList list = this.FlatItemList;
                if (list.Count > 0)
                    return list.TotalDisplayableItemHeight / list.Count;

                return PropertyGridItemLayoutPanel.ESTIMATED_ITEM_HEIGHT;
            }
        }

        /// <summary>
        /// Three line heights, e.g. 90 pixels for 30-pixel lines.
        /// </summary>
        private double MouseWheelSize
        {
            get { return this.LineHeight * 3; }
        }

		#endregion //Private Properties

		#endregion Properties

		#region Methods

		#region Non-Public Methods
		/// <summary>
		/// Returns false if the target is already visible; otherwise sets the offset so the target
		/// sits at the top (if it is at or above the top item) or at the bottom of the viewport,
		/// scrolls, and returns true. With mustBeFullyInView the check uses pixel extents against
		/// ActualHeight; without it, only the index range of the first and last displayed items.
		/// </summary>
		internal bool EnsureItemIsInView(PropertyGridItem targetItem, bool mustBeFullyInView = true )
        {
            FlatItemList flatItemList = this.FlatItemList;

            PropertyGridItem topItem = this.GetFirstOrLastDisplayedItem(true, mustBeFullyInView);
            int topItemIndex = 0;
            if ( null != topItem )
                topItemIndex = flatItemList.IndexOf( topItem );

            PropertyGridItem bottomItem = this.GetFirstOrLastDisplayedItem(false, mustBeFullyInView);
            // With no displayed bottom item, every index at or after the top counts as visible in
            // the index-range check.
            int bottomItemIndex = int.MaxValue;
            if ( null != bottomItem )
                bottomItemIndex = flatItemList.IndexOf( bottomItem );

            int targetItemIndex = flatItemList.IndexOf( targetItem );

            if( mustBeFullyInView )
            {
                double itemVerticalOffset = flatItemList.GetVerticalOffsetOfItem( targetItem );

                if( itemVerticalOffset >= _verticalOffset && 
					itemVerticalOffset + targetItem.Height <= _verticalOffset + this.ActualHeight )
                {
                    return false;
                }
            }
            else
            {
                if( targetItemIndex >= topItemIndex && targetItemIndex <= bottomItemIndex )
                    return false;
            }

            if( targetItemIndex <= topItemIndex )
            {
                _verticalOffset = flatItemList.GetOverallVerticalOffsetThatPositionsItemAtTop( targetItem );
            }
            else
            {
				_verticalOffset = flatItemList.GetOverallVerticalOffsetThatPositionsItemAtBottom(targetItem, null, this.ActualHeight);
            }

            // The ScrollInfo is moved to the same offset; OnScrollInfoPropertyChanged handles an
            // Offset notification by copying the offset and invalidating measure.
            this.ScrollInfo.ScrollTo( _verticalOffset );
            return true;
        }

        /// <summary>
        /// The first item is looked up 2 pixels below the offset to absorb rounding. When
        /// mustBeFullyInView is set, a first item whose top is above the offset, or a last item
        /// whose bottom runs more than 1 pixel past the viewport, is swapped for its neighbour from
        /// GetAdjacentItem. E.g. offset 100, height 200, last item top 280 and height 30: 310 - 300
        /// = 10 &gt; 1, so it is swapped.
        /// </summary>
        internal PropertyGridItem GetFirstOrLastDisplayedItem( bool first, bool mustBeFullyInView = true )
        {
            FlatItemList flatItemList = this.FlatItemList;
            PropertyGridItem item = null;
            if( first )
            {
                // Add two for the rounding error during adjust offset.
                item = flatItemList.GetItemContainingVerticalOffset(Math.Max(0.0, (_verticalOffset + 2.0)));
                if (null != item && mustBeFullyInView && flatItemList.GetVerticalOffsetOfItem(item) < _verticalOffset)
                {
                    PropertyGridItem newItem = flatItemList.GetAdjacentItem(false, item, true);
                    if (null != newItem)
                        item = newItem;
                }
            }
            else
            {
                var childElements = this.ChildElementsInDisplayOrder;
                int totalChildElements = childElements.Count;
                FrameworkElement element = totalChildElements > 0 ?
                    childElements[totalChildElements - 1] :
                    null;

                // The last item comes from the last element laid out by the previous measure; with
                // no elements, a null element is passed here.
                item = this.RecyclingManager.ItemFromElement( element );

                if (null != item && mustBeFullyInView &&
					flatItemList.GetVerticalOffsetOfItem(item) + item.Height - (_verticalOffset + this.ActualHeight) > 1)
                {
                    PropertyGridItem newItem = flatItemList.GetAdjacentItem(true, item, true);
                    if ( null != newItem )
                        item = newItem;
                }
            }

            return item;
        }

        /// <summary>
        /// Must be called before any layout pass.
        /// </summary>
        internal void Initialize( XamPropertyGrid propertyGrid, ScrollInfo scrollInfo )
        {
            this.PropertyGrid = propertyGrid;
            this.ScrollInfo = scrollInfo;

            propertyGrid.FlatItemList.CollectionChanged += new EventHandler<NotifyCollectionChangedEventArgs>(this.OnFlatItemListCollectionChanged);
        }
        #endregion //Non-Public Methods

        #region Private Methods

        /// <summary>
        /// Category items get a category view and property items a property view; any other item
        /// type gets null.
        /// </summary>
        private FrameworkElement OnCreateElementForItem( PropertyGridItem item )
        {
            if ( item.ItemType == ItemType.Category )
                return new PropertyGridCategoryItemView() { DataContext = item };

            if ( item.ItemType == ItemType.Property )
                return new PropertyGridPropertyItemView() { DataContext = item };

            return null;
        }

        private void OnElementDiscardedForItem( PropertyGridItem item )
        {
        }

        private void OnFlatItemListCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any list change drops the elements in use so the next measure rebuilds the views.
            this.RecyclingManager.ClearElementsInUse();

            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // A Reset scrolls back to the top and re-primes ScrollInfo with the last known
                // viewport height.
                _verticalOffset = 0.0;
                ScrollInfo.Initialize(_viewportHeight, this.FlatItemList.TotalDisplayableItemHeight, _verticalOffset);
            }

            this.InvalidateMeasure();
        }

        private void OnScrollInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An empty name means all properties changed, so it is handled like an Offset change;
            // other property names are ignored.
            if ( string.IsNullOrEmpty(e.PropertyName) )
            {
                _verticalOffset = this.ScrollInfo.Offset;
                this.InvalidateMeasure();
            }
            else if (e.PropertyName == "Offset")
            {
                _verticalOffset = this.ScrollInfo.Offset;
                this.InvalidateMeasure();
            }
        }

        internal void ScrollLineDown()
        {
           // The step size comes from ScrollInfo, whose SmallChange VerifyScrollData sets to
           // LineHeight.
           this.ScrollInfo.Scroll( Controls.Primitives.ScrollInfoAmount.SmallIncrement );
        }

        internal void ScrollLineUp()
        {
            this.ScrollInfo.Scroll( Controls.Primitives.ScrollInfoAmount.SmallDecrement );
        }

        internal void ScrollPageDown()
        {
            this.ScrollInfo.Scroll( Controls.Primitives.ScrollInfoAmount.LargeIncrement );
        }

        internal void ScrollPageUp()
        {
            this.ScrollInfo.Scroll( Controls.Primitives.ScrollInfoAmount.LargeDecrement );
        }

        /// <summary>
        /// Uses the average actual height as the estimate for every item not yet measured. If fewer
        /// than 20% of visible displayable items lack a real height, each changed node is
        /// invalidated; otherwise all nodes are invalidated once. E.g. 100 visible items with 85
        /// measured gives 15 &lt; 20, so per node; with 70 measured, 30 ≥ 20, so all at once.
        /// </summary>
        private void UpdateItemMetrics()
        {
            FlatItemList items = this.FlatItemList;

            if (items.TotalDisplayableItemsWithActualHeight > 0)
                this.EstimatedItemHeight = items.TotalDisplayableActualItemHeight / items.TotalDisplayableItemsWithActualHeight;

            double itemHeight = this.EstimatedItemHeight;

            int testItemActualHeight = items.TotalDisplayableItemsThatAreVisible;
            int countOfFalseHeightIsActual = testItemActualHeight - items.TotalDisplayableItemsWithActualHeight;
            bool canHeightBeInvalidatedOccasionally = countOfFalseHeightIsActual < testItemActualHeight * .2;

            foreach (PropertyGridItem item in items)
            {
                if (item.HeightIsActual == false)
                {
                    item.Height = itemHeight;

                    if (canHeightBeInvalidatedOccasionally)
                        items.InvalidateAggregateInfo(item.TreeListNode);
                }
            }

            if (!canHeightBeInvalidatedOccasionally && countOfFalseHeightIsActual > 0)
                items.InvalidateAggregateInfoOnAllNodes();
        }

        /// <summary>
        /// Arrange passes false when metrics did not change, skipping the full invalidation; the
        /// viewport height is kept for collection Resets.
        /// </summary>
        private void VerifyScrollData(double viewportHeight, bool invalidateAggregateInfo = true)
        {
            if (invalidateAggregateInfo)
                this.FlatItemList.InvalidateAggregateInfoOnAllNodes();

            _viewportHeight = viewportHeight;

            // The extent is the total displayable item height, partly estimated until items are
            // measured.
            this.ScrollInfo.Initialize(_viewportHeight, this.FlatItemList.TotalDisplayableItemHeight, _verticalOffset);
            this.ScrollInfo.SmallChange = this.LineHeight;
        }

        #endregion //Private Methods
		#endregion //Methods

	}
}
