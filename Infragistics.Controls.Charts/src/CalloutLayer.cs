/*
 * Draws text callouts on a chart and keeps them from overlapping. The callouts come from two
 * sources: one per item of the layer's own items source, placed by its X and Y columns, and, when
 * auto behavior is on, one per visible point of interest reported by other series. Property and
 * data changes mark the callouts dirty and request a render. PrepareFrame then collects the active
 * callouts and compares them with the placed set in _currentCallouts and _currentCalloutsMap. It
 * feeds target positions to a LabelCollisionManager and writes one entry per callout into the
 * frame's parallel lists. RenderFrame and OnBeforeContentRefresh copy those lists onto pooled
 * callout views, and layers with the same CollisionChannel share one collision manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Charts.Util;
using System.Collections.Specialized;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Enumerates the different Callout visibility modes.
    /// </summary>
    public enum AutoCalloutVisibilityMode
    {
        /// <summary>
        /// Auto will resolve to Normal or DedicatedLanes depending on the data and chart
        /// configuration.
        /// </summary>
        Auto,

        /// <summary>
        /// DedicatedLanes will ensure, if possible, that all of the callouts associated for a given
        /// series are positioned in distinct lanes that never overlap with callouts of other series
        /// in the chart.
        /// </summary>
        DedicatedLanes,

        /// <summary>
        /// Normal will allow callouts associated with different series to overlap, if
        /// necessary.
        /// </summary>
        Normal
    }

    /// <summary>
    /// Enumerates the different CalloutCollisionModes.
    /// </summary>
    public enum CalloutCollisionMode
    {
        /// <summary>
        /// Automatically selects an appropriate collision mode.
        /// </summary>
        Auto,

        /// <summary>
        /// Greedy mode finds the first non-colliding position.
        /// </summary>
        Greedy,

        /// <summary>
        /// GreedyCenterOfMass mode finds non-colliding positions around the center of mass.
        /// </summary>
        GreedyCenterOfMass,

        /// <summary>
        /// SimulatedAnnealing mode uses the simulated annealing method to find optimal positions.
        /// </summary>
        SimulatedAnnealing
    }

    /// <summary>
    /// A custom layer for the Chart control to display Callouts anywhere in the chart.
    /// </summary>
    public class CalloutLayer : AnnotationLayer
    {
        #region Members

        #region Temp variables
        /// <summary>
        /// Queue of callouts whose XValue or YValue changed since the last prepare. The set gives a
        /// fast duplicate check, so each callout is queued, and triggers a render, only once until
        /// PrepareCallouts empties both. The list is what PrepareCallouts tests to force a
        /// collision pass.
        /// </summary>
        private HashSet<CalloutAnnotationWrapper> _repositionedCalloutsSet = new HashSet<CalloutAnnotationWrapper>();
        private List<CalloutAnnotationWrapper> _repositionedCallouts = new List<CalloutAnnotationWrapper>();
        /// <summary>
        /// One wrapper per item of this layer's own items source, kept index-aligned with the data.
        /// DataUpdatedOverride inserts, removes and rebuilds entries at the positions the source
        /// reports, and UpdateCallout reads _userCallouts[position] directly, so any change to this
        /// list must keep that alignment.
        /// </summary>
        private List<CalloutAnnotationWrapper> _userCallouts = new List<CalloutAnnotationWrapper>();
		/// <summary>
		/// Starts true so the first content refresh runs EnsureCallouts. DirtyCallouts sets it, and
		/// OnBeforeContentRefresh clears it before rebuilding, so several property changes between
		/// refreshes cause one rebuild.
		/// </summary>
		private bool _calloutsDirty = true;
        /// <summary>
        /// Callouts currently placed with the collision manager, in the order they were added;
        /// frame lists are filled in this order. The map points each wrapper to its list node, so
        /// the diff in PrepareCallouts can remove a node without scanning and can test membership
        /// quickly. Both collections must always be changed together.
        /// </summary>
        private LinkedList<CalloutAnnotationWrapper> _currentCallouts = new LinkedList<CalloutAnnotationWrapper>();
        private Dictionary<CalloutAnnotationWrapper, LinkedListNode<CalloutAnnotationWrapper>> _currentCalloutsMap
            = new Dictionary<CalloutAnnotationWrapper, LinkedListNode<CalloutAnnotationWrapper>>();
        /// <summary>
        /// Window rectangle seen at the last PrepareCallouts. WindowRectChangedOverride measures
        /// zoom against it rather than against the previous window, so several small window changes
        /// between prepares add up. It starts as the unit rectangle.
        /// </summary>
        private Rect _lastPrepareWindow = new Rect(0, 0, 1f, 1f);
        /// <summary>
        /// Copy of Viewport taken at each prepare. Other layers on the same collision channel
        /// compare it with the shared manager's viewport before they start a collision pass.
        /// </summary>
        private Rect _calloutsViewport = Rect.Empty;
        /// <summary>
        /// Reused buffer that each series fills with its visible points of interest in
        /// PrepareSeries; it is overwritten for every series visited.
        /// </summary>
        private List<SeriesPointOfInterest> _points = new List<SeriesPointOfInterest>();
        /// <summary>
        /// Built on the first read of FontInfo from the layer's font properties; nothing in this
        /// class resets it afterwards.
        /// </summary>
        private FontInfo _fontInfo;
        /// <summary>
        /// Resolved form of AutoCalloutVisibilityMode, updated when that property changes. Auto
        /// resolves to Normal, so the DedicatedLanes check in PrepareFrame runs only when
        /// DedicatedLanes is set explicitly.
        /// </summary>
        private AutoCalloutVisibilityMode _actualAutoCalloutVisibilityMode = AutoCalloutVisibilityMode.Normal;
        #endregion
        #region Collision temp variables
        /// <summary>
        /// Places callout labels so they avoid each other. PrepareCallouts either creates it or
        /// borrows it from another CalloutLayer with the same CollisionChannel, and
        /// DetachCollisionManager releases it.
        /// </summary>
        private LabelCollisionManager _collisionManager;
        /// <summary>
        /// Set when placement may need work: new callouts, zoom, a viewport resize, a data source
        /// change, repositioned callouts or resolvable boundary collisions. It is cleared when
        /// PrepareCallouts decides on a collision pass.
        /// </summary>
        private bool _needsCollision = false;
        /// <summary>
        /// Collision count from the last LabelsMoved report that caused a render. It is reset to
        /// int.MaxValue when a pass starts, so the first report always re-renders and later reports
        /// re-render only when they lower the count.
        /// </summary>
        private int _currentColliding = 0;
        /// <summary>
        /// Set when FastItemsSource changes; the next PrepareCallouts consumes it to force a
        /// collision pass.
        /// </summary>
        private bool _dataSourceChanged = false;
        /// <summary>
        /// Set by InvalidateCalloutContent so PrepareSeries refreshes text, content and visuals
        /// even for callouts that are already placed. PrepareFrame clears it after all series have
        /// been prepared, so one invalidation affects one prepare.
        /// </summary>
        private bool _mustInvalidateContent = false;
        #endregion
        #region Zoom Collision temp variables
        /// <summary>
        /// Zoom flags raised by WindowRectChangedOverride and consumed once in PrepareCallouts.
        /// _zoomPixelChange holds the signed size change in pixels along whichever axis changed
        /// most.
        /// </summary>
        private bool _zoomedIn;
        private bool _zoomedOut;
        private double _zoomPixelChange;
        /// <summary>
        /// Set only when the viewport rectangle really changes. PrepareCallouts then resizes the
        /// collision manager to the new viewport and forces a collision pass.
        /// </summary>
        private bool _viewportChanged;
        #endregion
        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Overridden. Creates an instance of <see cref="CalloutLayer"/>.
        /// </summary>
        /// <remarks>
        /// Returns a new instance of <see cref="CalloutLayer"/>.
        /// </remarks>
        protected override Series CreateCloneInstance()
        {
            return new CalloutLayer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CalloutLayer"/> class.
        /// </summary>
        public CalloutLayer()
        {
            // A null cache means no placement restriction is passed to the collision manager.
            // ToCachedAllowedPositions also yields null for an empty collection.
            this.CachedAllowedPositions = null;
            this._allowedPositions = new CalloutPlacementPositionsCollection();
            // Edits to the collection, not only its replacement, reach OnAllowedPositionsChanged.
            // That refreshes CachedAllowedPositions and dirties the callouts.
            this._allowedPositions.CollectionChanged += new NotifyCollectionChangedEventHandler(_allowedPositions_CollectionChanged);
            this.UseIndex = true;
            // Separate previous, current and transition frames. RenderFrame and
            // OnBeforeContentRefresh read the transition frame while an animation is active and
            // the current frame otherwise.
            var previousFrame = new CalloutLayerFrame();
            var currentFrame = new CalloutLayerFrame();
            var transitionFrame = new CalloutLayerFrame();
            this.PreviousFrame = previousFrame;
            this.CurrentFrame = currentFrame;
            this.TransitionFrame = transitionFrame;
            this.DefaultStyleKey = typeof(CalloutLayer);
        }

        /// <summary>
        /// Gets whether this layer is an annotation callout layer.
        /// </summary>
		public override bool IsAnnotationCalloutLayer
        {
            get { return true; }
        }
        internal override bool ShouldAnimate(bool animate)
        {
            // The layer never asks to animate its own renders, whatever the caller passes.
            return false;
        }
        #endregion

        #region Private

        /// <summary>
        /// Maps series names to series, for CalloutSeriesSelecting handlers that return only a
        /// name. Unnamed series are skipped, and when names repeat the first series in the viewer's
        /// order wins. With no viewer the map is empty.
        /// </summary>
        private Dictionary<string, Series> GetSeriesMap()
        {
            var dic = new Dictionary<string, Series>();
            if (this.SeriesViewer != null)
            {
                for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
                {
                    var s = this.SeriesViewer.Series[i];
                    if (s.Name != null && !dic.ContainsKey(s.Name))
                    {
                        dic.Add(s.Name, s);
                    }
                }
            }
            return dic;
        }
        /// <summary>
        /// Refreshes the user callout at an item index from the registered columns; without a Y or
        /// label column nothing happens. X falls back to the boxed index, so without XMemberPath
        /// item 4 is placed at x = 4. If an equal wrapper is already placed, its callout is adopted
        /// first, so the new values reach the instance the collision manager and views already use.
        /// </summary>
        private void UpdateCallout(int position, Dictionary<string, Series> seriesMap)
        {
            if (this.YColumn == null || this.LabelColumn == null)
            {
                return;
            }
            var x = (object)position;
            if (this.XColumn != null)
            {
                x = this.XColumn[position];
            }
            var y = this.YColumn[position];
            var l = this.LabelColumn[position];
            // Requires _userCallouts to hold an entry at this index; every caller inserts or adds
            // the wrapper before calling.
            var c = _userCallouts[position];

            if (this.KeyColumn != null && c.Callout.CachedKey != this.KeyColumn[position])
            {
                c.Callout.Key = this.KeyColumn[position];
            }
            // The lookup uses this wrapper's equality against the placed set. When a match exists,
            // this wrapper takes over the placed callout, so both wrappers share the object that
            // receives the new values.
            if (_currentCalloutsMap.ContainsKey(c))
            {
                c.Callout = _currentCalloutsMap[c].Value.Callout;
            }
            c.Callout.XValue = x;
            c.Callout.YValue = y;
            // With a CalloutLabelUpdating handler, the handler decides the text. A null Label
            // leaves the previous text in place, and a label equal to the cached text is not
            // rewritten. Without a handler the label column's value is used, and null becomes an
            // empty string.
            if (CalloutLabelUpdating != null)
            {
                var args = new CalloutLabelUpdatingEventArgs() { XValue = x, YValue = y, Item = this.FastItemsSource[position] };
                CalloutLabelUpdating(this, args);
                if (args.Label != null && !object.Equals(args.Label, c.Callout.CachedText))
                {
                    c.Callout.Text = args.Label == null ? "" : args.Label.ToString();
                }
            }
            else
            {
                c.Callout.Text = l == null ? "" : l.ToString();
            }
            // Content comes from the ContentMemberPath column when it is registered, otherwise
            // from the whole data item.
            if (this.ContentColumn != null)
            {
                c.Callout.Content = this.ContentColumn[position];
            }
            else
            {
                c.Callout.Content = this.FastItemsSource[position];
            }
            // A handler can pick the series directly or by name. A name missing from seriesMap, or
            // neither value given, leaves the series as it was, which for new wrappers is the
            // TargetSeries set at creation.
            if (CalloutSeriesSelecting != null)
            {
                var args = new CalloutSeriesSelectingEventArgs() { XValue = x, YValue = y, Item = this.FastItemsSource[position] };
                CalloutSeriesSelecting(this, args);
                if (args.Series != null)
                {
                    c.Callout.Series = args.Series;
                }
                else
                {
                    if (args.SeriesName != null && seriesMap.ContainsKey(args.SeriesName))
                    {
                        c.Callout.Series = seriesMap[args.SeriesName];
                    }
                }
            }
            // Styling is resolved last because the default brushes depend on the callout's cached
            // series, which may have been chosen just above.
            UpdateCalloutVisuals(c);
        }

        /// <summary>
        /// Resolves padding, corner radius, brushes and stroke thickness for one callout.
        /// Layer-level settings come first, then defaults from the layer view (the brush defaults
        /// depend on the callout's series), then an optional CalloutStyleUpdating override. The
        /// results are stored on the callout, and PrepareCallouts later copies them into the frame
        /// lists.
        /// </summary>
        private void UpdateCalloutVisuals(CalloutAnnotationWrapper callout)
        {
            Thickness paddings = new Thickness(DeviceUtils.ToPixelUnits(3));
            // The fallback of 3 passed through DeviceUtils.ToPixelUnits applies when any single
            // side is NaN. The registered default has all four sides NaN, and a partly set padding
            // such as (5, NaN, 5, 5) also falls back to 3 on every side.
            if (Double.IsNaN(this.CalloutPadding.Left) ||
                Double.IsNaN(this.CalloutPadding.Top) ||
                Double.IsNaN(this.CalloutPadding.Right) ||
                Double.IsNaN(this.CalloutPadding.Bottom))
            {
                paddings = new Thickness(DeviceUtils.ToPixelUnits(3));
            }
            else
            {
                paddings = this.CalloutPadding;
            }

            double cornerRadius = DeviceUtils.ToPixelUnits(3);
            // NaN, the registered default, selects the converted value of 3.
            if (Double.IsNaN(this.CalloutCornerRadius))
            {
                cornerRadius = DeviceUtils.ToPixelUnits(3);
            }
            else
            {
                cornerRadius = this.CalloutCornerRadius;
            }

            Brush background = this.CalloutBackground != null ? this.CalloutBackground : this.CalloutView.GetDefaultCalloutBackground(callout.Callout.CachedSeries);
            Brush foreground = this.CalloutTextColor != null ? this.CalloutTextColor : this.CalloutView.GetDefaultCalloutTextColor();
            Brush outline = this.CalloutOutline != null ? this.CalloutOutline : this.CalloutView.GetDefaultCalloutOutline(callout.Callout.CachedSeries);
            Brush leaderBrush = this.CalloutLeaderBrush != null ? this.CalloutLeaderBrush : this.CalloutView.GetDefaultCalloutLeaderBrush(callout.Callout.CachedSeries);
            // NaN, the registered default, becomes 0. UpdateAnnotations then gives the callout a
            // transparent outline.
            double strokeThickness = Double.IsNaN(this.CalloutStrokeThickness) ? 0 : this.CalloutStrokeThickness;
            // The event fires only when IsCustomCalloutStyleEnabled is true. The handler receives
            // the values already resolved above, and whatever it leaves in the args is applied,
            // including null brushes.
            if (this.IsCustomCalloutStyleEnabled)
            {
                if (CalloutStyleUpdating != null)
                {
                    var calloutArgs = new CalloutStyleUpdatingEventArgs();
                    calloutArgs.Item = callout.Callout.CachedContent;
                    calloutArgs.XValue = callout.Callout.CachedXValue;
                    calloutArgs.YValue = callout.Callout.CachedYValue;
                    calloutArgs.Series = callout.Callout.CachedSeries;
					calloutArgs.Background = background;
                    calloutArgs.Foreground = foreground;
                    calloutArgs.Outline = outline;
                    calloutArgs.LeaderBrush = leaderBrush;
                    calloutArgs.StrokeThickness = strokeThickness;
                    CalloutStyleUpdating(this, calloutArgs);
                    background = calloutArgs.Background;
                    foreground = calloutArgs.Foreground;
                    outline = calloutArgs.Outline;
                    leaderBrush = calloutArgs.LeaderBrush;
                    strokeThickness = calloutArgs.StrokeThickness;
                }
            }

            callout.Callout.BackgroundPadding = paddings;
            callout.Callout.BackgroundCornerRadius = cornerRadius;
			callout.Callout.Background = background;
            callout.Callout.Foreground = foreground;
            callout.Callout.Outline = outline;
            callout.Callout.LeaderBrush = leaderBrush;
            callout.Callout.StrokeThickness = strokeThickness;
        }

		/// <summary>
		/// Occurs when the visual properties such as Background, Outline, and Text color of a CalloutItem needs to be updated.
		/// </summary>
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating;
        /// <summary>
		/// Occurs when the visual properties such as Background, Outline, and Text color of a CalloutItem needs to be updated.
		/// </summary>
        public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating;

        #endregion

        #endregion

        #region Properties

        #region Public

        /// <summary>
        /// Gets or sets the label member path.
        /// </summary>
        /// <value>
        /// The label member path.
        /// </value>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        public string LabelMemberPath
        {
            get
            {
                return (string)base.GetValue(LabelMemberPathProperty);
            }
            set
            {
                base.SetValue(LabelMemberPathProperty, value);
            }
        }

        /// <summary>
        /// Gets the item value of the item on the underlying series based on the path of the target point property.
        /// </summary>
        /// <param name="item">The item whose property will be evaluated.</param>
        /// <param name="memberPathName">The path of the target point property.</param>
        /// <returns>The value of the specified point property within the item.</returns>
        /// <seealso cref="Series.GetMemberPathValue"/>
        public override object GetItemValue(object item, string memberPathName)
        {
            // ResolveMemberPath maps the requested name onto one of this layer's path property
            // names. The matching configured path is then evaluated against the item, and names
            // this layer doesn't own fall through to the base.
            var transformed = this.ResolveMemberPath(memberPathName);
            if (transformed == CalloutLayer.LabelMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.LabelMemberPath);
            }
            if (transformed == CalloutLayer.XMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.XMemberPath);
            }
            if (transformed == CalloutLayer.YMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.YMemberPath);
            }
            if (transformed == CalloutLayer.KeyMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.KeyMemberPath);
            }
            if (transformed == CalloutLayer.ContentMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.ContentMemberPath);
            }
            return base.GetItemValue(item, memberPathName);
        }

        /// <summary>
        /// Gets the path of the target point property.
        /// </summary>
        /// <param name="memberPathName">The name of the property for which to retrieve the path.</param>
        /// <returns>The path of the target point property.</returns>
        /// <example>
        /// The following example demonstrates how to get a member path.
        /// <code>
        /// string yPath = layer.GetMemberPathValue("YMemberPath");
        /// </code>
        /// </example>
        public override string GetMemberPathValue(string memberPathName)
        {
            // Same name resolution as GetItemValue, but it returns the configured path string
            // instead of evaluating it.
            var transformed = this.ResolveMemberPath(memberPathName);
            if (transformed == CalloutLayer.LabelMemberPathPropertyName)
            {
                return this.LabelMemberPath;
            }
            if (transformed == CalloutLayer.XMemberPathPropertyName)
            {
                return this.XMemberPath;
            }
            if (transformed == CalloutLayer.YMemberPathPropertyName)
            {
                return this.YMemberPath;
            }
            if (transformed == CalloutLayer.KeyMemberPathPropertyName)
            {
                return this.KeyMemberPath;
            }
            if (transformed == CalloutLayer.ContentMemberPathPropertyName)
            {
                return this.ContentMemberPath;
            }
            return base.GetMemberPathValue(memberPathName);
        }

        #endregion

        #region Protected/Internal

        /// <exclude/>
        protected internal IFastItemColumn<object> LabelColumn
        {
            get
            {
                return this._labelColumn;
            }
            set
            {
                // The change is raised only for a new instance. PropertyUpdatedOverride reacts to
                // each column change by dirtying the callouts, so swapping a column is enough to
                // rebuild them.
                if (this._labelColumn != value)
                {
                    IFastItemColumn<object> old = this._labelColumn;
                    this._labelColumn = value;
                    this.RaisePropertyChanged(LabelColumnPropertyName, old, this._labelColumn);
                }
            }
        }
        private IFastItemColumn<object> _labelColumn;
        internal const string LabelColumnPropertyName = "LabelColumn";
        internal const string LabelMemberPathPropertyName = "LabelMemberPath";

        /// <summary>
        /// Gets or sets the x member path.
        /// </summary>
        /// <value>
        /// The x member path.
        /// </value>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        public string XMemberPath
        {
            get
            {
                return (string)base.GetValue(XMemberPathProperty);
            }
            set
            {
                base.SetValue(XMemberPathProperty, value);
            }
        }

        /// <exclude/>
        protected internal IFastItemColumn<object> XColumn
        {
            get
            {
                return this._xColumn;
            }
            set
            {
                if (this._xColumn != value)
                {
                    IFastItemColumn<object> old = this._xColumn;
                    this._xColumn = value;
                    this.RaisePropertyChanged(XColumnPropertyName, old, this._xColumn);
                }
            }
        }
        private IFastItemColumn<object> _xColumn;
        internal const string XColumnPropertyName = "XColumn";
        internal const string XMemberPathPropertyName = "XMemberPath";

        /// <summary>
		/// Gets or sets the y member path.
		/// </summary>
		/// <value>
		/// The y member path.
		/// </value>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        public string YMemberPath
        {
            get
            {
                return (string)base.GetValue(YMemberPathProperty);
            }
            set
            {
                base.SetValue(YMemberPathProperty, value);
            }
        }

        /// <exclude/>
        protected internal IFastItemColumn<object> YColumn
        {
            get
            {
                return this._yColumn;
            }
            set
            {
                if (this._yColumn != value)
                {
                    IFastItemColumn<object> old = this._yColumn;
                    this._yColumn = value;
                    this.RaisePropertyChanged(YColumnPropertyName, old, this._yColumn);
                }
            }
        }
        private IFastItemColumn<object> _yColumn;
        internal const string YColumnPropertyName = "YColumn";
        internal const string YMemberPathPropertyName = "YMemberPath";

        /// <summary>
        /// Gets or sets the key member path.
        /// </summary>
        /// <value>
        /// The key member path.
        /// </value>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        public string KeyMemberPath
        {
            get
            {
                return (string)base.GetValue(KeyMemberPathProperty);
            }
            set
            {
                base.SetValue(KeyMemberPathProperty, value);
            }
        }

        /// <exclude/>
        protected internal IFastItemColumn<object> KeyColumn
        {
            get
            {
                return this._keyColumn;
            }
            set
            {
                if (this._keyColumn != value)
                {
                    IFastItemColumn<object> old = this._keyColumn;
                    this._keyColumn = value;
                    this.RaisePropertyChanged(KeyColumnPropertyName, old, this._keyColumn);
                }
            }
        }
        private IFastItemColumn<object> _keyColumn;
        internal const string KeyColumnPropertyName = "KeyColumn";
        internal const string KeyMemberPathPropertyName = "KeyMemberPath";

        /// <summary>
        /// Gets or sets a value indicating whether [is callout offsetting enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is callout offsetting enabled]; otherwise, <c>false</c>.
        /// </value>
        [WidgetDefaultBoolean(true)]
        [XamTwoWayProperty(true)]
        public bool IsCalloutOffsettingEnabled
        {
            get
            {
                return (bool)base.GetValue(IsCalloutOffsettingEnabledProperty);
            }
            set
            {
                base.SetValue(IsCalloutOffsettingEnabledProperty, value);
            }
        }
        internal const string IsCalloutOffsettingEnabledPropertyName = "IsCalloutOffsettingEnabled";

        /// <summary>
        /// Gets or sets the content member path.
        /// </summary>
        /// <value>
        /// The content member path.
        /// </value>
        [WidgetDefaultString("null")]
        [XamTwoWayProperty(true)]
        public string ContentMemberPath
        {
            get
            {
                return (string)base.GetValue(ContentMemberPathProperty);
            }
            set
            {
                base.SetValue(ContentMemberPathProperty, value);
            }
        }

        /// <exclude/>
        protected internal IFastItemColumn<object> ContentColumn
        {
            get
            {
                return this._contentColumn;
            }
            set
            {
                if (this._contentColumn != value)
                {
                    IFastItemColumn<object> old = this._contentColumn;
                    this._contentColumn = value;
                    this.RaisePropertyChanged(ContentColumnPropertyName, old, this._contentColumn);
                }
            }
        }
        private IFastItemColumn<object> _contentColumn;
        internal const string ContentColumnPropertyName = "ContentColumn";
        internal const string ContentMemberPathPropertyName = "ContentMemberPath";

        [Unowned]
        private void Callout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "XValue" || e.PropertyName == "YValue")
            {
                var callout = ((CalloutAnnotation)sender).Wrapper;
                if (!this._repositionedCalloutsSet.Contains(callout))
                {
                    this._repositionedCalloutsSet.Add(callout);
                    this._repositionedCallouts.Add(callout);
                    this.RenderSeries(false);
                }
            }
        }

        /// <exclude/>
        protected override SeriesView CreateView()
        {
            return new CalloutLayerView(this);
        }
        /// <exclude/>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.CalloutView = (CalloutLayerView)view;
        }

        /// <exclude/>
        [TSSuppressSynthesizedInitializer]
        protected CalloutLayerView CalloutView { get; set; }

        internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
        internal const string TargetSeriesPropertyName = "TargetSeries";
        internal const string CollisionChannelPropertyName = "CollisionChannel";

        /// <summary>
        /// Gets or sets the name of the series that this <see cref="CalloutLayer"/> is associated with.
        /// </summary>
		/// <seealso cref="CalloutLayer.TargetSeries"/>
        /// <value>
        /// The name of the series.
        /// </value>
        public string TargetSeriesName
        {
            get
            {
                return (string)base.GetValue(TargetSeriesNameProperty);
            }
            set
            {
                base.SetValue(TargetSeriesNameProperty, value);
            }
        }


        /// <summary>
        /// Gets or sets the series that this <see cref="CalloutLayer"/> is associated with.
        /// </summary>
		/// <seealso cref="CalloutLayer.TargetSeriesName"/>
        /// <value>
        /// The series.
        /// </value>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
        public Series TargetSeries
        {
            get
            {
                return (Series)base.GetValue(TargetSeriesProperty);
            }
            set
            {
                base.SetValue(TargetSeriesProperty, value);
            }
        }

		/// <summary>
		/// Gets or sets the name of the channel which this <see cref="CalloutLayer"/> uses to communicate for collision with other layers sharing the same channel.
		/// </summary>        
        public string CollisionChannel
        {
            get
            {
                return (string)base.GetValue(CollisionChannelProperty);
            }
            set
            {
                base.SetValue(CollisionChannelProperty, value);
            }
        }

        /// <summary>
        /// Backing field; the constructor gives it an empty collection with a change handler
        /// attached.
        /// </summary>
        private CalloutPlacementPositionsCollection _allowedPositions;

        /// <summary>
        /// Gets or sets the allowed placements of the callouts.
        /// </summary>
        /// <value>
        /// When this collection is empty, all positions are allowed.
        /// </value>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsCollection]
        public CalloutPlacementPositionsCollection AllowedPositions
        {
            get { return _allowedPositions; }
            // A new collection raises the AllowedPositions change. PropertyUpdatedOverride moves
            // the CollectionChanged subscription from the old collection to the new one and
            // recomputes CachedAllowedPositions.
            set 
            {
                var old = this.AllowedPositions;
                if (value != old)
                {
                    _allowedPositions = value;
                    this.RaisePropertyChanged("AllowedPositions", old, this.AllowedPositions);
                }
            }
        }

        /// <summary>
        /// Array form of AllowedPositions, handed to a collision manager when PrepareCallouts
        /// creates one; null when no positions are listed.
        /// </summary>
        internal LabelCollisionPlacementPositions[] CachedAllowedPositions { get; set; }


        /// <exclude/>
        protected const string AllowedPositionsPropertyName = "AllowedPositions";
        internal const string IsAutoCalloutBehaviorEnabledPropertyName = "IsAutoCalloutBehaviorEnabled";
        internal const string UseInterpolatedValueForAutoCalloutLabelsPropertyName = "UseInterpolatedValueForAutoCalloutLabels";
        internal const string UseSeriesColorForOutlinePropertyName = "UseSeriesColorForOutline";
        internal const string UseValueForAutoCalloutLabelsPropertyName = "UseValueForAutoCalloutLabels";
        internal const string HighlightedValueLabelModePropertyName = "HighlightedValueLabelMode";
        internal const string AutoCalloutVisibilityModePropertyName = "AutoCalloutVisibilityMode";
        internal const string CalloutCornerRadiusPropertyName = "CalloutCornerRadius";
        internal const string IsCustomCalloutStyleEnabledPropertyName = "IsCustomCalloutStyleEnabled";
        internal const string IsCustomCalloutRenderStyleEnabledPropertyName = "IsCustomCalloutRenderStyleEnabled";
        internal const string AutoCalloutLabelPrecisionPropertyName = "AutoCalloutLabelPrecision";
        internal const string CalloutTextColorPropertyName = "CalloutTextColor";
        internal const string CalloutBackgroundPropertyName = "CalloutBackground";
        internal const string CalloutInterpolatedValuePrecisionPropertyName = "CalloutInterpolatedValuePrecision";
        internal const string CalloutOutlinePropertyName = "CalloutOutline";
        internal const string CalloutLeaderBrushPropertyName = "CalloutLeaderBrush";
        internal const string CalloutPaddingPropertyName = "CalloutPadding";
        internal const string CalloutCollisionModePropertyName = "CalloutCollisionMode";
        internal const string CalloutPositionPaddingPropertyName = "CalloutPositionPadding";
        internal const string CalloutStrokeThicknessPropertyName = "CalloutStrokeThickness";

        /// <summary>
        /// Gets or sets a value indicating whether the callout layer will try to automatically deterimine whether to label the highlighted points on its target series.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsAutoCalloutBehaviorEnabled
        {
            get { return (bool)this.GetValue(CalloutLayer.IsAutoCalloutBehaviorEnabledProperty); }
            set { this.SetValue(CalloutLayer.IsAutoCalloutBehaviorEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether callouts in <see cref="CalloutLayer"/> will display the interpolated values instead of the default data item values on its target series.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool UseInterpolatedValueForAutoCalloutLabels
        {
            get { return (bool)this.GetValue(CalloutLayer.UseInterpolatedValueForAutoCalloutLabelsProperty); }
            set { this.SetValue(CalloutLayer.UseInterpolatedValueForAutoCalloutLabelsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether callouts in <see cref="CalloutLayer"/> will use the same color as the series' outline for their own outlines.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool UseSeriesColorForOutline
        {
            get
            {
                return (bool)base.GetValue(CalloutLayer.UseSeriesColorForOutlineProperty);
            }

            set
            {
                base.SetValue(CalloutLayer.UseSeriesColorForOutlineProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether callouts in the <see cref="CalloutLayer"/> will display the data value as the data value instead of the <see cref="Series.ItemsSource"/> value.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool UseValueForAutoCalloutLabels
        {
            get { return (bool)this.GetValue(CalloutLayer.UseValueForAutoCalloutLabelsProperty); }
            set { this.SetValue(CalloutLayer.UseValueForAutoCalloutLabelsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating how the <see cref="CalloutLayer"/> callouts will apply callout labels to the highlighted areas on its target <see cref="Series"/> objects.
        /// </summary>
        [WidgetDefaultString("auto")]
        public HighlightedValueLabelMode HighlightedValueLabelMode
        {
            get { return (HighlightedValueLabelMode)this.GetValue(CalloutLayer.HighlightedValueLabelModeProperty); }
            set { this.SetValue(CalloutLayer.HighlightedValueLabelModeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the visibility option for the <see cref="CalloutLayer"/> auto callouts.
        /// </summary>
        [WidgetDefaultString("auto")]
        public AutoCalloutVisibilityMode AutoCalloutVisibilityMode
        {
            get { return (AutoCalloutVisibilityMode)this.GetValue(CalloutLayer.CalloutVisibilityModeProperty); }
            set { this.SetValue(CalloutLayer.CalloutVisibilityModeProperty, value); }
        }

        /// <summary>
        /// Read by PrepareFrame; written only from PropertyUpdatedOverride through
        /// ResolveCalloutVisibilityMode.
        /// </summary>
        internal AutoCalloutVisibilityMode ActualAutoCalloutVisibilityMode
        {
            get { return _actualAutoCalloutVisibilityMode; }
            private set
            {
                _actualAutoCalloutVisibilityMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the corner radius of the callout view.
        /// </summary>
        public double CalloutCornerRadius
        {
            get
            {
                return (double)this.GetValue(CalloutLayer.CalloutCornerRadiusProperty);
            }
            set
            {
                this.SetValue(CalloutLayer.CalloutCornerRadiusProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether to fire CalloutStyleUpdating events when updating the styling of the callout view.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsCustomCalloutStyleEnabled
        {
            get
            {
                return (bool)this.GetValue(CalloutLayer.IsCustomCalloutStyleEnabledProperty);
            }
            set
            {
                this.SetValue(CalloutLayer.IsCustomCalloutStyleEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether to fire CalloutRenderStyleUpdating events when updating the styling of the callout view.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsCustomCalloutRenderStyleEnabled
        {
            get
            {
                return (bool)this.GetValue(CalloutLayer.IsCustomCalloutRenderStyleEnabledProperty);
            }
            set
            {
                this.SetValue(CalloutLayer.IsCustomCalloutRenderStyleEnabledProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the number of digits after the decimal point for the callout label values when the <see cref="CalloutLayer.UseInterpolatedValueForAutoCalloutLabels"/> property is set to <c>true</c>.
        /// </summary>
        [WidgetDefaultNumber(5)]
        public int AutoCalloutLabelPrecision
        {
            get
            {
                return (int)base.GetValue(CalloutLayer.AutoCalloutLabelPrecisionProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.AutoCalloutLabelPrecisionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the default color used for the text of the CalloutLayer callouts.
        /// </summary>
        /// <value>
        /// A Brush value that represents the default color used for the text.
        /// </value>
        public Brush CalloutTextColor
        {
            get
            {
                return (Brush)base.GetValue(CalloutLayer.CalloutTextColorProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutTextColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the default color used for the background of the CalloutLayer callouts.
        /// </summary>
        /// <value>
        /// A Brush value that represents the default color used for the background.
        /// </value>
        public Brush CalloutBackground
        {
            get
            {
                return (Brush)base.GetValue(CalloutLayer.CalloutBackgroundProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutBackgroundProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the number of digits after the decimal point for the CalloutLayer callout label values when the <see cref="CalloutLayer.UseInterpolatedValueForAutoCalloutLabels"/> property is set to <c>true</c>.
        /// </summary>
        /// <value>
        /// A value that represents the number of digits after the decimal point for the values.
        /// </value>
        public int CalloutInterpolatedValuePrecision
        {
            get
            {
                return (int)base.GetValue(CalloutLayer.CalloutInterpolatedValuePrecisionProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutInterpolatedValuePrecisionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the default color used for the outline of the CalloutLayer callouts.
        /// </summary>
		/// <seealso cref="CalloutLayer.UseSeriesColorForOutline"/>
        /// <value>
        /// A Brush value that represents the default color used for the outline.
        /// </value>
        public Brush CalloutOutline
        {
            get
            {
                return (Brush)base.GetValue(CalloutLayer.CalloutOutlineProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutOutlineProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the default color used for the leader line of the callouts.
        /// </summary>
        public Brush CalloutLeaderBrush
        {
            get
            {
                return (Brush)base.GetValue(CalloutLayer.CalloutLeaderBrushProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutLeaderBrushProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the Thickness value of the padding between the text on the CalloutLayer callouts and their box.
        /// </summary>
        /// <value>
        /// A Thickness value that represents the amount of padding.
        /// </value>
        public Thickness CalloutPadding
        {
            get
            {
                return (Thickness)base.GetValue(CalloutLayer.CalloutPaddingProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutPaddingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the CalloutCollisionMode value that indicates the mode to use for collision placement optimizations.
        /// </summary>
        /// <value>
        /// A CalloutCollisionMode value that represents the type of collision optimization placement mode to use.
        /// </value>
        public CalloutCollisionMode CalloutCollisionMode
        {
            get
            {
                return (CalloutCollisionMode)base.GetValue(CalloutLayer.CalloutCollisionModeProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutCollisionModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the CalloutPositionPadding value that determines the amount of padding in pixels to give to the callout positions.
        /// </summary>
        /// <value>
        /// A CalloutPositionPadding value that represents the amount of padding in pixels to give to the callout positions.
        /// </value>
        public double CalloutPositionPadding
        {
            get
            {
                return (double)base.GetValue(CalloutLayer.CalloutPositionPaddingProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutPositionPaddingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the CalloutStrokeThickness value that indicates the stroke thickness to apply to callouts.
        /// </summary>
        /// <value>
        /// A CalloutStrokeThickness value that represents the stroke thickness to apply to callouts.
        /// </value>
        public double CalloutStrokeThickness
        {
            get
            {
                return (double)base.GetValue(CalloutLayer.CalloutStrokeThicknessProperty);
            }
            set
            {
                base.SetValue(CalloutLayer.CalloutStrokeThicknessProperty, value);
            }
        }



        #endregion

        #region Protected/Internal
        internal FontInfo FontInfo
        {
            get
            {
                // Created once from the font settings at the time of the first read.
                if (_fontInfo == null)
                {
                    _fontInfo = new FontInfo()
                    {
                        FontFamily = this.FontFamily,
                        FontSize = this.FontSize,
                        FontStretch = this.FontStretch,
                        FontStyle = this.FontStyle,
                        FontWeight = this.FontWeight
                    };
                }
                return _fontInfo;
            }
        }
        #endregion

        #endregion

        #region Overrides

        #region Public

        /// <summary>
        /// Called if any dependent series have been rendered.
        /// </summary>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
			// Re-renders when the target series renders, or when any series renders if no target
			// is set. It is skipped while ContentInfo is already dirty.
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				if (!this.ContentInfo.IsDirty)
				{
					this.RenderSeries(animate);
				}
			}
        }

        /// <summary>
        /// Prepares the frame to be rendered now or when animations are complete.
        /// </summary>
        /// <param name="frame">The frame which holds render state for the series.</param>
        /// <param name="view">The view that visualizes the rendered series.</param>
        /// <remarks>
        /// If the series overrides the <see cref="Series.RequiresPrepare"/>, then this method will be called any time that a frame needs
        /// to be created to represent a better state for the series. The decision to create a frame and when it will be animated is out
        /// of the control of the Series itself and is based on the diagnostic received from the PropertyUpdated notification. It is up
        /// to the Series to dirty portions of the data to reflect when notification is received. This method will be called if any properties
        /// are dirty before rendering. Once this method completes, the <see cref="Series.RenderFrame"/> method will be called.
        /// </remarks>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            // Clears every frame list and gathers the user callouts inside the viewport. When auto
            // behavior is on, it also gathers callouts for the points of interest on eligible
            // series. Under DedicatedLanes it may then drop all auto callouts, and finally
            // PrepareCallouts places the callouts and fills the frame.
            base.PrepareFrame(frame, view);

            // The frame holds index-aligned lists. Each must be emptied here because
            // PrepareCallouts appends exactly one entry per callout to every list, and the
            // renderer reads index i from all of them together.
            var value = (CalloutLayerFrame)frame;
            value.Contents.Clear();
            value.Contexts.Clear();
            value.Callouts.Clear();
            value.CalloutBackgrounds.Clear();
            value.CalloutOutlines.Clear();
            value.CalloutLeaderBrushes.Clear();
            value.CalloutPaddingsLeft.Clear();
            value.CalloutPaddingsTop.Clear();
            value.CalloutPaddingsRight.Clear();
            value.CalloutPaddingsBottom.Clear();
            value.CalloutCornerRadius.Clear();
            value.CalloutStrokeThicknesses.Clear();
            value.CalloutTextColors.Clear();
            value.TargetXPositions.Clear();
            value.TargetYPositions.Clear();
            value.LabelXPositions.Clear();
            value.LabelYPositions.Clear();

            // User callouts come first. They are appended to the placed set before series
            // callouts, so new user callouts come ahead of new series callouts in the frame.
            var activeUserCallouts = this.GetActiveUserCallouts();
            var activeSeriesCallouts = new List<CalloutAnnotationWrapper>();

            // Stays true only if every valid non-annotation series visited is vertical. It decides
            // whether DedicatedLanes compares label heights with vertical gaps or label widths
            // with horizontal gaps. When a valid TargetSeries is used the loop never runs, so it
            // remains true.
            bool all_vertical = true;

            if (this.IsAutoCalloutBehaviorEnabled)
            {
                // A valid TargetSeries limits auto callouts to that one series. Otherwise every
                // series in the viewer that passes IsSeriesValid, which also applies
                // TargetSeriesName, is used.
                if (this.IsSeriesValid(this.TargetSeries))
                {
                    this.PrepareSeries(this.TargetSeries, value, activeSeriesCallouts);
                }
                else
                {
                    foreach (var series in this.SeriesViewer.Series)
                    {
                        if (this.IsSeriesValid(series))
                        {
                            if (!series.IsAnnotationLayer && !series.IsVertical)
                            {
                                all_vertical = false;
                            }

                            bool processed = false;
                            // && binds tighter than ||, so layers are visited when the series has
                            // layers under Auto, and always under Single or Unique. Under Auto and
                            // Unique the series itself is then not prepared directly; under Single
                            // it is prepared after its layers. Auto on a series without layers
                            // prepares only the series.
                            if (series.HasLayers && this.HighlightedValueLabelMode == HighlightedValueLabelMode.Auto
                            || this.HighlightedValueLabelMode == HighlightedValueLabelMode.Single
                            || this.HighlightedValueLabelMode == HighlightedValueLabelMode.Unique)
                            {
                                if (this.HighlightedValueLabelMode == HighlightedValueLabelMode.Auto || this.HighlightedValueLabelMode == HighlightedValueLabelMode.Unique)
                                {
                                    processed = true;
                                }
                                series.ForLayers(
                                   (s) =>
                                   {
                                       this.PrepareSeries(s, value, activeSeriesCallouts);
                                       return true;
                                   }
                                   );
                            }
                            if (!processed)
                            {
                                this.PrepareSeries(series, value, activeSeriesCallouts);
                            }
                        }
                    }
                }
            }

            // Cleared only after every series has consumed it, so one call to
            // InvalidateCalloutContent refreshes the content of all auto callouts in this prepare.
            this._mustInvalidateContent = false;

            // Test for the DedicatedLanes
            if (this.IsAutoCalloutBehaviorEnabled && this.ActualAutoCalloutVisibilityMode == AutoCalloutVisibilityMode.DedicatedLanes)
            {
                // Walks the series callouts in collected order. It takes the smallest nonzero gap
                // between consecutive targets on each axis and the largest label width and height.
                // Example: targets at x = 10, 40 and 100 give minDX = 30; a widest label of 2 × 20
                // = 40 exceeds it, so all auto callouts are dropped. If every gap is zero the
                // minimum stays double.MaxValue and nothing is dropped.
                double prevX = 0, prevY = 0, minDX = double.MaxValue, minDY = double.MaxValue, MaxLabelWidth = double.MinValue, MaxLabelHeight = double.MinValue;
                if (activeSeriesCallouts.Count > 0)
                {
                    // Seeding prev with the first labelled target makes its own comparison a zero
                    // gap, which the != tests skip. If the first callout has no label, prev stays
                    // at 0, 0.
                    if (activeSeriesCallouts[0].Label != null)
                    {
                        prevX = activeSeriesCallouts[0].TempTargetX;
                        prevY = activeSeriesCallouts[0].TempTargetY;
                    }

                    for (int i = 0; i < activeSeriesCallouts.Count; i++)
                    {
                        var current = activeSeriesCallouts[i];
                        if (current.Label != null)
                        {
                            var currX = current.TempTargetX;
                            var currY = current.TempTargetY;
                            if (currX != prevX)
                            {
                                minDX = Math.Min(minDX, Math.Abs(currX - prevX));
                            }
                            if (currY != prevY)
                            {
                                minDY = Math.Min(minDY, Math.Abs(currY - prevY));
                            }
                            MaxLabelWidth = Math.Max((double)(current.Label.LabelHalfWidth + current.Label.LabelHalfWidth), MaxLabelWidth);
                            MaxLabelHeight = Math.Max((double)(current.Label.LabelHalfHeight + current.Label.LabelHalfHeight), MaxLabelHeight);
                            prevX = currX;
                            prevY = currY;
                        }
                    }
                    // hide callouts if any series consists only of vertical charts
                    if (all_vertical)
                    {
                        // Only auto callouts are dropped; user callouts stay. Because the active
                        // set shrinks, PrepareCallouts removes any previously placed auto callouts
                        // from the manager as well.
                        if (MaxLabelHeight > minDY)
                        {
                            activeSeriesCallouts.Clear();
                        }
                    }
                    else
                    {
                        if (MaxLabelWidth > minDX)
                        {
                            activeSeriesCallouts.Clear();
                        }
                    }
                }
            }

            this.PrepareCallouts(value, activeUserCallouts, activeSeriesCallouts);
        }

        /// <exclude/>
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            base.WindowRectChangedOverride(oldWindowRect, newWindowRect);
            // Zoom is measured as the window size change since the last prepare, along whichever
            // dimension changed more, multiplied by the viewport's pixel size on that side.
            // Example: width 1.0 → 0.5 on an 800-pixel-wide viewport gives −0.5 × 800 = −400, a
            // zoom in. Growth beyond 5 pixels counts as a zoom out.
            double widthChange = newWindowRect.Width - this._lastPrepareWindow.Width;
            double heightChange = newWindowRect.Height - this._lastPrepareWindow.Height;
            double change = 0;
            if (Math.Abs(widthChange) > Math.Abs(heightChange))
            {
                change = widthChange;
                this._zoomPixelChange = widthChange * this.Viewport.Width;
            }
            else
            {
                change = heightChange;
                this._zoomPixelChange = heightChange * this.Viewport.Height;
            }
            // The flags are only raised here and cleared when PrepareCallouts reads them, so a
            // zoom in and a zoom out can both be pending at once.
            if (change > 0 && this._zoomPixelChange > 5)
            {
                this._zoomedOut = true;
            }
            if (change < 0 && this._zoomPixelChange < -5)
            {
                this._zoomedIn = true;
            }
        }

        /// <exclude/>
        protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
        {
            base.ViewportRectChangedOverride(oldViewportRect, newViewportRect);
            // Equal rectangles leave the flag alone, so the collision manager is not resized for a
            // repeated notification.
            if (!oldViewportRect.Equals(newViewportRect))
            {
                this._viewportChanged = true;
            }
        }

        #region Temp variables
		internal Rect CalloutsViewport
        {
            get
            {
                return this._calloutsViewport;
            }
            set
            {
                this._calloutsViewport = value;
            }
        }
        #endregion

        /// <summary>
        /// Ensures a collision manager exists and applies pending zoom and viewport changes. It
        /// then compares the active callouts with the placed ones and refreshes target positions.
        /// After deciding on a collision pass, it writes one entry per placed callout into each
        /// frame list. An empty viewport returns before any of this.
        /// </summary>
        private void PrepareCallouts(CalloutLayerFrame f, List<CalloutAnnotationWrapper> activeUserCallouts, List<CalloutAnnotationWrapper> activeSeriesCallouts)
        {
            if (this.SeriesViewer != null)
            {
                // Recorded before the empty-viewport return, so later zoom measurements start from
                // this window even when nothing is placed.
                this._lastPrepareWindow = this.SeriesViewer.ActualWindowRect;
            }
            if (this.Viewport.IsEmpty)
            {
                return;
            }
            // Copied before the manager is used, so layers sharing the channel compare against
            // this prepare's viewport.
            this.CalloutsViewport = new Rect(this.Viewport.Left, this.Viewport.Top, this.Viewport.Width, this.Viewport.Height);
            if (this._collisionManager != null)
            {
                // Moving to a different non-null channel releases the manager and clears all
                // placed callouts. They are then re-added to whichever manager is found or built
                // next. With no channel set, the existing manager is kept.
                if (this.CollisionChannel != null)
                {
                    if (this.CollisionChannel != this._collisionManager.CollisionChannel)
                    {
                        this.DetachCollisionManager();
                    }
                }
            }

            if (this._collisionManager == null)
            {
                // Borrows the manager of another layer on the same channel, so the labels of both
                // layers are placed against each other. Only the LabelsMoved subscription is
                // added; the borrowed manager's channel and owner are left as they are.
                var theirCollisionManager = this.GetChannelManager();
                if (theirCollisionManager != null)
                {
                    this._collisionManager = theirCollisionManager;
                    this._collisionManager.LabelsMoved += new CollisionManagerLabelsMovedEventHandler(_collisionManager_LabelsMoved);
                }
                else
                {
                    Rect calloutsViewportSize = this.GetContentViewport(this.View);

                    // make sure positions that we allow are in sync w/ the allowed placements of the series on the x and y axis   
                    LabelCollisionPlacementPositions[] allowedPositions = new[] { LabelCollisionPlacementPositions.Top, LabelCollisionPlacementPositions.Right };
                    // Default placements are top and right. Left and bottom are used instead when
                    // the target series is vertical, or, with no target, when every non-annotation
                    // series in the viewer is vertical; an empty viewer keeps top and right. The
                    // user's AllowedPositions reach the manager separately as
                    // CachedAllowedPositions.
                    if (TargetSeries != null)
                    {
                        if (TargetSeries.IsVertical)
                        {
                            allowedPositions = new[] { LabelCollisionPlacementPositions.Left, LabelCollisionPlacementPositions.Bottom };
                        }
                    }
                    else
                    {
                        var allVertical = false;
                        if (this.SeriesViewer != null && this.SeriesViewer.Series.Count > 0)
                        {
                            allVertical = true;
                            foreach (var s in this.SeriesViewer.Series)
                            {
                                if (!s.IsAnnotationLayer && !s.IsVertical)
                                {
                                    allVertical = false;
                                }
                            }
                        }
                        if (allVertical)
                        {
                            allowedPositions = new[] { LabelCollisionPlacementPositions.Left, LabelCollisionPlacementPositions.Bottom };
                        }
                    }

                    // The manager receives the viewport's right and bottom edges and the rectangle
                    // itself. It also gets the layer's position padding, the resolved collision
                    // mode, the fixed annealing budget, the offsetting setting and the cached
                    // allowed positions.
                    this._collisionManager = new LabelCollisionManager(
                        this.Viewport.Right, this.Viewport.Bottom, this.Viewport,
                        this.CalloutView.GetExecutionContext(),
                        this.CalloutPositionPadding,
                        ResolveCollisionMode(),
                        allowedPositions,
                        this.ResolveAnnealingStepCount(),
                        this.ResolveAnnealingMilliseconds(),
                        this.IsCalloutOffsettingEnabled,
                        this.CachedAllowedPositions
                    );
                    // The channel and owner are set only when this layer creates a channel's
                    // manager. GetChannelManager in other layers finds it by reading this layer's
                    // _collisionManager.
                    if (CollisionChannel != null)
                    {
                        this._collisionManager.CollisionChannel = this.CollisionChannel;
                        this._collisionManager.Owner = this;
                    }

                    this._collisionManager.LabelsMoved += new CollisionManagerLabelsMovedEventHandler(_collisionManager_LabelsMoved);
                }
            }
            // After zooming in, a pass is forced only when the manager reports more than 2
            // collisions. Two or fewer existing collisions leave the current placement alone.
            if (this._zoomedIn)
            {
                this._zoomedIn = false;
                if (this._collisionManager.CollisionsCount > 2) this._needsCollision = true;
            }
            if (this._zoomedOut)
            {
                this._zoomedOut = false;
                // set 5 pixel threshold for zooming out to fix images ghosting until first mouse move/zoom
                if (this._zoomPixelChange > 5) this._needsCollision = true;
            }
            // Keeps the manager's bounds equal to the new viewport and forces a pass so labels are
            // placed again within it.
            if (this._viewportChanged)
            {
                this._viewportChanged = false;
                this._collisionManager.Resize(
                    this.Viewport.Right, this.Viewport.Bottom,
                    this.Viewport);
                this._needsCollision = true;
            }

            var addedCallouts = new HashSet<CalloutAnnotationWrapper>();
            var removedCallouts = new HashSet<CalloutAnnotationWrapper>();
            var toAdd = new List<CalloutAnnotationWrapper>();
            var toRemove = new List<CalloutAnnotationWrapper>();

            // Union of both active lists; any placed callout missing from it is removed below. A
            // wrapper present in both lists counts once.
            var activeCalloutSet = new HashSet<CalloutAnnotationWrapper>();
            for (int i = 0; i < activeUserCallouts.Count; i++)
            {
                activeCalloutSet.Add(activeUserCallouts[i]);
            }
            for (int i = 0; i < activeSeriesCallouts.Count; i++)
            {
                activeCalloutSet.Add(activeSeriesCallouts[i]);
            }
            {
                // next is saved before removal because removing the node detaches it from the
                // list. Each removed callout loses its property handler, its map entry and its
                // label in the collision manager, keeping all three in step.
                var prev = this._currentCallouts.First;
                for (; prev != null; )
                {
                    var next = prev.Next;
                    if (!activeCalloutSet.Contains(prev.Value))
                    {
                        toRemove.Add(prev.Value);
                        removedCallouts.Add(prev.Value);
                        prev.Value.Callout.PropertyChanged -= this.Callout_PropertyChanged;
                        this._currentCallouts.Remove(prev);
                        this._currentCalloutsMap.Remove(prev.Value);
                        this._collisionManager.RemoveLabel(prev.Value.Label);
                    }
                    prev = next;
                }
            }

            // Only callouts not yet placed are appended, subscribed and counted as needing
            // collision; placed ones keep their node and their label state. The series loop below
            // does the same in series order.
            for (int i = 0; i < activeUserCallouts.Count; i++)
            {
                if (!this._currentCalloutsMap.ContainsKey(activeUserCallouts[i]))
                {
                    this._currentCallouts.AddLast(activeUserCallouts[i]);
                    activeUserCallouts[i].Callout.PropertyChanged += this.Callout_PropertyChanged;
                    this._currentCalloutsMap.Add(activeUserCallouts[i], this._currentCallouts.Last);
                    toAdd.Add(activeUserCallouts[i]);
                    addedCallouts.Add(activeUserCallouts[i]);
                    this._needsCollision = true;
                }
            }
            for (int i = 0; i < activeSeriesCallouts.Count; i++)
            {
                if (!this._currentCalloutsMap.ContainsKey(activeSeriesCallouts[i]))
                {
                    this._currentCallouts.AddLast(activeSeriesCallouts[i]);
                    this._currentCalloutsMap.Add(activeSeriesCallouts[i], this._currentCallouts.Last);
                    activeSeriesCallouts[i].Callout.PropertyChanged += this.Callout_PropertyChanged;
                    toAdd.Add(activeSeriesCallouts[i]);
                    addedCallouts.Add(activeSeriesCallouts[i]);
                    this._needsCollision = true;
                }
            }

            // A new data source always forces one collision pass, even when no callout was added
            // or removed.
            if (this._dataSourceChanged)
            {
                this._dataSourceChanged = false;
                this._needsCollision = true;
            }

            // Callouts queued by Callout_PropertyChanged force a pass. The queue is emptied so the
            // same callouts can be queued again.
            if (this._repositionedCallouts.Count > 0)
            {
                this._needsCollision = true;
                this._repositionedCallouts.Clear();
                this._repositionedCalloutsSet.Clear();
            }

            {
                // Recomputes each placed callout's target box and passes it to the manager only
                // when it differs from the label's last box. A label with no box yet is new and is
                // added; others are moved. NaN coordinates are skipped before adding, so such a
                // label stays out of the manager until a later prepare yields a real position.
                var current = this._currentCallouts.First;
                for (; current != null; current = current.Next)
                {
                    var t = this.GetTargetBox(current.Value);
                    if (t == null) return;
                    if (!t.Equals(current.Value.Label.TargetBox))
                    {
                        var isNew = false;
                        if (current.Value.Label.TargetBox == null)
                        {
                            isNew = true;
                        }
                        var label = current.Value.Label;
                        label.TargetX = t.CenterX;
                        label.TargetY = t.CenterY;

                        if (double.IsNaN(label.TargetX) || double.IsNaN(label.TargetY))
                        {
                            continue;
                        }
                        label.TargetHalfWidth = t.HalfWidth;
                        label.TargetHalfHeight = t.HalfHeight;

                        // A label with no actual box is given an initial position before it is
                        // added or moved.
                        if (label.ActualLabelBox == null)
                        {
                            this._collisionManager.FindOptimisticPosition(label, false);
                        }
                        if (isNew)
                        {
                            this._collisionManager.AddLabel(label);
                        }
                        else
                        {
                            this._collisionManager.MoveTarget(label);
                        }
                    }
                }
            }

            // A pass starts only when one is needed and there is at least one label collision or
            // boundary collision. The | between the two tests is evaluated before the &&. Boundary
            // collisions that the manager reports as possibly resolvable make a pass needed on
            // their own.
            int cols = this._collisionManager.GetCurrentCollisionCount();
            bool hasBoundaryCollisions = this._collisionManager.HasBoundaryCollisions();
            if (hasBoundaryCollisions && this._collisionManager.BoundaryCollisionsHavePotentialResolution())
                this._needsCollision = true;
            if (this._needsCollision && cols != 0 | hasBoundaryCollisions)
            {
                this._needsCollision = false;
                this._currentColliding = int.MaxValue;
                // On a channel, the pass runs only if every CalloutLayer on that channel recorded
                // the same viewport as the shared manager. Otherwise pending work is cancelled and
                // the moved-label cache cleared. The need flag is already reset, so retrying takes
                // a new trigger.
                if (CollisionChannel != null)
                {
                    var anyChart = true;
                    for (int i2 = 0; i2 < this.SeriesViewer.Series.Count; i2++)
                    {
                        var s = this.SeriesViewer.Series[i2];
                        if (s.IsAnnotationLayer && s is CalloutLayer)
                        {
                            var cl = (CalloutLayer)s;
                            if (cl.CollisionChannel == this.CollisionChannel)
                            {
                                if (!(cl.CalloutsViewport.Equals(this._collisionManager.Viewport)))
                                {
                                    anyChart = false;
                                    break;
                                }
                            }
                        }
                    }

                    if (anyChart)
                    {
                        this._collisionManager.StartCollision();
                    }
                    else
                    {
                        this._collisionManager.Cancel();
                        this._collisionManager.ClearMovedLabelsCache();
                    }
                }
                else
                {
                    this._collisionManager.StartCollision();
                }
            }
            else
            {
                // With no pass, the cache of moved labels is cleared, so reports from earlier
                // passes are not reused.
                this._collisionManager.ClearMovedLabelsCache();
            }

            // One entry per placed callout, in placed order, at the same index in every list. The
            // label's top-left corner is its center minus its half size, and the target is stored
            // relative to that corner. Example: center (200, 100) and half size (40, 12) give
            // corner (160, 88), so a target at (150, 130) is stored as (−10, 42).
            LinkedListNode<CalloutAnnotationWrapper> linkedListNode = this._currentCallouts.First;
            bool ccros = this.IsCustomCalloutRenderStyleEnabled;
            for (; linkedListNode != null; linkedListNode = linkedListNode.Next)
            {
                CalloutAnnotationWrapper ca = linkedListNode.Value;
                CalloutAnnotation a = ca.Callout;
                Brush b = a.CachedBackground;
                Brush o = a.CachedOutline;
                Brush lb = a.CachedLeaderBrush;
                double pl = a.BackgroundPadding.Left, pt = a.BackgroundPadding.Top, pr = a.BackgroundPadding.Right, pb = a.BackgroundPadding.Bottom;
                double ccr = a.BackgroundCornerRadius;
                double s_t = a.CachedStrokeThickness;
                Brush tc = a.CachedForeground;
                string t = a.CachedText;
                object c = a.CachedContent;
                LabelCollisionInfo d = ca.Label;
                double relX = d.TargetX - (d.ActualCenterX - d.LabelHalfWidth);
                double relY = d.TargetY - (d.ActualCenterY - d.LabelHalfHeight);
                double CanvasX = d.ActualCenterX - d.LabelHalfWidth;
                double CanvasY = d.ActualCenterY - d.LabelHalfHeight;

                // The args are built whenever the flag is on, but only a subscribed handler
                // changes anything. It sees the placement picked by collision through
                // ActualPosition. The brushes, stroke thickness and text color it returns apply to
                // this frame only; the callout's cached values are not changed.
                if (ccros)
                {
                    var args = new CalloutRenderStyleUpdatingEventArgs();
                    args.Background = b;
                    args.Outline = o;
                    args.LeaderBrush = lb;
                    args.StrokeThickness = s_t;
                    args.TextColor = tc;
                    args.Item = c;
                    args.Series = a.CachedSeries;
                    args.ActualPosition = d.ActualPosition;
                    args.XValue = a.CachedXValue;
                    args.YValue = a.CachedYValue;
                    if (CalloutRenderStyleUpdating != null)
                    {
                        CalloutRenderStyleUpdating(this, args);
                        b = args.Background;
                        o = args.Outline;
                        lb = args.LeaderBrush;
                        s_t = args.StrokeThickness;
                        tc = args.TextColor;
                    }
                }
                // These appends must stay in the same order and count across all lists, because
                // UpdateAnnotations reads them by shared index.
                f.Callouts.Add(ca);
                f.CalloutBackgrounds.Add(b);
                f.CalloutOutlines.Add(o);
                f.CalloutLeaderBrushes.Add(lb);
                f.CalloutPaddingsLeft.Add(pl);
                f.CalloutPaddingsTop.Add(pt);
                f.CalloutPaddingsRight.Add(pr);
                f.CalloutPaddingsBottom.Add(pb);
                f.CalloutCornerRadius.Add(ccr);
                f.CalloutStrokeThicknesses.Add(s_t);
                f.CalloutTextColors.Add(tc);
                f.Contents.Add(t);
                f.Contexts.Add(c);
                f.TargetXPositions.Add(relX);
                f.TargetYPositions.Add(relY);
                f.LabelXPositions.Add(CanvasX);
                f.LabelYPositions.Add(CanvasY);
            }
        }

        /// <summary>
        /// Removes every placed label from the manager and unsubscribes from it, then drops the
        /// reference. When the manager is shared, it stays with the layer that created it. The
        /// placed callouts and pooled views are then cleared, so everything is re-added on the next
        /// prepare.
        /// </summary>
        private void DetachCollisionManager()
        {
            if (this._collisionManager != null)
            {
                var current = this._currentCallouts.First;
                for (; current != null; current = current.Next)
                {
                    var label = current.Value.Label;
                    if (label != null)
                    {
                        this._collisionManager.RemoveLabel(label);
                    }
                }
                this._collisionManager.LabelsMoved -= new CollisionManagerLabelsMovedEventHandler(_collisionManager_LabelsMoved);
                this._collisionManager = null;
            }
            this.ClearCallouts();
        }

        /// <summary>
        /// Finds another CalloutLayer in the same viewer with the same non-null channel and an
        /// existing manager; the first one in series order wins. A null channel on either side
        /// never matches.
        /// </summary>
        private LabelCollisionManager GetChannelManager()
        {
            if (this.SeriesViewer == null)
            {
                return null;
            }
            for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
            {
                var series = this.SeriesViewer.Series[i];
                if (series.IsAnnotationLayer && series is CalloutLayer)
                {
                    var cl = (CalloutLayer)series;
                    if (cl != this && cl.CollisionChannel != null && cl.CollisionChannel == this.CollisionChannel && cl._collisionManager != null)
                    {
                        return cl._collisionManager;
                    }
                }
            }
            return null;
        }

        private int ResolveAnnealingMilliseconds()
        {
            // Fixed time budget handed to a new collision manager; the layer exposes no setting
            // for it.
            return 20000;
        }

        private int ResolveAnnealingStepCount()
        {
            // Fixed step count handed to a new collision manager, likewise not configurable here.
            return 300;
        }

        private LabelCollisionManagerCollisionMode ResolveCollisionMode()
        {
            // Auto and any value not listed map to GreedyCenterOfMass, which is also the
            // registered default of CalloutCollisionMode.
            switch (this.CalloutCollisionMode)
            {
                case Controls.Charts.CalloutCollisionMode.Auto:
                    return LabelCollisionManagerCollisionMode.GreedyCenterOfMass;
                case Controls.Charts.CalloutCollisionMode.Greedy:
                    return LabelCollisionManagerCollisionMode.Greedy;
                case Controls.Charts.CalloutCollisionMode.GreedyCenterOfMass:
                    return LabelCollisionManagerCollisionMode.GreedyCenterOfMass;
                case Controls.Charts.CalloutCollisionMode.SimulatedAnnealing:
                    return LabelCollisionManagerCollisionMode.SimulatedAnnealing;
                default:
                    return LabelCollisionManagerCollisionMode.GreedyCenterOfMass;
            }
        }

        /// <summary>
        /// Progress report from the manager. It re-renders only when the collision count falls
        /// below the last rendered count, so reports that don't improve placement cause no render.
        /// Every layer subscribed to a shared manager applies this check separately.
        /// </summary>
        [Unowned]
        private void _collisionManager_LabelsMoved(List<LabelCollisionInfo> obj)
        {
            var collisions = this._collisionManager.GetCurrentCollisionCount();
            if (collisions < this._currentColliding)
            {
                this._currentColliding = collisions;
                this.RenderSeries(false);
            }
        }

        /// <summary>
        /// Computes a callout's target in viewport pixels. The series is the callout's own, else
        /// TargetSeries, else the first non-annotation series in the viewer. Null is returned with
        /// no series, or without a valid pair of horizontal or angular and vertical or radial axes.
        /// The box extends 3 pixels each way around the point.
        /// </summary>
        private QuadTreeBoundingBox GetTargetBox(CalloutAnnotationWrapper value)
        {
            var series = this.TargetSeries;
            if (value.Callout.CachedSeries != null)
            {
                series = value.Callout.CachedSeries;
            }

            if (series == null)
            {
                for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
                {
                    var s = this.SeriesViewer.Series[i];
                    if (!s.IsAnnotationLayer)
                    {
                        series = s;
                        break;
                    }
                }

            }
            if (series == null)
            {
                return null;
            }

            // Angular axes become x and radial axes become y, and either marks the series as
            // polar. Other vertical axes become y and the rest x; a later axis of the same kind
            // replaces an earlier one.
            Axis[] axes = series.GetAxes();
            double reference = series.GetReferenceValue();

            Axis xAxis = null, yAxis = null;
            bool hasPolar = false;
            for (int i = 0; i < axes.Length; i++)
            {
                if (axes[i].IsAngular)
                {
                    hasPolar = true;
                    xAxis = axes[i];
                }
                else if (axes[i].IsRadial)
                {
                    hasPolar = true;
                    yAxis = axes[i];
                }
                else if (axes[i].IsVertical)
                {
                    yAxis = axes[i];
                }
                else
                {
                    xAxis = axes[i];
                }
            }
            if (xAxis == null || yAxis == null)
            {
                return null;
            }

            if (!xAxis.IsValid() || !yAxis.IsValid())
            {
                return null;
            }

            // offset viewports to account for category
            double xOffsetViewport = 0;
            // For category axes in a non-default category mode, the series' offset value is added
            // to the scaled position. Financial and category series read it the same way on x; the
            // y offset applies only to category series.
            double yOffsetViewport = 0;
            if (xAxis.IsCategory && ((CategoryAxisBase)xAxis).CategoryMode != CategoryMode.Default)
            {
                if (series.IsFinancial)
                {
                    xOffsetViewport = ((IHasCategoryAxis)series).GetOffsetValue();
                }
                else if (series.IsCategory)
                {
                    xOffsetViewport = ((IHasCategoryAxis)series).GetOffsetValue();
                }
            }
            if (yAxis.IsCategory && ((CategoryAxisBase)yAxis).CategoryMode != CategoryMode.Default && series.IsCategory)
            {
                yOffsetViewport = ((IHasCategoryAxis)series).GetOffsetValue();
            }

            var windowRect = this.SeriesViewer.ActualWindowRect;

            // Both scalers use the viewer's actual window, each axis's own viewport, inversion and
            // effective viewport, and the series reference value.
            var scalerParams_XAxis = new ScalerParams(windowRect, xAxis.ViewportRect, xAxis.IsInverted, xAxis.GetCurrentEffectiveViewport());
            scalerParams_XAxis.ReferenceValue = reference;
            var scalerParams_YAxis = new ScalerParams(windowRect, yAxis.ViewportRect, yAxis.IsInverted, yAxis.GetCurrentEffectiveViewport());
            scalerParams_YAxis.ReferenceValue = reference;

            double x = 0f;
            double y = 0f;

            if (hasPolar)
            {
                // get y value 
                x = xAxis.GetScaledValue(ConvertToDouble(value.Callout.CachedXValue), scalerParams_XAxis) + xOffsetViewport;
                // get x value
                y = yAxis.GetScaledValue(ConvertToDouble(value.Callout.CachedYValue), scalerParams_YAxis) + yOffsetViewport;

                // The scaled x is used as an angle in radians and the scaled y as a radius around
                // the relative center (0.5, 0.5), then mapped through window and viewport.
                // Example: angle 0 and radius 0.25 give the relative point (0.75, 0.5) before
                // transforming.
                var radian = x;
                var radius = y;

                var lastPoint = new Point(0.5, 0.5);

                x = ViewportUtils.TransformXToViewport(lastPoint.X + radius * Math.Cos(radian), scalerParams_XAxis.WindowRect, scalerParams_XAxis.ViewportRect);
                y = ViewportUtils.TransformYToViewport(lastPoint.Y + radius * Math.Sin(radian), scalerParams_YAxis.WindowRect, scalerParams_YAxis.ViewportRect);
            }
            else
            {
                x = xAxis.GetScaledValue(ConvertToDouble(value.Callout.CachedXValue), scalerParams_XAxis) + xOffsetViewport;
                y = yAxis.GetScaledValue(ConvertToDouble(value.Callout.CachedYValue), scalerParams_YAxis) + yOffsetViewport;

            }

            return new QuadTreeBoundingBox()
            {
                CenterX = x,
                CenterY = y,
                HalfWidth = 3,
                HalfHeight = 3,
                Data = value.Callout
            };
        }

        private double ConvertToDouble(object x)
        {
            if (x is DateTime)
            {
                return ((DateTime)x).Ticks;
            }
            return Convert.ToDouble(x);
        }

        /// <summary>
        /// Keeps user callouts with non-empty text, dropping those that get no target box or whose
        /// target center lies outside the viewport; the edges count as inside. Collision info is
        /// created for a callout the first time it qualifies on text, even if its target is then
        /// out of view.
        /// </summary>
        private List<CalloutAnnotationWrapper> GetActiveUserCallouts()
        {
            List<CalloutAnnotationWrapper> result = new List<CalloutAnnotationWrapper>();

            for (int i = 0; i < this._userCallouts.Count; i++)
            {
                if (!string.IsNullOrEmpty(this._userCallouts[i].Callout.CachedText))
                {
                    // The size is measured once, when the collision info is first created, from
                    // the text and padding, and it is stored as half width and half height.
                    if (this._userCallouts[i].Label == null)
                    {
                        var info = new Infragistics.LabelCollisionInfo();
                        this._userCallouts[i].Label = info;
                        var labelSize = this.CalloutView.GetSizeForContent(ResolveContent(this._userCallouts[i]), this._userCallouts[i].Callout.BackgroundPadding);
                        info.LabelHalfHeight = labelSize.Height / 2;
                        info.LabelHalfWidth = labelSize.Width / 2;
                    }

                    var box = GetTargetBox(this._userCallouts[i]);
                    if (box != null)
                    {
                        if (!(box.CenterX < this.Viewport.Left) && !(box.CenterX > this.Viewport.Right) && !(box.CenterY < this.Viewport.Top) && !(box.CenterY > this.Viewport.Bottom))
                        {
                            result.Add(this._userCallouts[i]);
                        }
                    }
                }
            }

            return result;
        }

        private object ResolveContent(CalloutAnnotationWrapper calloutAnnotationWrapper)
        {
            // The measured content is the callout's cached text, not its Content object.
            return calloutAnnotationWrapper.Callout.CachedText;
        }

        /// <summary>
        /// An overridable checking for valid series.
        /// </summary>
        protected override bool IsSeriesValid(Series series)
        {
            // Adds a TargetSeriesName filter to the base checks. Fragments compare by their
            // resolved fragment name and other series by Name; with no name set, every series that
            // passes the base checks is accepted.
            if (!base.IsSeriesValid(series))
            {
                return false;
            }
            if (TargetSeriesName != null)
            {
                if (series.IsFragment)
                {
                    var fragmentName = series.ResolveFragmentName();
                    if (!TargetSeriesName.Equals(fragmentName))
                    {
                        return false;
                    }
                }
                else if (!TargetSeriesName.Equals(series.Name))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Called before launching the interactive layer content provider operation.
        /// </summary>
        /// <remarks>
        /// This method is called before the content provider launched to generate the ContentBrush, and can be used to set dirty flags
        /// on any visual-element based data structures.
        /// </remarks>
        protected internal override void OnBeforeContentRefresh()
        {
            base.OnBeforeContentRefresh();

            // Nothing happens unless content is dirty or an animation is running. User callouts
            // are rebuilt from the columns once per dirtying, and then the active frame is pushed
            // to the views.
            if (!this.ContentInfo.IsDirty && !this.AnimationActive())
            {
                return;
            }
            if (this._calloutsDirty)
            {
                this._calloutsDirty = false;
                this.EnsureCallouts();
            }

            if (this.AnimationActive())
            {
                this.UpdateAnnotations((CalloutLayerFrame)this.TransitionFrame, false);
                return;
            }
            this.UpdateAnnotations((CalloutLayerFrame)this.CurrentFrame, false);
        }

        /// <summary>
        /// Invalidates the callout content and recalculates the callout rendering.
        /// </summary>
        /// <remarks>
        /// Calling this function will clear the internal cache of callout contents and cause the CalloutLayer to recalculate and render callouts on top of the CalloutLayer.
        /// </remarks>
        public void InvalidateCalloutContent()
        {
            // Repeated calls before the next prepare cause a single render, because PrepareFrame
            // resets the flag.
            if (!this._mustInvalidateContent)
            {
                this._mustInvalidateContent = true;
                this.RenderSeries(true);
            }
        }

		/// <summary>
		/// Occurs when the content of a CalloutItem is being updated.
		/// </summary>
        public event CalloutContentUpdatingEventHandler CalloutContentUpdating;

		/// <summary>
		/// Occurs when the label of a CalloutItem is being updated.
		/// </summary>
        public event CalloutLabelUpdatingEventHandler CalloutLabelUpdating;

		/// <summary>
		/// Occurs when the series that the callout is getting it's data from changes.
		/// </summary>
        public event CalloutSeriesSelectingEventHandler CalloutSeriesSelecting;

        /// <summary>
        /// Finds or creates a callout for each visible point of interest and refreshes its values,
        /// text, content and visuals where needed. Callouts whose target lies in the viewport are
        /// added to the active list. A series that hides auto callouts, or reports no points, adds
        /// nothing.
        /// </summary>
        private void PrepareSeries(Series series, CalloutLayerFrame f, List<CalloutAnnotationWrapper> activeSeriesCallouts)
        {
            var updateAllContent = false;
            if (this._mustInvalidateContent)
            {
                updateAllContent = true;
            }
            if (!series.ShouldHideAutoCallouts)
            {
                if (series.GetVisiblePointsOfInterest(this._points, this.UseValueForAutoCalloutLabels, this.UseInterpolatedValueForAutoCalloutLabels, this.AutoCalloutLabelPrecision))
                {
                    var points = this._points;
                    for (int i = 0; i < this._points.Count; i++)
                    {
                        var item = points[i];
                        var sItem = item.DataContext != null ? item.DataContext.Item : null;
                        var YValue = sItem != null ? sItem : item.DataContext;

                        // A fresh wrapper carrying only this key probes _currentCalloutsMap. A
                        // match returns the placed wrapper, so its callout, label and position
                        // carry over between prepares.
                        var key = new CalloutKey(YValue, series);

                        var calloutWrapper = new CalloutAnnotationWrapper();
                        var crrCallout = new CalloutAnnotation();
                        calloutWrapper.Callout = crrCallout;
                        crrCallout.Key = key;
                        var hasUpdateData = false;

                        if (this._currentCalloutsMap.ContainsKey(calloutWrapper))
                        {
                            calloutWrapper = this._currentCalloutsMap[calloutWrapper].Value;
                            crrCallout = calloutWrapper.Callout;
                            hasUpdateData = updateAllContent;
                        }
                        else
                        {
                            hasUpdateData = true;
                        }
                        // Values are written only when their numeric form differs. Unchanged
                        // positions therefore raise no XValue or YValue change, which would
                        // otherwise queue the callout in Callout_PropertyChanged and force a
                        // collision pass.
                        var x = crrCallout.CachedXValue;
                        var y = crrCallout.CachedYValue;
                        if (this.ConvertToDouble(x) != this.ConvertToDouble(item.XValue))
                        {
                            crrCallout.XValue = item.XValue;
                        }
                        if (this.ConvertToDouble(y) != this.ConvertToDouble(item.YValue))
                        {
                            crrCallout.YValue = item.YValue;
                        }
                        crrCallout.Series = series;

                        var changedLabel = false;
                        if (item.Label != crrCallout.UnformattedText)
                        {
                            crrCallout.UnformattedText = item.Label;
                            changedLabel = true;
                        }

                        // Text and content are recomputed for new callouts, after
                        // InvalidateCalloutContent, or when the point's label changed; otherwise
                        // the cached text is kept.
                        if (hasUpdateData || changedLabel)
                        {
                            if (this.CalloutLabelUpdating != null)
                            {
                                var args = new CalloutLabelUpdatingEventArgs() { XValue = crrCallout.CachedXValue, YValue = crrCallout.CachedYValue, Item = sItem, Series = series, SeriesName = series.Name };
                                this.CalloutLabelUpdating(this, args);
                                if (args.Label != null && !object.Equals(args.Label, calloutWrapper.Callout.CachedText))
                                {
                                    calloutWrapper.Callout.Text = args.Label == null ? "" : args.Label.ToString();
                                }
                            }
                            else
                            {
                                var label = item.Label;
                                if (label != null)
                                {
                                    crrCallout.Text = label;
                                }
                            }
                        }
                        // A callout whose text is still null is skipped from here on and never
                        // becomes active.
                        if (crrCallout.CachedText != null)
                        {
                            if (hasUpdateData || changedLabel)
                            {
                                if (this.CalloutContentUpdating != null)
                                {
                                    var args = new CalloutContentUpdatingEventArgs() { XValue = crrCallout.CachedXValue, YValue = crrCallout.CachedYValue, Item = sItem, Content = YValue };
                                    this.CalloutContentUpdating(this, args);
                                    if (args.Content != null && args.Content != calloutWrapper.Callout.CachedContent)
                                    {
                                        calloutWrapper.Callout.Content = args.Content;
                                    }
                                }
                                else
                                {
                                    var content = YValue;
                                    if (content != null && content != calloutWrapper.Callout.CachedContent)
                                    {
                                        calloutWrapper.Callout.Content = content;
                                    }
                                }
                            }
                            // Visuals are refreshed only for new callouts or after an
                            // invalidation; a label change alone keeps the existing styling.
                            if (hasUpdateData)
                            {
                                this.UpdateCalloutVisuals(calloutWrapper);
                            }

                            if (calloutWrapper.Label == null)
                            {
                                var info = new Infragistics.LabelCollisionInfo();
                                calloutWrapper.Label = info;
                                var labelSize = this.CalloutView.GetSizeForContent(ResolveContent(calloutWrapper), calloutWrapper.Callout.BackgroundPadding);
                                info.LabelHalfHeight = labelSize.Height / 2;
                                info.LabelHalfWidth = labelSize.Width / 2;
                            }

                            // The target center is kept in TempTargetX and TempTargetY for the
                            // DedicatedLanes check in PrepareFrame.
                            var box = GetTargetBox(calloutWrapper);
                            if (box != null)
                            {
                                if (!(box.CenterX < this.Viewport.Left) && !(box.CenterX > this.Viewport.Right) && !(box.CenterY < this.Viewport.Top) && !(box.CenterY > this.Viewport.Bottom))
                                {
                                    calloutWrapper.TempTargetX = box.CenterX;
                                    calloutWrapper.TempTargetY = box.CenterY;
                                    activeSeriesCallouts.Add(calloutWrapper);
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Collision override
        /// <summary>
        /// Overridden. Returns whether the series provided contains the specified location.
        /// </summary>
        /// <param name="position">Position in coordinates relative to the chart.</param>
        /// <param name="isFinger">Indicates whether or not the hit-test type would be being done for a finger.</param>
        /// <remarks>
        /// Returns a <c>System.Boolean</c> value.
        /// </remarks>
        /// <returns>True or False</returns>
		public override bool TestHit(Point position, bool isFinger)
        {
            // Before any prepare has created a manager, nothing is hit.
            if (this._collisionManager == null)
            {
                return false;
            }
            var results = this._collisionManager.TestHit(position, isFinger);
            return results != null;
        }
        #endregion

        /// <exclude/>
        protected void UpdateAnnotations(CalloutLayerFrame frame, bool forceAxisUpdate)
        {
            // Syncs pooled callout views with the frame lists. It then releases pooled views whose
            // wrapper is not in this frame, including those skipped for NaN targets.
            int i = 0;
            var currentCallouts = new HashSet<CalloutAnnotationWrapper>();
            i = 0;
            for (; i < frame.Contents.Count; i++)
            {
                var callOut = (CalloutAnnotationWrapper)frame.Callouts[i];
                if (double.IsNaN(frame.TargetXPositions[i]) || double.IsNaN(frame.TargetYPositions[i]))
                {
                    continue;
                }
                var calloutView = this.CalloutView.CalloutPool[callOut];
                currentCallouts.Add(callOut);

                // Content is replaced, and the view measured again, only when it differs, so an
                // unchanged label costs no measurement.
                if (calloutView.Content != frame.Contents[i])
                {
                    calloutView.Content = frame.Contents[i];
                    calloutView.GetSize();
                }
                calloutView.CalloutStrokeThickness = frame.CalloutStrokeThicknesses[i];
                calloutView.CalloutBackground = frame.CalloutBackgrounds[i];
                calloutView.CalloutTextColor = frame.CalloutTextColors[i];
                // The outline shows only for a positive stroke thickness; zero, negative or NaN
                // thickness uses the transparent brush.
                calloutView.CalloutOutline = calloutView.CalloutStrokeThickness > 0 ? frame.CalloutOutlines[i] : this.View.GetTransparentBrush();
                calloutView.CalloutLeaderBrush = frame.CalloutLeaderBrushes[i];
                calloutView.CalloutPadding = new Thickness(frame.CalloutPaddingsLeft[i],
                    frame.CalloutPaddingsTop[i],
                    frame.CalloutPaddingsRight[i],
                    frame.CalloutPaddingsBottom[i]);
                calloutView.CalloutCornerRadius = frame.CalloutCornerRadius[i];
                // The origin is the smaller of the label corner and the absolute target on each
                // axis. Continuing the example: label x 160 with relative target −10 gives 150,
                // while y 88 with relative target 42 stays 88.
                this.CalloutView.SetCalloutPosition(calloutView,
                    Math.Min(frame.LabelXPositions[i], frame.LabelXPositions[i] + frame.TargetXPositions[i]),
                    Math.Min(frame.LabelYPositions[i], frame.LabelYPositions[i] + frame.TargetYPositions[i]));
                this.CalloutView.UpdateContext(calloutView, callOut, frame.Contexts[i]);
                // The target is passed in coordinates relative to the label's corner, as stored by
                // PrepareCallouts.
                calloutView.TargetPoint = new Point(frame.TargetXPositions[i], frame.TargetYPositions[i]);
            }

            var calloutsToRemove = new List<CalloutAnnotationWrapper>();
            foreach (var callOut in this.CalloutView.CalloutPool.ActiveKeys)
            {
                if (!currentCallouts.Contains(callOut))
                {
                    calloutsToRemove.Add(callOut);
                }
            }
            for (i = 0; i < calloutsToRemove.Count; i++)
            {
                this.CalloutView.CalloutPool.Remove(calloutsToRemove[i]);
            }
        }

        /// <summary>
        /// Renders the prepared frame by updating the callout visuals.
        /// </summary>
        /// <param name="frame">The frame to render.</param>
        /// <param name="view">The view that visualizes the rendered series.</param>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);
            // While an animation runs, the transition frame is shown with forceAxisUpdate true;
            // otherwise the current frame is shown.
            if (AnimationActive())
            {
                this.UpdateAnnotations((CalloutLayerFrame)this.TransitionFrame, true);
                return;
            }
            this.UpdateAnnotations((CalloutLayerFrame)this.CurrentFrame, false);
        }

        /// <exclude/>
        protected override bool RequiresPrepare()
        {
            // Every render goes through PrepareFrame, so callouts are collected and placed again
            // each time.
            return true;
        }

        /// <summary>
        /// Called when the value of a property has updated to a new value.
        /// </summary>
        /// <remarks>
        /// Any logic that needs to be called when properties are set on the series can occur here. Since this function
        /// can occur from any thread, extra care should be taken to ensure that logic here does not call and Silverlight or
        /// WPF functions that are not intended to work outside of the main UI thread.
        /// </remarks>
		/// <param name="sender">The object that triggered the change.</param>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <param name="oldValue">The value of the property before the change occurred.</param>
        /// <param name="newValue">The value of the property after the change occurred.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // Member path changes register new columns, whose column changes then dirty the
            // callouts. Style properties dirty the callouts directly, and an items source change
            // swaps all columns at once.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case CalloutLayer.TargetSeriesNamePropertyName:
                case CalloutLayer.TargetSeriesPropertyName:
                    this.RenderSeries(true);
                    break;
                case CalloutLayer.CollisionChannelPropertyName:
                case CalloutLayer.HighlightedValueLabelModePropertyName:
                    this.RenderSeries(true);
                    break;
                // The SeriesAnimating handler moves from the old viewer to the new one. Leaving a
                // viewer without joining another releases the collision manager and clears the
                // placed callouts.
                case SeriesViewerPropertyName:
                    if (oldValue != null)
                    {
                        ((SeriesViewer)oldValue).SeriesAnimating -= new SeriesAnimatingEventHandler(SeriesAnimating);
                    }
                    if (newValue != null)
                    {
                        ((SeriesViewer)newValue).SeriesAnimating += new SeriesAnimatingEventHandler(SeriesAnimating);
                    }
                    if (newValue == null)
                    {
                        this.DetachCollisionManager();
                    }
                    break;
                case CalloutLayer.AutoCalloutVisibilityModePropertyName:
                    // Resolved here so PrepareFrame reads the effective mode without resolving it
                    // each time.
                    this.ActualAutoCalloutVisibilityMode = this.ResolveCalloutVisibilityMode();
                    DirtyCallouts();
                    break;
                case CalloutLayer.AllowedPositionsPropertyName:
                    if (oldValue != null)
                    {
                        ((CalloutPlacementPositionsCollection)oldValue).CollectionChanged -= _allowedPositions_CollectionChanged;
                    }
                    if (newValue != null)
                    {
                        ((CalloutPlacementPositionsCollection)newValue).CollectionChanged += _allowedPositions_CollectionChanged;
                    }
                    CachedAllowedPositions = ToCachedAllowedPositions(AllowedPositions);
                    DirtyCallouts();
                    break;
                case CalloutLayer.CalloutTextColorPropertyName:
                case CalloutLayer.IsAutoCalloutBehaviorEnabledPropertyName:
                case CalloutLayer.IsCalloutOffsettingEnabledPropertyName:
                case CalloutLayer.CalloutBackgroundPropertyName:
                case CalloutLayer.CalloutOutlinePropertyName:
                case CalloutLayer.CalloutPaddingPropertyName:
                case CalloutLayer.CalloutLeaderBrushPropertyName:
                case CalloutLayer.UseInterpolatedValueForAutoCalloutLabelsPropertyName:
                case CalloutLayer.UseSeriesColorForOutlinePropertyName:
                case CalloutLayer.IsCustomCalloutStyleEnabledPropertyName:
                case CalloutLayer.IsCustomCalloutRenderStyleEnabledPropertyName:
                case CalloutLayer.CalloutStrokeThicknessPropertyName:
                    DirtyCallouts();
                    break;
                case CalloutLayer.LabelMemberPathPropertyName:
                    // Without an items source the path is only stored; the column is registered
                    // when a source arrives. The old column is deregistered before the new one
                    // replaces it.
                    if (this.FastItemsSource != null)
                    {
                        this.FastItemsSource.DeregisterColumn(this.LabelColumn);
                        this.LabelColumn = this.RegisterObjectColumn(this.LabelMemberPath);
                    }
                    break;
                case CalloutLayer.LabelColumnPropertyName:
                    DirtyCallouts();
                    break;
                case CalloutLayer.ContentMemberPathPropertyName:
                    if (this.FastItemsSource != null)
                    {
                        this.FastItemsSource.DeregisterColumn(this.ContentColumn);
                        this.ContentColumn = this.RegisterObjectColumn(this.ContentMemberPath);
                    }
                    break;
                case CalloutLayer.ContentColumnPropertyName:
                    DirtyCallouts();
                    break;
                case CalloutLayer.XMemberPathPropertyName:
                    if (this.FastItemsSource != null)
                    {
                        this.FastItemsSource.DeregisterColumn(this.XColumn);
                        // An empty X path leaves no column, so UpdateCallout uses the item index
                        // as x.
                        this.XColumn = !string.IsNullOrEmpty(this.XMemberPath) ? this.RegisterObjectColumn(this.XMemberPath) : null;
                    }
                    break;
                case CalloutLayer.XColumnPropertyName:
                    DirtyCallouts();
                    break;
                case CalloutLayer.YMemberPathPropertyName:
                    if (this.FastItemsSource != null)
                    {
                        this.FastItemsSource.DeregisterColumn(this.YColumn);
                        this.YColumn = this.RegisterObjectColumn(this.YMemberPath);
                    }
                    break;
                case CalloutLayer.YColumnPropertyName:
                    DirtyCallouts();
                    break;
                case CalloutLayer.KeyMemberPathPropertyName:
                    if (this.FastItemsSource != null)
                    {
                        this.FastItemsSource.DeregisterColumn(this.KeyColumn);
                        this.KeyColumn = this.RegisterObjectColumn(this.KeyMemberPath);
                    }
                    break;
                case CalloutLayer.KeyColumnPropertyName:
                    DirtyCallouts();
                    break;
                case FastItemsSourcePropertyName:
                    // Old columns are deregistered and user callouts discarded before registering
                    // on the new source. _dataSourceChanged then forces a collision pass on the
                    // next prepare.
                    this._dataSourceChanged = true;
                    if (oldValue is IFastItemsSource)
                    {
                        ((IFastItemsSource)oldValue).DeregisterColumn(this.LabelColumn);
                        ((IFastItemsSource)oldValue).DeregisterColumn(this.ContentColumn);
                        ((IFastItemsSource)oldValue).DeregisterColumn(this.XColumn);
                        ((IFastItemsSource)oldValue).DeregisterColumn(this.YColumn);
                        ((IFastItemsSource)oldValue).DeregisterColumn(this.KeyColumn);

                        this.LabelColumn = null;
                        this.ContentColumn = null;
                        this.XColumn = null;
                        this.YColumn = null;
                        this.KeyColumn = null;
                        this._userCallouts.Clear();
                    }
                    if (newValue is IFastItemsSource)
                    {
                        this.LabelColumn = this.RegisterObjectColumn(this.LabelMemberPath);
                        this.ContentColumn = this.RegisterObjectColumn(this.ContentMemberPath);
                        if (!string.IsNullOrEmpty(this.XMemberPath))
                        {
                            this.XColumn = this.RegisterObjectColumn(this.XMemberPath);
                        }
                        this.YColumn = this.RegisterObjectColumn(this.YMemberPath);
                        this.KeyColumn = this.RegisterObjectColumn(this.KeyMemberPath);
                    }
                    DirtyCallouts();
                    break;
            }
        }

        private AutoCalloutVisibilityMode ResolveCalloutVisibilityMode()
        {
            // Auto currently resolves to Normal, so DedicatedLanes never comes from Auto.
            if (this.AutoCalloutVisibilityMode == AutoCalloutVisibilityMode.Auto)
            {
                return AutoCalloutVisibilityMode.Normal;
            }
            return this.AutoCalloutVisibilityMode;
        }
        #endregion
        #endregion

        #region Methods
        [Weak]
        private void _allowedPositions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnAllowedPositionsChanged();
        }

        private void OnAllowedPositionsChanged()
        {
            CachedAllowedPositions = ToCachedAllowedPositions(AllowedPositions);
            DirtyCallouts();
        }

        private LabelCollisionPlacementPositions[] ToCachedAllowedPositions(CalloutPlacementPositionsCollection allowedPositions)
        {
            // Each entry is cast to the manager's placement enum in the same order; a null or
            // empty collection gives null, meaning no restriction.
            if (allowedPositions == null || allowedPositions.Count == 0)
                return null;
            LabelCollisionPlacementPositions[] result = new LabelCollisionPlacementPositions[allowedPositions.Count];
            for (int i = 0; i < allowedPositions.Count; i++)
            {
                result[i] = (LabelCollisionPlacementPositions)allowedPositions[i];
            }
            return result;
        }

        private void _callouts_CollectionResetting(object sender, EventArgs e)
        {
            _userCallouts.Clear();
            this.RenderSeries(false);
        }

        /// <exclude/>
        protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            // Keeps _userCallouts index-aligned with the source and refreshes the affected
            // entries. Example: inserting 2 items at position 3 inserts wrappers at 3 and 4 and
            // fills each, shifting later wrappers up by 2. Every change ends with a render.
            base.DataUpdatedOverride(action, position, count, propertyName);
            var seriesMap = GetSeriesMap();
            switch (action)
            {
                case FastItemsSourceEventAction.ItemUpdated:
                    UpdateCallout(position, seriesMap);
                    break;
                case FastItemsSourceEventAction.ItemsInserted:
                    for (int i = position; i < position + count; i++)
                    {
                        var crrCallout = new CalloutAnnotation();
                        var calloutWrapper = new CalloutAnnotationWrapper();
                        calloutWrapper.Callout = crrCallout;
                        calloutWrapper.Callout.Series = this.TargetSeries;
                        _userCallouts.Insert(i, calloutWrapper);
                        UpdateCallout(i, seriesMap);
                    }
                    break;
                case FastItemsSourceEventAction.ItemsRemoved:
                    // Only wrappers are dropped here. Placed ones are removed from the manager on
                    // the next prepare because they are no longer among the active callouts.
                    _userCallouts.RemoveRange(position, count);
                    break;
                case FastItemsSourceEventAction.ItemsReplaced:
                    for (int i = position; i < position + count; i++)
                    {
                        UpdateCallout(i, seriesMap);
                    }
                    break;
                case FastItemsSourceEventAction.Reset:
                    // Reset rebuilds every wrapper from scratch; the callouts of placed wrappers
                    // are adopted again in UpdateCallout.
                    _userCallouts.Clear();
                    for (int i = 0; i < this.FastItemsSource.Count; i++)
                    {
                        var crrCallout = new CalloutAnnotation();
                        var calloutWrapper = new CalloutAnnotationWrapper();
                        calloutWrapper.Callout = crrCallout;
                        calloutWrapper.Callout.Series = this.TargetSeries;
                        _userCallouts.Add(calloutWrapper);
                        UpdateCallout(i, seriesMap);
                    }
                    break;
            }

            this.RenderSeries(true);
        }

        #region Temp variables
        [Unowned]
        private void SeriesAnimating(Series s)
        {
            // Animations of annotation layers are ignored, so callout layers don't re-render each
            // other. Auto callouts follow the target series, or any series when no target is set,
            // as it animates.
            if (s.IsAnnotationLayer)
            {
                return;
            }
            if (s == this.TargetSeries || this.TargetSeries == null)
            {
                if (this.IsAutoCalloutBehaviorEnabled)
                {
                    this.RenderSeries(false);
                }
            }
        }

        private void DirtyCallouts()
        {
            // Coalesces changes: only the first change since the last rebuild requests a render.
            if (!this._calloutsDirty)
            {
                this._calloutsDirty = true;
                this.RenderSeries(false);
            }
        }
        private void ClearCallouts()
        {
            // Unsubscribes every placed callout and empties the view pool, list and map. Labels
            // are not removed from the manager here; DetachCollisionManager does that before
            // calling.
            foreach (var current in this._currentCallouts)
            {
                current.Callout.PropertyChanged -= this.Callout_PropertyChanged;
            }
            this.CalloutView.CalloutPool.Clear();
            this._currentCallouts.Clear();
            this._currentCalloutsMap.Clear();
        }

        private void EnsureCallouts()
        {
            // use the information in the column
            if (this.YColumn == null || this.LabelColumn == null)
            {
                // Without Y or label columns, only the placed callouts are restyled; this is how
                // style property changes reach auto callouts. With columns, _userCallouts is grown
                // to YColumn.Count and each entry is refreshed from its row.
                var current = this._currentCallouts.First;
                for (; current != null; current = current.Next)
                {
                    this.UpdateCalloutVisuals(current.Value);
                }
                return;
            }
            var seriesMap = this.GetSeriesMap();
            for (int i = 0; i < this.YColumn.Count; i++)
            {
                CalloutAnnotationWrapper currentCallout;
                if (this._userCallouts.Count <= i)
                {
                    var crrCallout = new CalloutAnnotation();
                    currentCallout = new CalloutAnnotationWrapper();
                    currentCallout.Callout = crrCallout;
                    currentCallout.Callout.Series = this.TargetSeries;
                    this._userCallouts.Add(currentCallout);
                }
                else
                {
                    currentCallout = this._userCallouts[i];
                }

                this.UpdateCallout(i, seriesMap);
            }
        }
        #endregion
        #endregion

        #region Dependency Properties
        /// <exclude/>
		public static readonly DependencyProperty LabelMemberPathProperty = DependencyProperty.Register(CalloutLayer.LabelMemberPathPropertyName, typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.LabelMemberPathPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
		public static readonly DependencyProperty XMemberPathProperty = DependencyProperty.Register(CalloutLayer.XMemberPathPropertyName, typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.XMemberPathPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
		public static readonly DependencyProperty YMemberPathProperty = DependencyProperty.Register(CalloutLayer.YMemberPathPropertyName, typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.YMemberPathPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
		public static readonly DependencyProperty KeyMemberPathProperty = DependencyProperty.Register(CalloutLayer.KeyMemberPathPropertyName, typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.KeyMemberPathPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
		public static readonly DependencyProperty IsCalloutOffsettingEnabledProperty = DependencyProperty.Register(CalloutLayer.IsCalloutOffsettingEnabledPropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(true, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.IsCalloutOffsettingEnabledPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
		public static readonly DependencyProperty ContentMemberPathProperty = DependencyProperty.Register(CalloutLayer.ContentMemberPathPropertyName, typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.ContentMemberPathPropertyName, e.OldValue, e.NewValue); }));
		/// <exclude/>
        public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue); }));
		/// <exclude/>
        public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CollisionChannelProperty = DependencyProperty.Register("CollisionChannel", typeof(string), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged("CollisionChannel", e.OldValue, e.NewValue); }));

        /// <exclude/>
        public static readonly DependencyProperty IsAutoCalloutBehaviorEnabledProperty = DependencyProperty.Register(CalloutLayer.IsAutoCalloutBehaviorEnabledPropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(false, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.IsAutoCalloutBehaviorEnabledPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty UseInterpolatedValueForAutoCalloutLabelsProperty = DependencyProperty.Register(CalloutLayer.UseInterpolatedValueForAutoCalloutLabelsPropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(false, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.UseInterpolatedValueForAutoCalloutLabelsPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty UseSeriesColorForOutlineProperty = DependencyProperty.Register(CalloutLayer.UseSeriesColorForOutlinePropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(false, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.UseSeriesColorForOutlinePropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty UseValueForAutoCalloutLabelsProperty = DependencyProperty.Register(CalloutLayer.UseValueForAutoCalloutLabelsPropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(true, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.UseValueForAutoCalloutLabelsPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty HighlightedValueLabelModeProperty = DependencyProperty.Register(CalloutLayer.HighlightedValueLabelModePropertyName, typeof(HighlightedValueLabelMode), typeof(CalloutLayer), new PropertyMetadata(HighlightedValueLabelMode.Auto, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.HighlightedValueLabelModePropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutVisibilityModeProperty = DependencyProperty.Register(CalloutLayer.AutoCalloutVisibilityModePropertyName, typeof(AutoCalloutVisibilityMode), typeof(CalloutLayer), new PropertyMetadata(AutoCalloutVisibilityMode.Auto, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.AutoCalloutVisibilityModePropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutCornerRadiusProperty = DependencyProperty.Register(CalloutLayer.CalloutCornerRadiusPropertyName, typeof(double), typeof(CalloutLayer), new PropertyMetadata(Double.NaN, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutCornerRadiusPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty IsCustomCalloutStyleEnabledProperty = DependencyProperty.Register(CalloutLayer.IsCustomCalloutStyleEnabledPropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(false, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.IsCustomCalloutStyleEnabledPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty IsCustomCalloutRenderStyleEnabledProperty = DependencyProperty.Register(CalloutLayer.IsCustomCalloutRenderStyleEnabledPropertyName, typeof(bool), typeof(CalloutLayer), new PropertyMetadata(false, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.IsCustomCalloutRenderStyleEnabledPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty AutoCalloutLabelPrecisionProperty = DependencyProperty.Register(CalloutLayer.AutoCalloutLabelPrecisionPropertyName, typeof(int), typeof(CalloutLayer), new PropertyMetadata(5, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.AutoCalloutLabelPrecisionPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutTextColorProperty = DependencyProperty.Register(CalloutLayer.CalloutTextColorPropertyName, typeof(Brush), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutTextColorPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutBackgroundProperty = DependencyProperty.Register(CalloutLayer.CalloutBackgroundPropertyName, typeof(Brush), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutBackgroundPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutInterpolatedValuePrecisionProperty = DependencyProperty.Register(CalloutLayer.CalloutInterpolatedValuePrecisionPropertyName, typeof(int), typeof(CalloutLayer), new PropertyMetadata(-1, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutInterpolatedValuePrecisionPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutOutlineProperty = DependencyProperty.Register(CalloutLayer.CalloutOutlinePropertyName, typeof(Brush), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutOutlinePropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutLeaderBrushProperty = DependencyProperty.Register(CalloutLayer.CalloutLeaderBrushPropertyName, typeof(Brush), typeof(CalloutLayer), new PropertyMetadata(null, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutLeaderBrushPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutPaddingProperty = DependencyProperty.Register(CalloutLayer.CalloutPaddingPropertyName, typeof(Thickness), typeof(CalloutLayer), new PropertyMetadata(new Thickness(Double.NaN, Double.NaN, Double.NaN, Double.NaN), (sender, e) => { (sender as CalloutLayer).RaisePropertyChanged(CalloutLayer.CalloutPaddingPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutCollisionModeProperty = DependencyProperty.Register(CalloutLayer.CalloutCollisionModePropertyName, typeof(CalloutCollisionMode), typeof(CalloutLayer), new PropertyMetadata(CalloutCollisionMode.GreedyCenterOfMass, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutCollisionModePropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutPositionPaddingProperty = DependencyProperty.Register(CalloutLayer.CalloutPositionPaddingPropertyName, typeof(double), typeof(CalloutLayer), new PropertyMetadata(10.0, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutPositionPaddingPropertyName, e.OldValue, e.NewValue); }));
        /// <exclude/>
        public static readonly DependencyProperty CalloutStrokeThicknessProperty = DependencyProperty.Register(CalloutLayer.CalloutStrokeThicknessPropertyName, typeof(double), typeof(CalloutLayer), new PropertyMetadata(Double.NaN, (sender, e) => { ((CalloutLayer)sender).RaisePropertyChanged(CalloutLayer.CalloutStrokeThicknessPropertyName, e.OldValue, e.NewValue); }));

        #endregion
    }
}
