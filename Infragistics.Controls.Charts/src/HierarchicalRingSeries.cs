/*
 * Builds and maintains a concentric-ring series from hierarchical data: each level of nested items
 * becomes one Ring, and each group of sibling items becomes one ArcItem that spans the angles of
 * the slice it expands. AnalyzeRings walks the data breadth-first in TraverseTree, reads child
 * collections by reflection through ChildrenMemberPath, and stores the result in Rings, which the
 * other overrides then read. Property changes shift angles, reassign brushes or ask the owning
 * chart to rebuild, and then every ring is prepared and rendered again.
 * HoleDimensionsChangedEventArgs is a separate read-only carrier for a center point and a radius.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using System.Reflection;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a series that draws data in concentric rings. This type of series is useful for displaying hierarchical data. 
    /// Each ring in the series represents a level in the hierarchy, 
    /// and each ring is divided into arcs to represent the different items at that level in the hierarchy.
    /// </summary>
    [WFSuppressWidgetMember("Region", "WPF API suppress.")]
    [XamSuppressWidgetMember("Region", "WPF API suppress.")]
    [UwpSuppressWidgetMember("Region", "WPF API suppress.")]
    public class HierarchicalRingSeries : RingSeriesBase
    {
        #region Members

        #region Dependency Properties

        /// <summary>
        /// Identifies the ChildrenMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty ChildrenMemberPathProperty = DependencyProperty.Register("ChildrenMemberPath", typeof(string), typeof(HierarchicalRingSeries), new PropertyMetadata((DependencyObject o, DependencyPropertyChangedEventArgs e) => (o as HierarchicalRingSeries).RaisePropertyChanged("ChildrenMemberPath", e.OldValue, e.NewValue)));
        #endregion

        #region Private Members

        /// <summary>
        /// The switch in PropertyUpdatedOverride compares against this constant, so it must match
        /// the name raised by the ChildrenMemberPathProperty change callback for a new path to
        /// trigger a rebuild.
        /// </summary>
        internal const String ChildrenMemberPathPropertyName = "ChildrenMemberPath";

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchicalRingSeries"/> class.
        /// </summary>
        public HierarchicalRingSeries()
        {
            DefaultStyleKey = typeof(HierarchicalRingSeries);
        }

        #endregion

        #region public Properties

        #region Rings

        /// <summary>
        /// Gets the rings representing each level in the hierarchy.
        /// </summary>
        [WFSuppressWidgetMember("Region", "WPF API suppress.")]
        [TSSuppressWidgetMember("Region", "WPF API suppress.")]
        public RingCollection Rings { get; internal set; }

        #endregion

        #region ChildrenMemberPath

        /// <summary>
        /// Gets or sets the ChildrenMemberPath of type <see cref="String"/> used for generating the recursive <see cref="ArcItem"/>.
        ///  Each item of the defined collection will be represented by an <see cref="ArcItem"/> Each <see cref="ArcItem"/> represents the sub-collection of the owner collection.
        /// </summary>
        [SuppressWidgetMember("Region", "WPF API suppress.")]
        public string ChildrenMemberPath
        {
            get { return (string)GetValue(ChildrenMemberPathProperty); }
            set { SetValue(ChildrenMemberPathProperty, value); }
        }

        #endregion

        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Called whenever the source data changes as the result of an action performed on the source data.
        /// </summary>
        protected internal override RingCollection AnalyzeRings()
        {
            // With no data an empty collection is returned, but Rings keeps its previous value, so
            // later property updates still act on the old rings.
            if (ItemsSource == null)
                return new RingCollection();
            else
            {
                // Rebuilding replaces Rings with a new collection; PrepareBrushes, RenderSeries
                // and RenderLegendItems read this property rather than the returned value.
                Rings = TraverseTree(ItemsSource);
                
                return Rings;
            }
        }

        /// <summary>
        /// Called when a dependency property is updated.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case StartAnglePropertyName:
                    {
                        // The old and new values are unboxed as double, so this case relies on
                        // StartAngle being stored as a double.
                        double oldValueDouble = (double)oldValue;
                        double newValueDouble = (double)newValue;
                        // Arcs are shifted by the change rather than reset: moving StartAngle from
                        // 30 to 90 adds 60 to the StartAngle of each arc item in every ring, and
                        // EndAngle is left as it is.
                        double difference = newValueDouble - oldValueDouble;
                        if (this.Rings != null && this.Rings.Count > 0)
                        {
                            for (int i = 0; i < this.Rings.Count; i++)
                            {
                                // update items
                                foreach (ArcItem child in this.Rings[i].ArcItems)
                                    child.StartAngle += difference;
                            }
                        }
                        break;
                    }
                case BrushesPropertyName:
                    {
                        // Brushes are derived again for every arc item from the new series
                        // collection, using the parent-based rules in SetBrush.
                        PrepareBrushes();
                        break;
                    }
                case ChildrenMemberPathPropertyName:
                    {
                        // A new child path changes the shape of the tree, so the whole ring
                        // collection is rebuilt through the chart instead of the existing rings
                        // being patched.
                        PrepareData();
                        break;
                    }
            }
            // This runs after every property change, not only after the cases above, so once the
            // view is ready each ring's control is resized, bound to its arc items again and
            // rendered.
            if (this.Rings != null && this.View.IsReady())
            {
                bool isResized = false;
                foreach (Ring ring in this.Rings)
                {
                    ring.PrepareArcs();
                    // A single resized arc is enough to send the size notification below; it is
                    // sent once per ring, and every ring built here points back to this series.
                    if (ring.RenderArcs())
                        isResized = true;
                }
                // notify series that its size was updated
                if (isResized)
                    foreach (Ring ring in this.Rings)
                        ring.RingSeries.View.OnSizeChanged(); 
            }
        }

        /// <summary>
        /// Loads the data from the items collection to supported by the series.
        /// </summary>
        protected internal override void PrepareData()
        {
            // Without an owning chart nothing happens; otherwise the chart rebuilds its ring
            // collection and redraws.
            if (Chart != null)
            {
                Chart.PrepareRingCollection();
                Chart.RenderChart();
            }
        }

        /// <summary>
        /// Loads the brushes collection to supported by the sliceitems.
        /// </summary>
        protected internal override void PrepareBrushes()
        {
            // Before the first traversal there are no rings, so there is nothing to color.
            if (this.Rings == null)
                return;

            foreach (Ring ring in Rings)
            {
                foreach (ArcItem arcItem in ring.ArcItems)
                {
                    SetBrush(arcItem);

                }
            }
        }

        /// <summary>
        /// Render Series
        /// </summary>
        protected internal override void RenderSeries()
        {
            if (Rings != null && Rings.Count > 0)
            {
                // The last ring is the deepest level of the hierarchy, because TraverseTree adds
                // rings in order of increasing depth; its control size and center set the series'
                // own size and position.
                Ring ring0 = Rings[Rings.Count - 1];
                Width = ring0.ControlSize.Width;
                Height = ring0.ControlSize.Height;
                View.PositionSeries(ring0.Center.X, ring0.Center.Y);
            }
        }

        /// <summary>
        /// Renders the legend items.
        /// </summary>
        protected internal override void RenderLegendItems()
        {
            // Legend entries come from the active pooled arcs of each ring control, ring by ring
            // from the innermost level outward.
            for (int i = 0; i < this.Rings.Count; i++)
                foreach (var arc in this.Rings[i].RingControl.Arcs.Active)
                    arc.RenderLegendItems();
        }

        #endregion

        #region Private

        /// <summary>
        /// Child collections are found by reflection: a public property with the given name is
        /// looked up on the item's runtime type, so items of different types may or may not expose
        /// it. An empty path, a missing property or a value that is not IEnumerable all give null,
        /// which TraverseTree treats as a leaf.
        /// </summary>
        private IEnumerable ReflectItemSource(object obj_)
        {
            if (string.IsNullOrEmpty(ChildrenMemberPath))
            {
                return null;
            }

            PropertyInfo pInfo = obj_.GetType().GetProperty(this.ChildrenMemberPath);
            return pInfo != null ? pInfo.GetValue(obj_, null) as IEnumerable : null;
        }

        /// <summary>
        /// Breadth-first walk that turns the data tree into rings. Two queues move in lockstep:
        /// queueCurrent holds the arc items still to process and queueParent holds the arc item
        /// each one came from, so every dequeue pairs a node with its parent. All nodes of one
        /// depth leave the queue before any deeper node, so a change of LevelDepth marks the start
        /// of a new ring.
        /// </summary>
        private RingCollection TraverseTree(IEnumerable root)
        {
            IgQueue<ArcItem> queueParent = new IgQueue<ArcItem>();
            IgQueue<ArcItem> queueCurrent = new IgQueue<ArcItem>();

            // The root arc item covers the top-level items and alone receives the others-category
            // settings; the child nodes built below copy only ValueMemberPath.
            ArcItem rootNode = new ArcItem
            {
                LevelDepth = 0,
                ItemSource = root,
                ValueMemberPath = this.ValueMemberPath,
                OthersCategoryType = this.OthersCategoryType,
                OthersCategoryThreshold = this.OthersCategoryThreshold
            };
            rootNode.PrepareSliceItems(StartAngle);
            // Placeholder parent at depth -1, so the root has a partner in queueParent and the two
            // queues stay aligned.
            ArcItem rootParentNode = new ArcItem
            {
                LevelDepth = -1,
                ItemSource = null
            };

            queueCurrent.Enqueue(rootNode);
            queueParent.Enqueue(rootParentNode);

            RingCollection result = new RingCollection();
            Ring currentRing = null;
            // Depth of the previously processed node; starting at -1 makes the root at depth 0
            // open the first ring.
            int treeLirequestedLevel = -1;
            while (queueCurrent.Count > 0)
            {
                ArcItem current;
                queueCurrent.Dequeue(out current);

                ArcItem parent;
                queueParent.Dequeue(out parent);

                if (current != null)
                {
                    int i = 0;
                    // i is the slice's position within its parent; it is stored as Index, and
                    // SetBrush later uses it to pick a brush.
                    foreach (var slice in current.SliceItems)
                    {
                        var childData = ReflectItemSource(slice.Data);
                        // && binds tighter than ||, so a child node is made for a slice whose
                        // child collection is non-empty, and for every others slice whatever its
                        // data.
                        if (childData != null && !IsEmpty(childData) || slice.IsOther)
                        {
                            // An others slice gets a one-element list as its source instead of
                            // reflected children.
                            var newNode = new ArcItem
                            {
                                LevelDepth = current.LevelDepth + 1,
                                ItemSource = slice.IsOther ? new List<int>() { 0 } : childData,
                                Index = i,
                                Parent = current,
                                ValueMemberPath = this.ValueMemberPath,
                                ParentSlice = slice
                            };
                            // Slices are computed here, before queuing, so the new node's
                            // SliceItems are ready to walk when it is dequeued.
                            newNode.PrepareSliceItems(StartAngle);
                            queueCurrent.Enqueue(newNode);
                            queueParent.Enqueue(current);
                        }
                        i++;
                    }
                    // Example: a root holds items A, B and C, where A has two children and C has
                    // one. Processing the root queues nodes for A (Index 0) and C (Index 2), and
                    // because depth 0 differs from -1, ring 0 opens. A's node at depth 1 differs
                    // from 0 and opens ring 1; C's node has the same depth and joins ring 1,
                    // giving two rings.
                    Ring ring = DoSomething(current, parent, treeLirequestedLevel, currentRing);
                    if (ring != currentRing)
                    {
                        result.Add(ring);
                        currentRing = ring;
                    }

                    treeLirequestedLevel = current.LevelDepth;
                }
            }

            return result;
        }


        /// <summary>
        /// Gives an arc item its angular span and brushes, then places it in a ring. The root spans
        /// StartAngle to 360, and any other arc item spans exactly the angles of the parent slice
        /// it expands, so children sit directly outside their parent. A depth that differs from
        /// prevLevelDepth starts a new Ring bound to this series; an equal depth appends to
        /// currentRing, which is already set by then because the root always opens a ring first.
        /// </summary>
        private Ring DoSomething(ArcItem current, ArcItem parent, int prevLevelDepth, Ring currentRing)
        {
            current.StartAngle = current.ParentSlice == null ? StartAngle : current.ParentSlice.StartAngle;
            current.EndAngle = current.ParentSlice == null ? 360 : current.ParentSlice.EndAngle;

            SetBrush(current);

            if (current.LevelDepth != prevLevelDepth)
            {
                // Setting RingSeries in the initializer registers the new ring's control with this
                // series' view.
                var ring = new Ring() { RingSeries = this };
                ring.ArcItems.Add(current);
                current.Ring = ring;
                return ring;
            }
            else
            {
                current.Ring = currentRing;
                currentRing.ArcItems.Add(current);
                return currentRing;
            }
        }

        /// <summary>
        /// Stops at the first element, so a long or lazily produced collection is not enumerated in
        /// full.
        /// </summary>
        private bool IsEmpty(IEnumerable en)
        {
            foreach (var e in en)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Brush rules by depth: the root takes the series Brushes. An arc item whose parent is the
        /// root gets a one-brush collection chosen by its Index modulo the parent's brush count, so
        /// Index 4 with 3 brushes picks brush 1. Deeper arc items share their parent's collection,
        /// so a whole branch carries the color of its top-level slice. If the root has no brushes,
        /// the depth-1 arc items get an empty collection.
        /// </summary>
        private void SetBrush(ArcItem arcItem)
        {

            if (arcItem.Parent == null)
            {
                arcItem.Brushes = this.Brushes;
            }
            else
            {
                if (arcItem.Parent.LevelDepth == 0)
                {
                    arcItem.Brushes = new BrushCollection();
                    if (arcItem.Parent.Brushes != null)
                        arcItem.Brushes.Add(arcItem.Parent.Brushes[arcItem.Index % arcItem.Parent.Brushes.Count]);
                }
                else
                {
                    arcItem.Brushes = arcItem.Parent.Brushes;
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Read-only event data: the internal constructor fixes the center and radius, and the getters
    /// only expose them.
    /// </summary>
    [WFWidget(ProCategoryTemplate = WFWidgetAttribute.ProTemplate.Charts)]
    [XamWidget(ProCategoryTemplate = XamWidgetAttribute.ProTemplate.Charts)]
    [UwpWidget(ProCategoryTemplate = UwpWidgetAttribute.ProTemplate.Charts)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class HoleDimensionsChangedEventArgs : EventArgs
    {
        Point _center;
        double _radius;

        internal HoleDimensionsChangedEventArgs(Point center, double radius)
        {
            _center = center;
            _radius = radius;
        }

        /// <summary>
        /// Gets center in screen coordinates.
        /// </summary>
        public Point Center
        {
            get { return _center; }
        }

        /// <summary> 
        /// Gets radius in screen units. 
        /// </summary> 
        public double Radius
        {
            get { return _radius; }
        }
    }
}
