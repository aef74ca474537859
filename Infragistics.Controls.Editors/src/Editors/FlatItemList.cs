/*
 * Keeps the property grid's items as one flat ordered list, backed by a tree of
 * PropertyGridItemNode in which each node sums the heights and counts of the displayable items in
 * its subtree. PopulateFromGeneratedItems, InsertItemsAfterItem and RemoveItemsAfterItem run
 * between BeginUpdate and EndUpdate. While updates are suspended, base-class change notifications
 * are dropped; EndUpdate then reapplies the grid's resolved filters and raises one
 * CollectionChanged. Filtering changes which items are displayable, so it invalidates the node
 * aggregates. The vertical-offset queries walk those aggregates to map an item to its offset and
 * an offset back to an item. Items and nodes point at each other through ParentTreeListNode and
 * TreeListNode.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Windows.Controls;
using Infragistics.Collections;
using Infragistics.Documents.RichText;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// List order is the on-screen order: expanded child properties are placed directly after their
    /// parent, and offsets are computed by summing the heights of the items that come before.
    /// </summary>
    internal class FlatItemList : TreeList<FlatItemList.PropertyGridItemNode, PropertyGridItem>
    {
        #region Member variables 

            /// <summary>
            /// Set by BeginUpdate and cleared by EndUpdate; while true, NotifyCollectionChanged
            /// swallows the base list's change events so that a batch of edits produces one event
            /// from EndUpdate.
            /// </summary>
            private bool _notificationsSuspended;

        #endregion // Member variables

        #region Constructors

            internal FlatItemList(XamPropertyGrid propertyGrid)
            {
                Infragistics.CoreUtilities.ValidateNotNull(propertyGrid, "propertyGrid");
                this.PropertyGrid = propertyGrid;
            }

        #endregion // Constructors

        #region Base class overrides

            #region NodeHasParentOverride

                /// <summary>
                /// Returning true goes with the Parent override on PropertyGridItemNode;
                /// GetVerticalOffsetOfItemHelper climbs those Parent links up to the root.
                /// </summary>
                protected override bool NodeHasParentOverride
                {
                    get { return true; }
                }

            #endregion // NodeHasParentOverride

            #region TrackNodesOnItemsOverride

                /// <summary>
                /// Together with GetItemNode and SetItemNode, this keeps each item's node on the
                /// item's ParentTreeListNode, which GetVerticalOffsetOfItem reads directly.
                /// </summary>
                protected override bool TrackNodesOnItemsOverride
                {
                    get { return true; }
                }

            #endregion // TrackNodesOnItemsOverride

            #region GetItemNode

                /// <summary>
                /// Reads the same property that SetItemNode writes; a different property,
                /// TreeListNode, is set by the node itself in InitializeAggregateInfo.
                /// </summary>
                protected override PropertyGridItemNode GetItemNode(PropertyGridItem item)
                {
                    return item.ParentTreeListNode;
                }

            #endregion // GetItemNode

            #region NotifyCollectionChanged

                protected override void NotifyCollectionChanged(
                    System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
                {
                    // While suspended, base change events are dropped rather than queued;
                    // EndUpdate raises one replacement event instead.
                    if (_notificationsSuspended)
                        return;

                    this.RaiseCollectionChanged(args);
                }

            #endregion // NotifyCollectionChanged

            #region SetItemNode

                protected override void SetItemNode(PropertyGridItem item, PropertyGridItemNode parentNode)
                {
                    item.ParentTreeListNode = parentNode;
                }

            #endregion // SetItemNode

        #endregion // Base class overrides

        #region Internal Properties

            #region PropertyGrid

                internal XamPropertyGrid PropertyGrid { get; set; }

            #endregion // PropertyGrid

            #region TotalDisplayableActualItemHeight

                /// <summary>
                /// Root totals cover the whole list, and an empty list has no root and reports 0.
                /// This total sums only displayable items whose HeightIsActual is set.
                /// </summary>
                internal double TotalDisplayableActualItemHeight
                {
                    get
                    {
                        if (_root == null)
                            return 0;

                        return _root.TotalDisplayableItemActualHeight;
                    }
                }

            #endregion //TotalDisplayableActualItemHeight

            #region TotalDisplayableItemHeight  

                /// <summary>
                /// Sum of Height over all displayable items, estimated and actual alike.
                /// </summary>
                internal double TotalDisplayableItemHeight
                {
                    get
                    {
                        if (_root == null)
                            return 0;

                        return _root.TotalDisplayableItemHeight;
                    }
                }

            #endregion // TotalDisplayableItemHeight

            #region TotalDisplayableItemsThatAreVisible  

                /// <summary>
                /// Count of displayable items, taken from the root's TotalDisplayableItems.
                /// </summary>
                internal int TotalDisplayableItemsThatAreVisible
                {
                    get
                    {
                        if (_root == null)
                            return 0;

                        return _root.TotalDisplayableItems;
                    }
                }

            #endregion // TotalDisplayableItemsThatAreVisible

            #region TotalDisplayableItemsWithActualHeight  

                /// <summary>
                /// Count of displayable items whose height is marked actual; it pairs with
                /// TotalDisplayableActualItemHeight, which sums those same items.
                /// </summary>
                internal int TotalDisplayableItemsWithActualHeight
                {
                    get
                    {
                        if (_root == null)
                            return 0;

                        return _root.TotalDisplayableItemsWithActualHeight;
                    }
                }

            #endregion // TotalDisplayableItemsWithActualHeight
            

        #endregion // Internal Properties

        #region Internal Methods

            #region ApplyItemFilters

                /// <summary>
                /// Filtering runs in two passes. First, each item applies the condition to itself.
                /// Second, each category item is hidden when no top-level property item of that
                /// category is still visible.
                /// </summary>
                internal void ApplyItemFilters(ICondition filterCondition, bool raiseChangeNotification = true)
                {
                    foreach (PropertyGridItem item in this)
                    {
                        item.ApplyFilterCondition(filterCondition);
                    }

                    // When we filter, it is possible that we need to filter out the category item(s), too. Process that here.
                    foreach (PropertyGridItem item in this)
                    {
                        PropertyGridCategoryItem catItem = item as PropertyGridCategoryItem;

                        if (catItem != null)
                        {
                            bool containsVisibleItems = false;
                            // Scans the whole list once for every category. Only NestingLevel 0
                            // items count, so a category whose only remaining matches are nested
                            // child properties is hidden. Membership is by CategoryName equal to
                            // the category's DisplayName.
                            foreach (PropertyGridItem subitem in this)
                            {
                                PropertyGridPropertyItem propItem = subitem as PropertyGridPropertyItem;

                                if (propItem != null && !propItem.IsFilteredOut &&
                                    propItem.NestingLevel == 0 && // Ignore child items
                                    propItem.CategoryName == catItem.DisplayName) // Make sure this item belongs to 'catItem'
                                {
                                    containsVisibleItems = true;
                                    break;
                                }
                            }

                            // Example: if category Layout still has a visible top-level Height
                            // item, the category stays shown even when its Width item is filtered
                            // out. Once both are filtered out, the category becomes IsFilteredOut.
                            catItem.IsFilteredOut = !containsVisibleItems;
                        }
                    }

                    // Invalidate on all nodes.
                    this.InvalidateAggregateInfoOnAllNodes();
                    

                    // Aggregates are refreshed before notifying, so listeners that read the height
                    // totals see the filtered values. The Move from index 0 to 0 signals a layout
                    // change without describing moved items. An empty list gets Reset instead,
                    // because building the Move needs this[0].
                    if (raiseChangeNotification)
                    {
                        // Raise a one-time "Move" operation on this collection.
                        this.RaiseCollectionChanged(this.Count > 0
                            ? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, this[0], 0, 0)
                            : new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                    }
                }

            #endregion // ApplyItemFilters

            #region BeginUpdate

                /// <summary>
                /// Calls do not nest: a second BeginUpdate is ignored, and the first EndUpdate
                /// resumes notifications even if BeginUpdate was called twice.
                /// </summary>
                internal void BeginUpdate()
                {
                    if (_notificationsSuspended)
                        return;

                    _notificationsSuspended = true;
                }

            #endregion // BeginUpdate

            #region ClearAndDisposeItems

                /// <summary>
                /// Disposes every item before clearing. PopulateFromGeneratedItems calls plain
                /// Clear instead when generatedPropertyItemsAreNew is false.
                /// </summary>
                internal void ClearAndDisposeItems()
                {
                    foreach (PropertyGridItem item in this)
                    {
                        item.Dispose();
                    }

                    this.Clear();
                }

            #endregion // ClearAndDisposeItems

            #region EndUpdate

                /// <summary>
                /// Does nothing unless BeginUpdate is in effect. Filters are reapplied with
                /// notification turned off, so exactly one event is raised: the given args, or
                /// Reset when none are passed.
                /// </summary>
                internal void EndUpdate(NotifyCollectionChangedEventArgs args = null)
                {
                    if (!_notificationsSuspended)
                        return;

                    _notificationsSuspended = false;


                    // If we don't apply item filters here, the first item which may be filtered will not be
                    // invisible unless and until the arrange method is invoked (which happens when the mouse
                    // moves in terms of grouping the visible items).
                    //
                    this.ApplyItemFilters(PropertyGrid.ItemFiltersResolved, false);

                    if (args == null)
                        args = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);

                    this.RaiseCollectionChanged(args);
                }

            #endregion // EndUpdate

            #region FindPropertyItem

                /// <summary>
                /// Returns the first property item whose IsDisplayableResolved is true and whose
                /// SourceObject and PropertyName both match. A null source or an empty name returns
                /// null without scanning.
                /// </summary>
                internal PropertyGridPropertyItem FindPropertyItem(object sourceObject, string propertyName)
                {
                    if (sourceObject == null || string.IsNullOrEmpty(propertyName))
                        return null;

                for (int i = 0; i < this.Count; i++)
                {
                    PropertyGridPropertyItem propItem = this[i] as PropertyGridPropertyItem;
                    if (propItem != null && propItem.IsDisplayableResolved &&
                        propItem.SourceObject == sourceObject && propItem.PropertyName == propertyName)
                            return propItem;
                }

                    return null;
                }

            #endregion // FindPropertyItem

            #region GetAdjacentItem

                /// <summary>
                /// Steps from the item one position at a time in the chosen direction. It returns
                /// the first item of the requested ItemType (any type when itemType is null) that
                /// is displayable, or simply the first such item when displayability is not
                /// required.
                /// </summary>
                internal PropertyGridItem GetAdjacentItem(
                    bool previousItem,
                    PropertyGridItem relativeToItem,
                    bool adjacentItemMustBeDisplayable = true,
                    ItemType? itemType = null)
                {
                    int index = this.IndexOf(relativeToItem);
                    // If relativeToItem is not in the list and IndexOf yields -1, a forward search
                    // starts at index 0, and a backward search starts at -2 and returns null at
                    // once.
                    index = previousItem ? --index : ++index;

                    int minIndex = 0;
                    int maxIndex = this.Count - 1;
                    int indexChange = (previousItem) ? -1 : 1;

                    // Example: with Count 5, the relative item at index 1 and previousItem true, i
                    // starts at 0, and the loop ends when i reaches -1.
                    for (int i = index; i >= minIndex && i <= maxIndex; i += indexChange)
                    {
                        PropertyGridItem adjacentItem = this[i];

                        if (!itemType.HasValue || adjacentItem.ItemType == itemType.Value)
                        {
                            if (adjacentItemMustBeDisplayable)
                            {
                                if (adjacentItem.IsDisplayableResolved)
                                    return adjacentItem;
                            }
                            else
                                return adjacentItem;
                        }
                    }

                    return null;
                }

            #endregion // GetAdjacentItem

            #region GetFirstOrLastDisplayableItem

                /// <summary>
                /// On an empty list maxIndex is -1, so the loop bounds exclude every index and null
                /// is returned for either direction.
                /// </summary>
                internal PropertyGridItem GetFirstOrLastDisplayableItem(bool first)
                {
                    int index = first ? 0 : this.Count - 1;

                    int minIndex = 0;
                    int maxIndex = this.Count - 1;
                    int indexChange = (first) ? 1 : -1;

                    for (int i = index; i >= minIndex && i <= maxIndex; i += indexChange)
                    {
                        PropertyGridItem adjacentItem = this[i];

                        if (adjacentItem.IsDisplayableResolved)
                            return adjacentItem;
                    }

                    return null;
                }

            #endregion // GetFirstOrLastDisplayableItem

            #region GetHasDisplayableItems

                /// <summary>
                /// Linear scan that stops at the first displayable item; returns false for an empty
                /// list.
                /// </summary>
                internal bool GetHasDisplayableItems()
                {
                    foreach (PropertyGridItem item in this)
                    {
                        if (item.IsDisplayableResolved)
                            return true;
                    }

                    return false;
                }

            #endregion // GetHasDisplayableItems

            #region GetOverallVerticalOffsetThatPositionsItemAtBottom

                /// <summary>
                /// Gives the offset that puts the item's bottom edge on the viewport's bottom edge:
                /// item top plus its Height minus viewportHeight. Example: top 200, Height 30 and
                /// viewport 100 give 130. The result is not clamped, so an item near the top yields
                /// a negative value; top 20 gives -50. Passing verticalOffsetOfItem skips the tree
                /// walk.
                /// </summary>
                internal double GetOverallVerticalOffsetThatPositionsItemAtBottom(
                    PropertyGridItem targetItem, double? verticalOffsetOfItem, double viewportHeight)
                {
                    return ((verticalOffsetOfItem.HasValue) ? verticalOffsetOfItem.Value : this.GetVerticalOffsetOfItem(targetItem)) +
                        targetItem.Height - viewportHeight;
                }

            #endregion // GetOverallVerticalOffsetThatPositionsItemAtBottom

            #region GetOverallVerticalOffsetThatPositionsItemAtTop

                /// <summary>
                /// Placing an item at the top needs no adjustment, so the result is the item's own
                /// offset.
                /// </summary>
                internal double GetOverallVerticalOffsetThatPositionsItemAtTop(
                    PropertyGridItem targetItem)
                {
                    return this.GetVerticalOffsetOfItem(targetItem);
                }

            #endregion // GetOverallVerticalOffsetThatPositionsItemAtTop

            #region GetVerticalOffsetOfItem

                /// <summary>
                /// Uses the node stored by SetItemNode; a null node gives 0.
                /// </summary>
                internal double GetVerticalOffsetOfItem(PropertyGridItem item)
                {
                    var node = item.ParentTreeListNode;

                    // Calculate the offset by navigating up the tree.
                    return this.GetVerticalOffsetOfItemHelper(node);
                }

                /// <summary>
                /// Sums the displayable heights of every item before n in list order. That is n's
                /// left subtree, plus, for each ancestor reached from its right child, that
                /// ancestor's left subtree and the ancestor's own height. Example: for a root of
                /// height 30 with a left subtree of 60, and n as its right child with an empty left
                /// subtree, the result is 0 + 60 + 30 = 90.
                /// </summary>
                internal double GetVerticalOffsetOfItemHelper(PropertyGridItemNode n)
                {
                    if (n == null)
                        return 0;

                    double offset = n.LeftTotalDisplayableItemHeight;

                    do
                    {
                        var parent = n.Parent;

                        if (parent != null)
                        {
                            if (n == parent._right)
                                offset += parent.LeftTotalDisplayableItemHeight + parent.DisplayableItemHeight;
                            else
                            {
                                // A node that is neither child of its recorded parent does not
                                // match the tree, so 0 is returned instead of a partial sum.
                                if (n != parent._left)
                                    return 0;
                            }
                        }
                        else
                        {
                            // The climb must end at _root; otherwise 0 is returned.
                            if (_root != n)
                                return 0;
                        }

                        n = parent;
                    } while (n != null);

                    return offset;
                }

            #endregion // GetVerticalOffsetOfItem

            #region InsertItemsAfterItem

                /// <summary>
                /// Inserts items directly after item at the given nesting level and returns true.
                /// Returns false and changes nothing when item is not in the list.
                /// </summary>
                internal bool InsertItemsAfterItem(PropertyGridPropertyItem item, IEnumerable<PropertyGridPropertyItem> items, int nestingLevel)
                {
                    int index = this.IndexOf(item);

                    if (index != -1)
                    {
                        this.BeginUpdate();

                        try
                        {
                            // Heights are assigned only after insertion, so each new node is
                            // invalidated afterwards to pick up its height. The items sequence is
                            // enumerated twice, once here and once in the loop below.
                            this.InsertRange(index + 1, items);
                            XamPropertyGrid propertyGrid = this.PropertyGrid;
                            PropertyGridItemLayoutPanel layoutPanel = propertyGrid.ItemLayoutPanel;
                            // 30 is the fallback estimate when the grid has no layout panel;
                            // InitializePropertyItem treats a height of exactly 30 as estimated.
                            double estimatedItemHeight = (layoutPanel != null) ? layoutPanel.EstimatedItemHeight : 30;

                            foreach (PropertyGridPropertyItem i in items)
                            {
                                // This overload sets the grid, height and nesting level, but
                                // leaves ParentItem and the expansion flags as they were.
                                InitializePropertyItem(i, estimatedItemHeight, nestingLevel, propertyGrid);
                                // The item's TreeListNode is set by the node's
                                // InitializeAggregateInfo.
                                InvalidateAggregateInfo(i.TreeListNode);
                            }
                        }
                        finally
                        {
                            // Reading this[0] works here because item was found in the list;
                            // EndUpdate also reapplies the filters, which covers the new items.
                            NotifyCollectionChangedEventArgs args = new NotifyCollectionChangedEventArgs(
                                NotifyCollectionChangedAction.Move, this[0], 0, 0);

                            this.EndUpdate(args);
                        }

                        return true;
                    }

                    return false;
                }

            #endregion // InsertItemsAfterItem

            #region PopulateFromGeneratedItems

                /// <summary>
                /// Rebuilds the whole list from generated items in one update batch, so EndUpdate
                /// raises a single Reset. Because the return sits inside try, that also happens for
                /// an empty or null input.
                /// </summary>
                internal void PopulateFromGeneratedItems(List<PropertyGridItem> generatedItemList, bool generatedPropertyItemsAreNew)
                {
                    this.BeginUpdate();

                    try
                    {
                        XamPropertyGrid propertyGrid = this.PropertyGrid;

                        if (generatedPropertyItemsAreNew)
                            this.ClearAndDisposeItems();
                        else
                            this.Clear();

                        // Make sure the item list isn't empty.
                        if (generatedItemList == null || generatedItemList.Count < 1)
                            return;

                        PropertyGridItemLayoutPanel layoutPanel = propertyGrid.ItemLayoutPanel;
                        double estimatedItemHeight = (layoutPanel != null) ? layoutPanel.EstimatedItemHeight : 30;

                        // The first element decides the layout: categorized when it is a category
                        // item, otherwise a flat property list. The foreach below casts every
                        // element to PropertyGridCategoryItem, so a mixed list throws
                        // InvalidCastException.
                        if (generatedItemList[0] is PropertyGridCategoryItem)
                        {
                            foreach (PropertyGridCategoryItem categoryItem in generatedItemList)
                            {
                                // Categories start at nesting level 0 with no parent, expandable
                                // and expanded, and always with the estimated height.
                                this.InitializeCategoryItem(categoryItem, estimatedItemHeight, 0, propertyGrid, null, true, true);
                                this.Add(categoryItem);

                                // The category's children are replaced with a copy sorted by the
                                // grid's resolved property comparer before being added. OrderBy is
                                // stable, so children that compare equal keep their generated
                                // order.
                                categoryItem.ChildrenInternal = categoryItem.ChildrenInternal.OrderBy(i => i, propertyGrid.PropertySortComparerResolved).ToList();

                                this.AddPropertyItems(categoryItem.Children, estimatedItemHeight, propertyGrid, categoryItem);
                            }
                        }
                        else
                        {
                            // Without categories, property items are added at nesting level 0 with
                            // no parent item.
                            this.AddPropertyItems(generatedItemList, estimatedItemHeight, propertyGrid, null);
                        }
                    }
                    finally
                    {
                        this.EndUpdate();
                    }
                }

            #endregion // PopulateFromGeneratedItems

            #region RemoveItemsAfterItem

                /// <summary>
                /// Removes totalToRemove items that follow item. Returns false without changes for
                /// a count of 0, a null item, or an item not in the list.
                /// </summary>
                internal bool RemoveItemsAfterItem(PropertyGridPropertyItem item, int totalToRemove)
                {
                    if (totalToRemove == 0)
                        return false;

                    if (item == null)
                        return false;

                    int index = this.IndexOf(item);

                    if (index != -1)
                    {
                        this.BeginUpdate();

                        try
                        {
                            // After removal, every node's aggregate is recomputed rather than only
                            // the affected nodes.
                            this.RemoveRange(index + 1, totalToRemove);

                            // Invalidate all.
                            this.InvalidateAggregateInfoOnAllNodes();
                        }
                        finally
                        {
                            // item still sits at index, so this[0] exists.
                            NotifyCollectionChangedEventArgs args = new NotifyCollectionChangedEventArgs(
                                NotifyCollectionChangedAction.Move, this[0], 0, 0);

                            this.EndUpdate(args);
                        }

                        return true;
                    }

                    return false;
                }

            #endregion // RemoveItemsAfterItem

        #endregion // Internal Methods
        
        #region Private Methods

            #region AddChildItemsIfNecessary

                /// <summary>
                /// Adds expanded children depth-first, each followed by its own expanded
                /// descendants, so a property's subtree appears directly after it. Children are
                /// added as they are: their height, nesting level and grid are not set here.
                /// </summary>
                private void AddChildItemsIfNecessary(PropertyGridPropertyItem propertyItem)
                {
                    // If this item has child items, add them to the list if they are already expanded.
                    if (propertyItem.IsExpandableResolved && propertyItem.IsExpanded && propertyItem.HasChildren)
                    {
                        // The foreach casts each child to PropertyGridPropertyItem.
                        foreach (PropertyGridPropertyItem subitem in propertyItem.Children)
                        {
                            this.Add(subitem);

                            this.AddChildItemsIfNecessary(subitem); // Return recursively
                        }
                    }
                }

            #endregion // AddChildItemsIfNecessary

            #region AddPropertyItems

                /// <summary>
                /// Each item is initialized at nesting level 0 with categoryItem, possibly null, as
                /// its parent. Its own IsExpandable and IsExpanded are passed back in, so those
                /// flags keep their values.
                /// </summary>
                private void AddPropertyItems(IEnumerable<PropertyGridItem> propertyItemList,
                    double estimatedItemHeight, XamPropertyGrid propertyGrid, PropertyGridCategoryItem categoryItem)
                {
                    foreach (PropertyGridPropertyItem propertyItem in propertyItemList)
                    {
                        this.InitializePropertyItem(propertyItem, estimatedItemHeight, 0, propertyGrid, categoryItem,
                            isExpandable: propertyItem.IsExpandable,
                            isExpanded: propertyItem.IsExpanded);

                        this.Add(propertyItem);

                        this.AddChildItemsIfNecessary(propertyItem);
                    }
                }

            #endregion // AddPropertyItems

            #region GetItemContainingVerticalOffset

                /// <summary>
                /// Descends from the root by subtracting subtree heights. It goes left when offsetY
                /// falls in the left subtree, returns this node's item when offsetY falls within
                /// its own height, and otherwise moves right with the remainder. Example: with a
                /// left total of 60 and own height 30, offsetY 75 gives 75 - 60 = 15 &lt; 30, so
                /// this node's item is returned; offsetY 100 continues right with 10.
                /// </summary>
                internal PropertyGridItem GetItemContainingVerticalOffset(double offsetY)
                {
                    var node = _root;

                    while (node != null)
                    {
                        double leftHeight = node.LeftTotalDisplayableItemHeight;

                        // Items that are not displayable contribute height 0, so for an offsetY of
                        // 0 or more they are never returned.
                        if (leftHeight > 0)
                        {
                            if (offsetY < leftHeight)
                            {
                                node = node._left;
                                continue;
                            }

                            offsetY -= leftHeight;
                        }

                        if (offsetY < node.DisplayableItemHeight)
                            return node._item;

                        offsetY -= node.DisplayableItemHeight;

                        // An offset beyond the remaining right subtree's height returns null.
                        if (offsetY > node.RightTotalDisplayableItemHeight)
                            break;

                        node = node._right;
                    }

                    return null;
                }

            #endregion // GetItemContainingVerticalOffset

            #region InitializeCategoryItem

                /// <summary>
                /// Category items always get the estimated height with HeightIsActual false, unlike
                /// property items, which keep a known nonzero height.
                /// </summary>
                private void InitializeCategoryItem(PropertyGridCategoryItem categoryItem, double estimatedHeight, int nestingLevel, XamPropertyGrid propertyGrid, PropertyGridItem parentItem, bool isExpandable, bool isExpanded)
                {
                    categoryItem.Height = estimatedHeight;
                    categoryItem.HeightIsActual = false;
                    categoryItem.NestingLevel = nestingLevel;
                    categoryItem.PropertyGrid = propertyGrid;

                    categoryItem.ParentItem = parentItem;
                    categoryItem.IsExpandable = isExpandable;
                    categoryItem.IsExpanded = isExpanded;
                }

            #endregion // InitializeCategoryItem

            #region InitializePropertyItem

                /// <summary>
                /// Full initialization used when building the list; InsertItemsAfterItem uses the
                /// shorter overload instead.
                /// </summary>
                private void InitializePropertyItem(PropertyGridPropertyItem propertyItem,
                    double estimatedHeight, int nestingLevel, XamPropertyGrid propertyGrid, PropertyGridItem parentItem, bool isExpandable, bool isExpanded)
                {
                    this.InitializePropertyItem(propertyItem, estimatedHeight, nestingLevel, propertyGrid);

                    propertyItem.ParentItem = parentItem;
                    propertyItem.IsExpandable = isExpandable;
                    propertyItem.IsExpanded = isExpanded;
                }

                private void InitializePropertyItem(PropertyGridPropertyItem propertyItem,
                    double estimatedHeight, int nestingLevel, XamPropertyGrid propertyGrid)
                {
                    this.InitializePropertyItem(propertyItem, propertyGrid);

                    // A height of 0 means none is known, so the estimate is used. A nonzero height
                    // is kept and marked actual unless it equals 30, the fallback estimate.
                    // Examples: 0 with estimate 28 gives 28, estimated; 45 gives 45, actual; 30
                    // gives 30, estimated.
                    double height = estimatedHeight;
                    bool heightIsActual = false;

                    if (propertyItem.Height != 0)
                    {
                        height = propertyItem.Height;

                        if (height != 30)
                            heightIsActual = true;
                    }

                    propertyItem.Height = height;
                    propertyItem.HeightIsActual = heightIsActual;
                    propertyItem.NestingLevel = nestingLevel;
                }

                private void InitializePropertyItem(PropertyGridPropertyItem propertyItem, XamPropertyGrid propertyGrid)
                {
                    propertyItem.PropertyGrid = propertyGrid;
                }

            #endregion // InitializePropertyItem

        #endregion // Private Methods

        #region Events


        /// <summary>
        /// Raised by this list itself: once per update batch while suspended, or for each base
        /// change otherwise.
        /// </summary>
        internal event EventHandler<NotifyCollectionChangedEventArgs> CollectionChanged;
        private void RaiseCollectionChanged(
            NotifyCollectionChangedEventArgs args)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            var evt = this.CollectionChanged;
            if (evt != null)
                evt(this, args);
        }

        #endregion // Events

        #region PropertyGridCategoryItemComparer
        /// <summary>
        /// Orders categories by SortOrder ascending, then by DisplayName using string.Compare when
        /// the SortOrder values are equal. Example: SortOrder 2 against 5 gives -3, so x comes
        /// first.
        /// </summary>
        internal class PropertyGridCategoryItemComparer : IComparer<PropertyGridCategoryItem>
        {
            public int Compare(PropertyGridCategoryItem x, PropertyGridCategoryItem y)
            {
                if (x.SortOrder == y.SortOrder)
                    return string.Compare(x.DisplayName, y.DisplayName);

                return x.SortOrder - y.SortOrder;
            }
        }
        #endregion

        #region PropertyGridPropertyItemComparer
        /// <summary>
        /// Same rule for property items: lower SortOrder first, with DisplayName breaking ties.
        /// </summary>
        internal class PropertyGridPropertyItemComparer : IComparer<PropertyGridPropertyItem>
        {
            public int Compare(PropertyGridPropertyItem x, PropertyGridPropertyItem y)
            {
                if (x.SortOrder == y.SortOrder)
                    return string.Compare(x.DisplayName, y.DisplayName);

                return x.SortOrder - y.SortOrder;
            }
        }
        #endregion

        #region PropertyGridItemNode

        /// <summary>
        /// Tree node that holds one item plus running totals over its subtree. The Left and Right
        /// properties read the child subtrees' totals and treat a missing child as 0.
        /// </summary>
        internal class PropertyGridItemNode : TreeList<PropertyGridItemNode, PropertyGridItem>.Node
        {
            #region Properties

            #region DisplayableItemHeight

            internal double DisplayableItemHeight { get; private set; }

            #endregion // DisplayableItemHeight

            #region DisplayableItemActualHeight

            /// <summary>
            /// Counts toward the actual totals only when the item is both displayable and has
            /// HeightIsActual set.
            /// </summary>
            internal double DisplayableItemActualHeight { get; private set; }

            #endregion // DisplayableItemActualHeight

            #region DisplayableItemsWithActualHeight

            internal int DisplayableItemsWithActualHeight { get; private set; }

            #endregion // DisplayableItemsWithActualHeight

            #region DisplayableItems

            internal int DisplayableItems { get; private set; }

            #endregion // DisplayableItems

            #region TotalDisplayableItemHeight

            /// <summary>
            /// Subtree totals include this node and both child subtrees. They are built in
            /// InitializeAggregateInfo and adjusted by Aggregate_Insert and Aggregate_Remove.
            /// </summary>
            internal double TotalDisplayableItemHeight { get; private set; }

            #endregion // TotalDisplayableItemHeight

            #region TotalDisplayableItemActualHeight

            internal double TotalDisplayableItemActualHeight { get; private set; }

            #endregion // TotalDisplayableItemActualHeight

            #region TotalDisplayableItemsWithActualHeight

            internal int TotalDisplayableItemsWithActualHeight { get; private set; }

            #endregion // TotalDisplayableItemsWithActualHeight

            #region TotalDisplayableItems

            internal int TotalDisplayableItems { get; private set; }

            #endregion // TotalDisplayableItems

            #region LeftTotalDisplayableItemHeight

            internal double LeftTotalDisplayableItemHeight
            {
                get
                {
                    if (_left == null)
                        return 0;

                    return _left.TotalDisplayableItemHeight;
                }
            }

            #endregion // LeftTotalDisplayableItemHeight

            #region RightTotalDisplayableItemHeight

            internal double RightTotalDisplayableItemHeight
            {
                get
                {
                    if (_right == null)
                        return 0;

                    return _right.TotalDisplayableItemHeight;
                }
            }

            #endregion // RightTotalDisplayableItemHeight

            #region LeftTotalDisplayableItemActualHeight

            internal double LeftTotalDisplayableItemActualHeight
            {
                get
                {
                    if (_left == null)
                        return 0;

                    return _left.TotalDisplayableItemActualHeight;
                }
            }

            #endregion // LeftTotalDisplayableItemActualHeight

            #region RightTotalDisplayableItemActualHeight

            internal double RightTotalDisplayableItemActualHeight
            {
                get
                {
                    if (_right == null)
                        return 0;

                    return _right.TotalDisplayableItemActualHeight;
                }
            }

            #endregion // RightTotalDisplayableItemActualHeight

            #region LeftTotalDisplayableItemsWithActualHeight

            internal int LeftTotalDisplayableItemsWithActualHeight
            {
                get
                {
                    if (_left == null)
                        return 0;

                    return _left.TotalDisplayableItemsWithActualHeight;
                }
            }

            #endregion // LeftTotalDisplayableItemsWithActualHeight

            #region RightTotalDisplayableItemsWithActualHeight

            internal int RightTotalDisplayableItemsWithActualHeight
            {
                get
                {
                    if (_right == null)
                        return 0;

                    return _right.TotalDisplayableItemsWithActualHeight;
                }
            }

            #endregion // RightTotalDisplayableItemsWithActualHeight

            #region LeftTotalDisplayableItems

            internal int LeftTotalDisplayableItems
            {
                get
                {
                    if (_left == null)
                        return 0;

                    return _left.TotalDisplayableItems;
                }
            }

            #endregion // LeftTotalDisplayableItems

            #region RightTotalDisplayableItems

            internal int RightTotalDisplayableItems
            {
                get
                {
                    if (_right == null)
                        return 0;

                    return _right.TotalDisplayableItems;
                }
            }

            #endregion // RightTotalDisplayableItems 

            #endregion

            #region Internal Overrides

            #region Aggregate_Insert

            /// <summary>
            /// Adds an inserted subtree's totals to this node's totals, keeping each total equal to
            /// its own value plus its children's.
            /// </summary>
            internal override void Aggregate_Insert(PropertyGridItemNode node)
            {
                base.Aggregate_Insert(node);

                this.TotalDisplayableItemHeight += node.TotalDisplayableItemHeight;
                this.TotalDisplayableItemActualHeight += node.TotalDisplayableItemActualHeight;
                this.TotalDisplayableItemsWithActualHeight += node.TotalDisplayableItemsWithActualHeight;
                this.TotalDisplayableItems += node.TotalDisplayableItems;
            }

            #endregion // Aggregate_Insert

            #region Aggregate_Remove

            /// <summary>
            /// Mirror of Aggregate_Insert: subtracts the removed subtree's totals.
            /// </summary>
            internal override void Aggregate_Remove(PropertyGridItemNode node)
            {
                base.Aggregate_Remove(node);

                this.TotalDisplayableItemHeight -= node.TotalDisplayableItemHeight;
                this.TotalDisplayableItemActualHeight -= node.TotalDisplayableItemActualHeight;
                this.TotalDisplayableItemsWithActualHeight -= node.TotalDisplayableItemsWithActualHeight;
                this.TotalDisplayableItems -= node.TotalDisplayableItems;
            }

            #endregion // Aggregate_Remove

            #region InitializeAggregateInfo

            /// <summary>
            /// Recomputes this node's values from its item and its children's totals, so the
            /// children's totals must be current first. Example: a displayable item of Height 40
            /// with HeightIsActual, a left total of 60 and no right child gives
            /// DisplayableItemHeight 40, TotalDisplayableItemHeight 100, and one item counted with
            /// actual height.
            /// </summary>
            internal override void InitializeAggregateInfo()
            {
                base.InitializeAggregateInfo();

                // Points the item back at this node; InsertItemsAfterItem relies on this
                // TreeListNode link.
                if (_item != null)
                    _item.TreeListNode = this;

                bool isDisplayable = _item != null && _item.IsDisplayableResolved;
                bool isActualHeight = _item != null && _item.HeightIsActual;

                this.DisplayableItemHeight = isDisplayable ? _item.Height : 0;
                this.TotalDisplayableItemHeight = this.DisplayableItemHeight +
                    this.LeftTotalDisplayableItemHeight + this.RightTotalDisplayableItemHeight;

                this.DisplayableItemActualHeight = isDisplayable && isActualHeight ? _item.Height : 0;
                this.TotalDisplayableItemActualHeight = DisplayableItemActualHeight +
                    this.LeftTotalDisplayableItemActualHeight + this.RightTotalDisplayableItemActualHeight;

                this.DisplayableItemsWithActualHeight = isDisplayable && isActualHeight ? 1 : 0;
                this.TotalDisplayableItemsWithActualHeight = DisplayableItemsWithActualHeight +
                    LeftTotalDisplayableItemsWithActualHeight + this.RightTotalDisplayableItemsWithActualHeight;

                this.DisplayableItems = isDisplayable ? 1 : 0;
                this.TotalDisplayableItems = DisplayableItems +
                    this.LeftTotalDisplayableItems + this.RightTotalDisplayableItems;

            }

            #endregion // InitializeAggregateInfo

            /// <summary>
            /// Plain stored link; GetVerticalOffsetOfItemHelper checks it against the parent's
            /// _left and _right.
            /// </summary>
            internal override PropertyGridItemNode Parent
            {
                get;
                set;
            }

            #endregion // Internal Overrides

        }


        #endregion // PropertyGridItemNode
    }

}
