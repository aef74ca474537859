using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics;
using System.Windows;
using System.Windows.Shapes;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides functionality for a base class for shape series types.
    /// </summary>
    [TSImportModule("igniteui-core/InvalidOperationException", "InvalidOperationException")]
    [HybridJavaSuppressWidget]
    public abstract class ShapeSeriesBase : Infragistics.Controls.Charts.Series
    {
		// BEGIN Property Metadata

        #region Property Metadata

		#region Fields

        private double[] _xValues;
        private double[] _yValues;

        /// <summary>
        /// The render manager used to apply styling to the shapes.
        /// </summary>
        protected ShapeSeriesRenderManager RenderManager;

        private double _resolution;
        private double[] _boundsLeft;
        private double[] _boundsTop;
        private double[] _boundsRight;
        private double[] _boundsBottom;

		#endregion // Fields

		#region IsCustomShapeStyleAllowed

        /// <summary>
        /// The name of the <see cref="IsCustomShapeStyleAllowed"/> property.
        /// </summary>
        protected internal const string IsCustomShapeStyleAllowedPropertyName = "IsCustomShapeStyleAllowed";

        /// <summary>
		/// Identifies the <see cref="IsCustomShapeStyleAllowed"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="IsCustomShapeStyleAllowed"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty IsCustomShapeStyleAllowedProperty = System.Windows.DependencyProperty.Register(IsCustomShapeStyleAllowedPropertyName, typeof(System.Boolean), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata((System.Boolean)false, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e){ ((ShapeSeriesBase)sender).RaisePropertyChanged(ShapeSeriesBase.IsCustomShapeStyleAllowedPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // IsCustomShapeStyleAllowed

		#region IsCustomShapeMarkerStyleAllowed

        /// <summary>
        /// The name of the <see cref="IsCustomShapeMarkerStyleAllowed"/> property.
        /// </summary>
        protected internal const string IsCustomShapeMarkerStyleAllowedPropertyName = "IsCustomShapeMarkerStyleAllowed";

        /// <summary>
		/// Identifies the <see cref="IsCustomShapeMarkerStyleAllowed"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="IsCustomShapeMarkerStyleAllowed"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty IsCustomShapeMarkerStyleAllowedProperty = System.Windows.DependencyProperty.Register(IsCustomShapeMarkerStyleAllowedPropertyName, typeof(System.Boolean), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata((System.Boolean)false, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e){ ((ShapeSeriesBase)sender).RaisePropertyChanged(ShapeSeriesBase.IsCustomShapeMarkerStyleAllowedPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // IsCustomShapeMarkerStyleAllowed

		#region ActualItemSearchMode field

        internal const string ActualItemSearchModePropertyName = "ActualItemSearchMode";
        private ShapeItemSearchMode _actualItemSearchMode = ShapeItemSearchMode.ClosestBoundingBox;

		#endregion // ActualItemSearchMode field

		#region ItemSearchMode

        internal const string ItemSearchModePropertyName = "ItemSearchMode";

        /// <summary>
		/// Identifies the <see cref="ItemSearchMode"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="ItemSearchMode"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ItemSearchModeProperty = DependencyProperty.Register("ItemSearchMode", typeof(ShapeItemSearchMode), typeof(ShapeSeriesBase), new PropertyMetadata(ShapeItemSearchMode.Auto, new PropertyChangedCallback(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ShapeSeriesBase)sender).RaisePropertyChanged(ItemSearchModePropertyName, e.OldValue, e.NewValue); })));

		#endregion // ItemSearchMode

		#region ItemSearchThreshold

        internal const string ItemSearchThresholdPropertyName = "ItemSearchThreshold";

        /// <summary>
		/// Identifies the <see cref="ItemSearchThreshold"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="ItemSearchThreshold"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ItemSearchThresholdProperty = DependencyProperty.Register("ItemSearchThreshold", typeof(int), typeof(ShapeSeriesBase), new PropertyMetadata(10000, new PropertyChangedCallback(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ShapeSeriesBase)sender).RaisePropertyChanged(ItemSearchThresholdPropertyName, e.OldValue, e.NewValue); })));

		#endregion // ItemSearchThreshold

		#region ItemSearchPointsThreshold

        internal const string ItemSearchPointsThresholdPropertyName = "ItemSearchPointsThreshold";

        /// <summary>
		/// Identifies the <see cref="ItemSearchPointsThreshold"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="ItemSearchPointsThreshold"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly DependencyProperty ItemSearchPointsThresholdProperty = DependencyProperty.Register("ItemSearchPointsThreshold", typeof(int), typeof(ShapeSeriesBase), new PropertyMetadata(10000, new PropertyChangedCallback(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ShapeSeriesBase)sender).RaisePropertyChanged(ItemSearchPointsThresholdPropertyName, e.OldValue, e.NewValue); })));

		#endregion // ItemSearchPointsThreshold

		#region ShapeMemberPath

        /// <summary>
        /// The name of the <see cref="ShapeMemberPath"/> property.
        /// </summary>
        public const string ShapeMemberPathPropertyName = "ShapeMemberPath";

        /// <summary>
		/// Identifies the <see cref="ShapeMemberPath"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="ShapeMemberPath"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty ShapeMemberPathProperty = System.Windows.DependencyProperty.Register(ShapeMemberPathPropertyName, typeof(System.String), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata(null, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e){ (sender as Infragistics.Controls.Charts.ShapeSeriesBase).RaisePropertyChanged(Infragistics.Controls.Charts.ShapeSeriesBase.ShapeMemberPathPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // ShapeMemberPath

		#region HighlightedShapeMemberPath

        internal const string HighlightedShapeMemberPathPropertyName = "HighlightedShapeMemberPath";

        /// <summary>
		/// Identifies the <see cref="HighlightedShapeMemberPath"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="HighlightedShapeMemberPath"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty HighlightedShapeMemberPathProperty = System.Windows.DependencyProperty.Register(HighlightedShapeMemberPathPropertyName, typeof(System.String), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata(null, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e){ ((ShapeSeriesBase)sender).RaisePropertyChanged(ShapeSeriesBase.HighlightedShapeMemberPathPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // HighlightedShapeMemberPath

		#region ShapeColumn

        private const System.String ShapeColumnPropertyName = "ShapeColumn";
		private Infragistics.IFastItemColumn<object> _ShapeColumn;

		#endregion // ShapeColumn

		#region XAxis

        internal const string XAxisPropertyName = "XAxis";
        private NumericXAxis _xAxis;

        /// <summary>
		/// Identifies the <see cref="XAxis"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="XAxis"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty XAxisProperty = System.Windows.DependencyProperty.Register(XAxisPropertyName, typeof(Infragistics.Controls.Charts.NumericXAxis), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata(null, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e){ (sender as Infragistics.Controls.Charts.ShapeSeriesBase).RaisePropertyChanged(Infragistics.Controls.Charts.ShapeSeriesBase.XAxisPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // XAxis

		#region YAxis

        internal const string YAxisPropertyName = "YAxis";
        private NumericYAxis _yAxis;

        /// <summary>
		/// Identifies the <see cref="YAxis"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="YAxis"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty YAxisProperty = System.Windows.DependencyProperty.Register(YAxisPropertyName, typeof(Infragistics.Controls.Charts.NumericYAxis), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata(null, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e){ (sender as Infragistics.Controls.Charts.ShapeSeriesBase).RaisePropertyChanged(Infragistics.Controls.Charts.ShapeSeriesBase.YAxisPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // YAxis

		#region ShapeFilterResolution

        /// <summary>
        /// The name of the <see cref="ShapeFilterResolution"/> property.
        /// </summary>
        public const string ShapeFilterResolutionPropertyName = "ShapeFilterResolution";

        /// <summary>
		/// Identifies the <see cref="ShapeFilterResolution"/> dependency property.
		/// </summary>
		/// <value>
		/// The identifier for the <see cref="ShapeFilterResolution"/> dependency property.
		/// </value>
		/// <remarks>
		/// <para class="body"> 
		/// Use the static read-only dependency property identifier fields when calling 
        ///     methods on the WPF <see cref="T:System.Windows.DependencyObject"/> as this will
        ///     provide better performance and reduce the likelihood of spelling errors.
		/// </para>
		/// </remarks>
		public static readonly System.Windows.DependencyProperty ShapeFilterResolutionProperty = System.Windows.DependencyProperty.Register(ShapeFilterResolutionPropertyName, typeof(System.Double), typeof(ShapeSeriesBase), new System.Windows.PropertyMetadata(2.0, new System.Windows.PropertyChangedCallback(delegate(DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e){ ((ShapeSeriesBase)sender).RaisePropertyChanged(ShapeSeriesBase.ShapeFilterResolutionPropertyName, e.OldValue, e.NewValue); } )));

		#endregion // ShapeFilterResolution

		#region ShapeFilterResolutionCached

        internal double ShapeFilterResolutionCached { get; set; }

		#endregion // ShapeFilterResolutionCached

		#region ClipRect

        internal System.Windows.Rect ClipRect;

		#endregion // ClipRect

        #endregion // Property Metadata

		// END Property Metadata


		// BEGIN Constructors

        #region Constructors

		#region ctor

		/// <summary>
        /// Initializes a new instance of the ShapeSeriesBase class.
		/// </summary>
        public ShapeSeriesBase() : base()
        {
            this.RenderManager = new ShapeSeriesRenderManager();
            this.ShapeFilterResolutionCached = this.ShapeFilterResolution;
            this.ClipRect = System.Windows.Rect.Empty;
        }

		#endregion // ctor

        #endregion // Constructors

		// END Constructors


		// BEGIN Members

        #region Members

		#region 5.7.11 shipped members

		#region ClearAxes

        /// <summary>
        /// Invoked when all the axes are to be cleared from the series.
        /// </summary>
        protected internal override void ClearAxes()
        {
            base.ClearAxes();
            this.XAxis = null;
            this.YAxis = null;
        }

        #endregion // ClearAxes

        #region GetAxes

        /// <summary>
        /// Returns a list of axes associated with this series.
        /// </summary>
        /// <returns></returns>
        public override Axis[] GetAxes()
        {
            return new Axis[] { this.XAxis, this.YAxis };
        }

        #endregion // GetAxes

        #region GetItemValue

		/// <summary>
        /// Retrieves the value of the series at a certain member path for a data item.
		/// </summary>
		/// <param name="item">The data item to be examined.</param>
		/// <param name="memberPathName">The name of the member path that is being resolved.</param>
		/// <returns>The value of the member path representation of the data item.</returns>
		public override object GetItemValue(object item, string memberPathName)
		{
			switch(ResolveMemberPath(memberPathName)) 
			{
				case ShapeMemberPathPropertyName: return GetItemValueByMemberPath(item, memberPathName, ShapeMemberPath);
				default: return null;
			}
		}

        #endregion // GetItemValue

        #region GetMemberPathValue

		/// <summary>
        /// Retrieves the member path value for the given member path name.
		/// </summary>
		/// <param name="memberPathName">The name of the <see cref="MemberPath"/> that is being resolved.</param>
		/// <returns>The source property path for a member path.</returns>
		public override string GetMemberPathValue(string memberPathName)
		{
			switch(ResolveMemberPath(memberPathName)) 
			{
				case ShapeMemberPathPropertyName: return this.ShapeMemberPath;
				default: return base.GetMemberPathValue(memberPathName);
			}
		}

        #endregion // GetMemberPathValue

        #region IsCustomShapeStyleAllowed

        /// <summary>
        /// Indicates whether custom style is allowed, i.e. whether the series should raise AssigningShapeStyle event.
        /// </summary>
        /// <remarks>
        /// This property is only used when neither highlighting nor selection is enabled.
        /// </remarks>
        [WidgetDefaultBoolean(false)]
        public bool IsCustomShapeStyleAllowed
        {
            get
            {
                return (bool)this.GetValue(ShapeSeriesBase.IsCustomShapeStyleAllowedProperty);
            }
            set
            {
                this.SetValue(ShapeSeriesBase.IsCustomShapeStyleAllowedProperty, value);
            }
        }

        #endregion // IsCustomShapeStyleAllowed

        #region IsCustomShapeMarkerStyleAllowed

        /// <summary>
        /// Indicates whether custom style is allowed, i.e. whether the series should raise AssigningShapeMarkerStyle event.
        /// </summary>
        /// <remarks>
        /// This property is only used when neither highlighting nor selection is enabled.
        /// </remarks>
        [WidgetDefaultBoolean(false)]
        public bool IsCustomShapeMarkerStyleAllowed
        {
            get
            {
                return (bool)this.GetValue(ShapeSeriesBase.IsCustomShapeMarkerStyleAllowedProperty);
            }
            set
            {
                this.SetValue(ShapeSeriesBase.IsCustomShapeMarkerStyleAllowedProperty, value);
            }
        }

        #endregion // IsCustomShapeMarkerStyleAllowed

        #region ActualIsCustomShapeStyleAllowed

        /// <summary>
        /// The actual value of the <see cref="IsCustomShapeStyleAllowed"/> property.
        /// </summary>
        protected bool ActualIsCustomShapeStyleAllowed { get; set; }

        #endregion // ActualIsCustomShapeStyleAllowed

        #region ActualIsCustomShapeMarkerStyleAllowed

        /// <summary>
        /// The actual value of the <see cref="IsCustomShapeMarkerStyleAllowed"/> property.
        /// </summary>
        protected bool ActualIsCustomShapeMarkerStyleAllowed { get; set; }

        #endregion // ActualIsCustomShapeMarkerStyleAllowed

        #region IsHighlightingSupported

        /// <summary>
        /// Gets whether the series supports highlighting
        /// </summary>
        protected override bool IsHighlightingSupported { get { return true; } }

        #endregion // IsHighlightingSupported

        #region PrevHighlightingInfo

        private HighlightingInfo PrevHighlightingInfo
        {
            get;
            set;
        }

        #endregion // PrevHighlightingInfo

        #region PrevMarkerHighlightingInfo

        private HighlightingInfo PrevMarkerHighlightingInfo
        {
            get;
            set;
        }

        #endregion // PrevMarkerHighlightingInfo
        
        #region HasIndividualElements

        /// <summary>
        /// Gets whether the series has individual elements (e.g. points) that can be individually highlighted.
        /// </summary>
        protected internal override bool HasIndividualElements
        {
            get
            {
                return true;
            }
        }

        #endregion // HasIndividualElements
        
        #region GetSpecificHighlightingInfo

        /// <summary>
        /// Gets the HighlightingInfo for elements at a position in world coordinates.
        /// </summary>
        /// <param name="world">The position in world coordinates</param>
        /// <param name="prevValue">The previous HighlightingInfo returned by the same method.
        ///     If the new value being created is identical to the previous one, then implementations should 
        ///     return the original instance rather than allocating a new one.
        /// </param>
        /// <returns>
        ///     A HighlightingInfo object.
        /// </returns>
        protected virtual HighlightingInfo GetSpecificHighlightingInfo(object item, Point world, HighlightingInfo prevValue)
        {
            Point pt = this.FromWorldPosition(world);
            FrameworkElement shape = this.ShapeSeriesView.GetHitShape(pt, false);
            int index = -1;
            if (shape == null)
            {
                if (item != null)
                {
                    index = this.FastItemsSource.IndexOf(item);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (shape.DataContext != null)
                {
					index = ((DataContext)shape.DataContext).CachedIndex;
                }
            }
            if (index == -1)
            {
                return null;
            }
            HighlightingInfo ret = new HighlightingInfo();
            ret.Context = this;
            ret.StartIndex = index;
            ret.EndIndex = index;
            ret.IsFullRange = false;

            if (prevValue != null && prevValue.StartIndex == ret.StartIndex &&
                prevValue.EndIndex == ret.EndIndex)
            {
                return prevValue;
            }

            return ret;
        }

        #endregion // GetSpecificHighlightingInfo


        #region GetSpecificMarkerHighlightingInfo

        /// <summary>
        /// Gets the HighlightingInfo for markers at a position in world coordinates.
        /// </summary>
        /// <param name="world">The position in world coordinates</param>
        /// <param name="prevValue">The previous HighlightingInfo returned by the same method.
        ///     If the new value being created is identical to the previous one, then implementations should 
        ///     return the original instance rather than allocating a new one.
        /// </param>
        /// <returns>
        ///     A HighlightingInfo object.
        /// </returns>
        protected HighlightingInfo GetSpecificMarkerHighlightingInfo(object item, Point world, HighlightingInfo prevValue)
        {
            Point pt = this.FromWorldPosition(world);
            Marker marker = this.ShapeSeriesView.GetHitMarker(pt);

            int index = -1;

            if (marker == null)
            {
                if (item != null)
                {
                    index = this.FastItemsSource.IndexOf(item);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                index = marker.CurrentIndex;
            }
            if (index == -1)
            {
                return null;
            }
            HighlightingInfo ret = new HighlightingInfo();
            ret.Context = this;
            ret.StartIndex = index;
            ret.EndIndex = index;
            ret.IsFullRange = false;
            ret.IsMarker = true;

            if (prevValue != null && prevValue.StartIndex == ret.StartIndex &&
                prevValue.EndIndex == ret.EndIndex)
            {
                return prevValue;
            }

            return ret;
        }

        #endregion // GetSpecificMarkerHighlightingInfo


        #region ActualItemSearchMode

        /// <summary>
        /// Gets the item search mode actually used by the series.
        /// </summary>
        public ShapeItemSearchMode ActualItemSearchMode
        {
            get
            {
                return this._actualItemSearchMode;
            }
            private set
            {
                ShapeItemSearchMode oldValue = this._actualItemSearchMode;
                _actualItemSearchMode = value;

                if (oldValue != _actualItemSearchMode)
                {
                    RaisePropertyChanged(ActualItemSearchModePropertyName, oldValue, _actualItemSearchMode);
                }
            }
        }

        #endregion  // ActualItemSearchMode


        #region GetResolvedItemSearchMode

        /// <summary>
        /// Returns the item search mode given what setting the author has.
        /// </summary>
        /// <returns></returns>
        protected virtual ShapeItemSearchMode GetResolvedItemSearchMode()
        {
            ShapeItemSearchMode mode = this.ItemSearchMode;

            if (mode != ShapeItemSearchMode.Auto)
            {
                return mode;
            }
            else
            {
                return ShapeItemSearchMode.ClosestBoundingBox;
            }
        }

        #endregion


        #region ItemSearchMode

        /// <summary>
        /// Gets or sets the search mode used for finding items using <see cref="GetExactItemIndex"/> or <see cref="GetItem"/>.
        /// </summary>
        [WidgetDefaultString("auto")]
        public ShapeItemSearchMode ItemSearchMode
        {
            get
            {
                return (ShapeItemSearchMode)this.GetValue(ShapeSeriesBase.ItemSearchModeProperty);
            }
            set
            {
                this.SetValue(ShapeSeriesBase.ItemSearchModeProperty, value);
            }
        }
        #endregion // ItemSearchMode

        #region ItemSearchThreshold

        /// <summary>
        /// Gets or sets the number above which there will not be a search done for items.
        /// </summary>

        [WidgetDefaultNumber(10000)]
        public int ItemSearchThreshold
        {
            get
            {
                return (int)this.GetValue(ShapeSeriesBase.ItemSearchThresholdProperty);
            }
            set
            {
                this.SetValue(ShapeSeriesBase.ItemSearchThresholdProperty, value);

            }
        }
        #endregion // ItemSearchThreshold

        #region ItemSearchPointsThreshold

        /// <summary>
        /// Gets or sets the number above which there will not be a search done for items, if the search mode is <see cref="SeriesItemSearchMode.ClosestPointOnItem"/>.
        /// </summary>
        [WidgetDefaultNumber(10000)]
        public int ItemSearchPointsThreshold
        {
            get
            {
                return (int)this.GetValue(ShapeSeriesBase.ItemSearchPointsThresholdProperty);
            }
            set
            {
                this.SetValue(ShapeSeriesBase.ItemSearchPointsThresholdProperty, value);

            }
        }
        #endregion // ItemSearchPointsThreshold

        #region GetExactItemIndex

        /// <summary>
        /// Gets the exact item index for the given world coordinates.
        /// </summary>
        /// <returns>The index of the item at the given point.</returns>
        public override double GetExactItemIndex(Point world)
        {
            switch (this.ActualItemSearchMode)
            {
                case ShapeItemSearchMode.ClosestBoundingBox:
                return this.GetExactItemIndexForClosestBoundingBox(world).Item1;
                case ShapeItemSearchMode.ClosestShape:
                return this.GetExactItemIndexForClosestShape(world);
                case ShapeItemSearchMode.ClosestPointOnClosestShape:
                return this.GetExactItemIndexForClosestShape(world);
                default:
                return -1;
            }
        }

        #region ClosestBoundingBox mode

        #region GetExactItemIndexForClosestBoundingBox

        /// <summary>
        /// Gets the exact item index for the given world coordinates.
        /// </summary>
        /// <returns>The index of the item at the given point.</returns>
        protected virtual Tuple<double, Point> GetExactItemIndexForClosestBoundingBox(Point world)
        {

            Point pt = this.FromWorldPosition(world);

            var retPoint = new Point(double.NaN, double.NaN);

            var shapeHitRegions = this.ShapeSeriesView.ShapeHitRegions;
            if (shapeHitRegions == null)
            {
                return new Tuple<double, Point>(-1, retPoint);
            }

            ShapeHitRegion hitShape = this.ShapeSeriesView.GetHitRegion(pt, false, !this.AreShapesClosed);
            if (hitShape != null)
            {
                 retPoint = RectUtil.GetCenter(hitShape.Bounds);
                 return new Tuple<double, Point>(hitShape.Index, retPoint);
            }

            if (this.FastItemsSource == null || this.XAxis == null || this.YAxis == null || this.BoundsColumn == null)
            {
                return new Tuple<double, Point>(-1, retPoint);
            }

            if (this.FastItemsSource.Count > this.ItemSearchThreshold)
            {
                return new Tuple<double, Point>(-1, retPoint);
            }

            double minDistance = double.MaxValue;
            int closestIndex = -1;

            for (int i = 0; i < shapeHitRegions.Count; i++)
            {
                double distanceSquared = RectUtil.GetDistanceSquared(shapeHitRegions[i].Bounds, pt);
                if (distanceSquared < minDistance)
                {
                    minDistance = distanceSquared;
                    closestIndex = shapeHitRegions[i].Index;
                    retPoint = RectUtil.GetCenter(shapeHitRegions[i].Bounds);
                }
            }

            return new Tuple<double, Point>(closestIndex, retPoint);
        }
        private Tuple<int, Point, Point> GetClosestShape(Point world)
        {
            Point pt_screen = FromWorldPosition(world);
            Point retPoint2 = new Point(double.NaN, double.NaN);
            if (this.FastItemsSource == null || this.XAxis == null || this.YAxis == null || this.BoundsColumn == null)
            {
                return new Tuple<int, Point, Point>(-1, retPoint2, retPoint2);
            }
            if (this.FastItemsSource.Count > this.ItemSearchThreshold)
            {
                return new Tuple<int, Point, Point>(-1, retPoint2, retPoint2);
            }

            double minDistance = double.MaxValue;
            var shapeHitRegions = this.ShapeSeriesView.ShapeHitRegions;
            if (shapeHitRegions == null)
            {
                return new Tuple<int, Point, Point>(-1, retPoint2, retPoint2);
            }
            ShapeHitRegion hitShape = this.ShapeSeriesView.GetHitRegion(pt_screen, false, !this.AreShapesClosed);
            if (hitShape != null)
            {
                Point retPoint = RectUtil.GetCenter(hitShape.Bounds);
                Tuple<double, Point> distanceSquared = DistanceSquaredToPolygon(pt_screen, hitShape.Points, this.AreShapesClosed);
                return new Tuple<int, Point, Point>(hitShape.Index, distanceSquared.Item2, retPoint);
            }

            for (int i = 0; i < shapeHitRegions.Count; i++)
            {
                Rect bounds = shapeHitRegions[i].Bounds;
                double boundsdX = RectUtil.GetDistanceSquared(bounds, pt_screen);
                double upperBoundOfDistanceToShape = (bounds.Width * bounds.Width) + (bounds.Height * bounds.Height) + boundsdX;
                if (upperBoundOfDistanceToShape <= minDistance)
                {
                    minDistance = upperBoundOfDistanceToShape;
                }
            }


            double closestTrueDistanceFound = double.MaxValue;
            int closestIndex = -1;
            Point closestPoint2 = new Point(double.NaN, double.NaN);
            for (int i = 0; i < shapeHitRegions.Count; i++)
            {
                if (RectUtil.GetDistanceSquared(shapeHitRegions[i].Bounds, pt_screen) < minDistance)
                {


                    Tuple<double, Point> distanceSquared = DistanceSquaredToPolygon(pt_screen, shapeHitRegions[i].Points, this.AreShapesClosed);

                    if (distanceSquared.Item1 < closestTrueDistanceFound)
                    {
                        closestTrueDistanceFound = distanceSquared.Item1;
                        closestPoint2 = distanceSquared.Item2;
                        closestIndex = i;
                    }
                }
            }

            if (closestIndex >= 0)
            {
                Point retPoint = RectUtil.GetCenter(shapeHitRegions[closestIndex].Bounds);
                return new Tuple<int, Point, Point>(shapeHitRegions[closestIndex].Index, closestPoint2, retPoint);
            }

            return new Tuple<int, Point, Point>(-1, closestPoint2, closestPoint2);
        }
        protected virtual bool AreShapesClosed
        {
            get
            {
                return true;
            }
        }
        private Tuple<double, Point> DistanceSquaredToPolygon(Point pos, List<Point> points, bool isClosed)
        {
            var endPoint = new Point(double.NaN, double.NaN);
            double distanceSquared = double.MaxValue;
            Point closedPoint2 = new Point(double.NaN, double.NaN);
            bool distanceCalculated = false;
            int lineSegmentIndex = -1;
            for (int i = 0; i < points.Count; i++)
            {
                Point point = points[i];

                if (i >= 1)
                {
                    double cd = GeometryUtil.DistSquaredToLineSegment(pos, endPoint, point);
                    if (cd < distanceSquared)
                    {
                        distanceSquared = cd;
                        distanceCalculated = true;
                        lineSegmentIndex = i;
                    }
                }
                endPoint = point;
            }
            if (isClosed)
            {
                Point startPoint = points[0];
                double ed = GeometryUtil.DistSquaredToLineSegment(pos, endPoint, startPoint);
                if (ed < distanceSquared)
                {
                    distanceSquared = ed;
                    double ea = GeometryUtil.ProjectPointToLineSegment(pos, endPoint, startPoint);
                    closedPoint2 = new Point(
                        endPoint.X + (startPoint.X - endPoint.X) * ea,
                        endPoint.Y + (startPoint.Y - endPoint.Y) * ea
                    );
                    return new Tuple<double, Point>(distanceSquared, closedPoint2);
                }
            }

            if (distanceCalculated)
            {
                Point startPoint = points[lineSegmentIndex - 1];
                Point endPoint2 = points[lineSegmentIndex];
                double ed = GeometryUtil.ProjectPointToLineSegment(pos, startPoint, endPoint2);
                closedPoint2 = new Point(
                    startPoint.X + (endPoint2.X - startPoint.X) * ed,
                    startPoint.Y + (endPoint2.Y - startPoint.Y) * ed
                );
            }
            return new Tuple<double, Point>(distanceSquared, closedPoint2);
        }


        #endregion // GetExactItemIndexForClosestBoundingBox

        #endregion // ClosestBoundingBox mode

        #region ClosestShape mode


        #region GetExactItemIndexForClosestShape

        /// <summary>
        /// Gets the exact item index for the given world coordinates.
        /// </summary>
        /// <returns>The index of the item at the given point.</returns>
        protected virtual double GetExactItemIndexForClosestShape(Point world)
        {
            return GetClosestShape(world).Item1;
        }


        #endregion // GetExactItemIndexForClosestShape

        #endregion // Closest Shape mode

        #endregion // GetExactItemIndex

        #region GetSeriesValuePosition

        /// <summary>
        /// Gets the value position this series has at a certain position in world coordinates.
        /// </summary>
        /// <param name="world">The position in world coordinates.</param>
        /// <param name="useInterpolation">Whether to use interpolation.</param>
        /// <param name="skipUnknowns">Whether to skip Unknowns.</param>
        /// <returns>
        /// A Point ValuePosition for the series at the given world position.
        /// </returns>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            if (this.XAxis == null || this.YAxis == null || this.BoundsColumn == null)
            {
                return new Point(double.NaN, double.NaN);
            }

            switch (this.ActualItemSearchMode)
            {
                case ShapeItemSearchMode.ClosestBoundingBox:
                return this.GetExactItemIndexForClosestBoundingBox(world).Item2;
                case ShapeItemSearchMode.ClosestShape:
                return this.GetClosestShape(world).Item3;
                case ShapeItemSearchMode.ClosestPointOnClosestShape:
                return this.GetClosestShape(world).Item2;
                default:
                return new Point(double.NaN, double.NaN);
            }
        }

        #endregion // GetSeriesValuePosition

        #region GetItem

        /// <summary>
        /// Gets the data item the series has (if any) at a certain position in world coordinates.
        /// </summary>
        /// <param name="world">The position in world coordinates.</param>
        public override object GetItem(Point world)
        {
            int index = GetItemIndex(world);

            if (this.FastItemsSource != null && index >= 0 && index < this.FastItemsSource.Count)
            {
                return this.FastItemsSource[index];
            }
            return null;
        }

        #endregion // GetItem

        #region GetFullSeriesInfo


        /// <summary>
        /// Gets the HighlightingInfo for the entire series.
        /// </summary>
        /// <param name="item">The item associated with the position (might be null).</param>
        /// <param name="world">The position in world coordinates.</param>
        /// <param name="prevValue">The previous HighlightingInfo returned by the same method.
        ///     If the new value being created is identical to the previous one, then implementations should 
        ///     return the original instance rather than allocating a new one.
        /// </param>
        /// <returns>
        ///     A HighlightingInfo object.
        /// </returns>
        protected HighlightingInfo GetFullSeriesInfo(object item, Point world, HighlightingInfo prevValue)
        {
            HighlightingInfo ret = new HighlightingInfo();
            ret.Context = this;
            ret.StartIndex = 0;
            ret.EndIndex = this.FastItemsSource.Count - 1;
            ret.IsFullRange = true;

            if (prevValue != null && prevValue.StartIndex == ret.StartIndex &&
                prevValue.EndIndex == ret.EndIndex)
            {
                return prevValue;
            }

            return ret;
        }

        #endregion // GetFullSeriesInfo


        #region GetHighlightingInfo

        /// <summary>
        /// Gets the HighlightingInfo for the item and world position given.
        /// </summary>
        /// <param name="item">The item associated with the position (might be null).</param>
        /// <param name="world">The position in world coordinates.</param>
        /// <param name="forceFullRange">Whether to force the range to be full even if some series might support less than full series highlighting</param>
        /// <returns></returns>
        protected internal override HighlightingInfo GetHighlightingInfo(object item, Point world, bool forceFullRange)
        {
            HighlightingInfo ret;
            if (this.HasIndividualElements && this.IsSpecificHighlightingMode(this.ActualHighlightingMode) && forceFullRange == false)
            {
                ret = this.GetSpecificHighlightingInfo(item, world, this.PrevHighlightingInfo);
                this.PrevHighlightingInfo = ret;
                return ret;
            }

            HighlightingInfo ret2 = this.GetFullSeriesInfo(item, world, this.PrevHighlightingInfo);
            this.PrevHighlightingInfo = ret2;
            return ret2;

        }
        #endregion // GetHighlightingInfo

        #region GetMarkerHighlightingInfo

        /// <summary>
        /// Gets the HighlightingInfo for the marker associated with the item and world position given.
        /// </summary>
        /// <param name="item">The item associated with the position (might be null).</param>
        /// <param name="world">The position in world coordinates.</param>
        /// <param name="forceFullRange">Whether to force the range to be full even if some series might support less than full series highlighting</param>
        /// <returns></returns>
        protected internal override HighlightingInfo GetMarkerHighlightingInfo(object item, Point world, bool forceFullRange)
        {
            HighlightingInfo ret;
            if (this.IsSpecificHighlightingMode(this.ActualHighlightingMode) && forceFullRange == false)
            {
                ret = this.GetSpecificMarkerHighlightingInfo(item, world, this.PrevMarkerHighlightingInfo);
                this.PrevMarkerHighlightingInfo = ret;
                return ret;
            }

            HighlightingInfo ret2 = this.GetFullSeriesInfo(item, world, this.PrevMarkerHighlightingInfo);
            ret2.IsMarker = true;
            this.PrevMarkerHighlightingInfo = ret2;
            return ret2;

        }
        #endregion // GetMarkerHighlightingInfo

        #region AssigningShapeStyle

		#region Internal RequestAssigningShapeStyle event

		[WidgetHighFrequencyEvent()]
        /// <summary>
        /// Occurs when the series is about to style a item.
        /// </summary>
        public event AssigningShapeStyleEventHandler AssigningShapeStyle;

		#endregion // Internal RequestAssigningShapeStyle event

        #endregion // AssigningShapeStyle

        #region AssigningShapeMarkerStyle

		#region Internal RequestAssigningShapeMarkerStyle event

		[WidgetHighFrequencyEvent()]
        /// <summary>
        /// Occurs when the series is about to style a shape's marker.
        /// </summary>
        public event AssigningShapeMarkerStyleEventHandler AssigningShapeMarkerStyle;

        #endregion // Internal RequestAssigningShapeMarkerStyle event

        #endregion // AssigningShapeMarkerStyle

        #region ShouldOverrideShapeStyle

        /// <summary>
        /// Gets whether the style needs to be overridden.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldOverrideShapeStyle()
        {
            return this.AssigningShapeStyle != null && this.ActualIsCustomShapeStyleAllowed || (this.ActualHighlightingMode != SeriesHighlightingMode.None || this.ActualSelectionMode != SeriesSelectionMode.None || this.ActualFocusMode != SeriesSelectionMode.None);
        }

        #endregion // ShouldOverrideSTyle

        #region ShouldOverrideMarkerStyle

        /// <summary>
        /// Gets whether the style needs to be overridden.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldOverrideMarkerStyle()
        {
            return this.AssigningShapeMarkerStyle != null &&  this.ActualIsCustomShapeMarkerStyleAllowed || (this.ActualHighlightingMode != SeriesHighlightingMode.None || this.ActualSelectionMode != SeriesSelectionMode.None || this.ActualFocusMode != SeriesSelectionMode.None);
        }

        #endregion // ShouldOverrideMarkerStyle

        #region ShapeMemberPath

		/// <summary>
        /// Returns or sets the shape member path.
		/// </summary>
		/// <p class="body">The value of the shape member path. This is a path relative to a series data item reference of a series type that displays shapes.</p>
		public System.String ShapeMemberPath
		{
			get
			{
		        return (System.String)this.GetValue(ShapeSeriesBase.ShapeMemberPathProperty);
			}
			set
			{
				this.SetValue(ShapeSeriesBase.ShapeMemberPathProperty, value);
			}
		}

		#endregion // ShapeMemberPath

        #region HighlightedShapeMemberPath

		/// <summary>
        /// Gets or sets the member path used for accessing the data item member that is used for defining the shape to use for highlighting.
		/// </summary>
		/// <p class="note"><b>Note:</b> the series should have a data source and a name for a member path must be provided it has an active highlighting mode setting as resolved by <see cref="SeriesViewer.ResolvedHighlightingMode"/> property. If the resolved highlighting mode is "none" then it isn't necessary to provide a value for highlight member path or data source.</p>
        [WidgetDefaultString("null")]

        [XamTwoWayPropertyAttribute(true)]

		public System.String HighlightedShapeMemberPath
		{
			get
			{
		        return (System.String)this.GetValue(ShapeSeriesBase.HighlightedShapeMemberPathProperty);
			}
			set
			{
				this.SetValue(ShapeSeriesBase.HighlightedShapeMemberPathProperty, value);
			}
		}

		#endregion // HighlightedShapeMemberPath

        #region ResolveHighlightedValuesValid

		/// <summary>
 		/// Verifies whether the highlight values can be resolved by the series.
 		/// </summary>
 		/// <returns><c>true</c> if the highlight values can be resolved by the series, otherwise <c>false</c>.</returns>
		protected override bool ResolveHighlightedValuesValid()
		{
            return this.HighlightedItemsSource != null || this.HighlightedShapeMemberPath != null;
		}

        #endregion // ResolveHighlightedValuesValid

        #region GetHighlightedValueLayerPropertyOverlaysOverride

		/// <summary>
 		/// Returns a list of overlays of properties that should be used for highlighting.
 		/// </summary>
 		/// <returns>A list of overlays of properties that should be used for highlighting.</returns>
		protected override System.Collections.Generic.List<SeriesLayerPropertyOverlay> GetHighlightedValueLayerPropertyOverlaysOverride()
		{
            List<SeriesLayerPropertyOverlay> baseList = base.GetHighlightedValueLayerPropertyOverlaysOverride();
            SeriesLayerPropertyOverlay shapeOverlay = new SeriesLayerPropertyOverlay()
            {
                PropertyName = ShapeSeriesBase.ShapeMemberPathPropertyName,
                IsAlwaysApplied = true,
                CurrentValuePropertyName = "HighlightedShapeMemberPath",
                IsInternalProperty = true
            };
            shapeOverlay.ValueResolving += new SeriesLayerPropertyOverlayValueResolvingEventHandler(HighlightedShapeMemberPath_ValueResolving);
            baseList.Add(shapeOverlay);
            SeriesLayerPropertyOverlay sourceBrushOverlay = new SeriesLayerPropertyOverlay()
            {
                IsSourceOverlay = true,
                PropertyName = BrushPropertyName,
                IsAlwaysApplied = true,
                CurrentValuePropertyName = ActualBrushPropertyName,
                IsInternalProperty = true
            };
            sourceBrushOverlay.ValueResolving += new SeriesLayerPropertyOverlayValueResolvingEventHandler(SeriesLayerPropertyOverlay_ValueResolving);
            baseList.Add(sourceBrushOverlay);
            SeriesLayerPropertyOverlay sourceOutlineOverlay = new SeriesLayerPropertyOverlay()
            {
                IsSourceOverlay = true,
                PropertyName = OutlinePropertyName,
                IsAlwaysApplied = true,
                CurrentValuePropertyName = ActualOutlinePropertyName,
                IsInternalProperty = true
            };
            sourceOutlineOverlay.ValueResolving += new SeriesLayerPropertyOverlayValueResolvingEventHandler(SeriesLayerPropertyOverlay_ValueResolving);
            baseList.Add(sourceOutlineOverlay);
     
            return baseList;
		}

        #endregion // GetHighlightedValueLayerPropertyOverlaysOverride

		#region HighlightedShapeMemberPath_ValueResolving

        [Weak()]
		private void HighlightedShapeMemberPath_ValueResolving(object sender, SeriesLayerPropertyOverlayValueResolvingEventArgs e)
		{
            if (this.HighlightedShapeMemberPath != null)
            {
                e.Value = this.HighlightedShapeMemberPath;
            }
            else
            {
                e.Value = this.ShapeMemberPath;
            }
		}
		
		#endregion // HighlightedShapeMemberPath_ValueResolving

        #region ShapeColumn

		protected internal Infragistics.IFastItemColumn<object> ShapeColumn
        {
            get
            {
                return this._ShapeColumn;
            }
			private set
			{
				if (!object.ReferenceEquals(this.ShapeColumn, value))
				{
					object oldValue = this.ShapeColumn;
					this._ShapeColumn = value;
					this.RaisePropertyChanged(ShapeSeriesBase.ShapeColumnPropertyName, oldValue, this.ShapeColumn);
				}
			}
        }

		#endregion // ShapeColumn

        #region XAxis

		/// <summary>
        /// The actual horizontal axis used by the series if there are any, otherwise null.
		/// </summary>
        /// <remarks>This is a read-only dependency property.</remarks>
		[WFSuppressWidgetMember()]
		[JsonAPITreatAsRef()]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		public Infragistics.Controls.Charts.NumericXAxis XAxis
		{
			get
			{
		        return (Infragistics.Controls.Charts.NumericXAxis)this.GetValue(ShapeSeriesBase.XAxisProperty);
			}
			set
			{
				this.SetValue(ShapeSeriesBase.XAxisProperty, value);
			}
		}

		#endregion // XAxis

		#region YAxis

		/// <summary>
        /// The actual vertical axis used by the series if there are any, otherwise null.
		/// </summary>
        /// <remarks>This is a read-only dependency property.</remarks>
		[WFSuppressWidgetMember()]
		[JsonAPITreatAsRef()]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		public Infragistics.Controls.Charts.NumericYAxis YAxis
		{
			get
			{
		        return (Infragistics.Controls.Charts.NumericYAxis)this.GetValue(ShapeSeriesBase.YAxisProperty);
			}
			set
			{
				this.SetValue(ShapeSeriesBase.YAxisProperty, value);
			}
		}

		#endregion // YAxis

        #region RegisterObjectColumn

		/// <summary>
 		/// Creates a generic column based on the runtime System.Type of the data item.  
		/// Called internally by the WPF Toolkit framework when one of its ItemsSource properties is set.  
		/// The normal implementation will introspect on the type of the item (if any exist in the source) and 
		/// look up a column creator based on the supplied memberPath. If this method fails to determine what type of 
		/// column to register, it will register a column of <see cref="System.Object"/> instead.
 		/// </summary>
 		/// <returns>
 		/// An instance of <see cref="Infragistics.IFastItemsSource"/>[System.Object].
 		/// </returns>
		/// <param name="memberPath">
 		/// The relative path from the associated <see cref="ListSource"/> item to the property value that is to be mapped to the X axis.For X-Axis values, this would refer to properties of series data items.
		/// 
 		/// </param>
 		/// 
		protected override Infragistics.IFastItemColumn<object> RegisterObjectColumn(System.String memberPath)
		{
			return base.RegisterObjectColumn(memberPath);
		}

        #endregion // RegisterObjectColumn

        #region PropertyUpdatedOverride

		/// <summary>
		/// Allows inheriting controls to respond to changes in dependency properties.
		/// </summary>
		/// <param name="sender">
 		/// The dependency object for which the property has changed.
		/// </param>
		/// <param name="propertyName">
 		/// The name of the property that changed.
		/// </param>
		/// <param name="oldValue">
 		/// The original value of the property.
		/// </param>
		/// <param name="newValue">
 		/// The new value of the property.
		/// </param>
		protected override void PropertyUpdatedOverride(System.Object sender, System.String propertyName, System.Object oldValue, System.Object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case ShapeSeriesBase.ItemSearchModePropertyName:
                    this.ActualItemSearchMode = this.GetResolvedItemSearchMode();
					break;

				case Series.FastItemsSourcePropertyName:
					{
                        IFastItemsSource oldFIS = oldValue as IFastItemsSource;

						if (oldFIS != null)
						{
							oldFIS.DeregisterColumn(this.ShapeColumn);
					        this.ShapeColumn = null;
                        }

                        if (newValue is IFastItemsSource)
                        {
					        this.ShapeColumn = this.RegisterObjectColumn(this.ShapeMemberPath);
                        }

						bool xUpdated = this.XAxis != null && !this.XAxis.UpdateRange();
						bool yUpdated = this.YAxis != null && !this.YAxis.UpdateRange();

						if (xUpdated || yUpdated)
						{
							this.RenderSeries(this.ShouldAnimateOnDataSourceSwap && oldValue != null);
							break;
						}
					}
					break;

				case ShapeSeriesBase.ShapeMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn(this.ShapeColumn);
						this.ShapeColumn = this.RegisterObjectColumn(this.ShapeMemberPath);
					}
					break;

				case ShapeSeriesBase.ShapeColumnPropertyName:
                    {
                        this.ResetBoundsColumn();

                        bool xUpdated = this.XAxis != null && !this.XAxis.UpdateRange();
						bool yUpdated = this.YAxis != null && !this.YAxis.UpdateRange();

						if (xUpdated || yUpdated)
						{
							this.RenderSeries(this.ShouldAnimateOnDataSourceSwap && this.DuringDataSwap);
						}

                        this.NotifyThumbnailAppearanceChanged();
					}
					break;

				case ShapeSeriesBase.XAxisPropertyName:
				case ShapeSeriesBase.YAxisPropertyName:
					{
						this._xAxis = this.XAxis;
						this._yAxis = this.YAxis;
						Axis oldAxis = (Infragistics.Controls.Charts.Axis)oldValue;
						Axis newAxis = (Infragistics.Controls.Charts.Axis)newValue;

						this.UnInitializeAxis(oldAxis);
						this.InitializeAxis(newAxis);

						// If the RenderSeries() isn't done inside the Axis_RenderingChanged
						// Handler, go ahead and draw now.
						if (
							(newAxis != null && !newAxis.UpdateRange()) ||
							(newAxis == null && oldAxis != null))
						{
							this.RenderSeries(false);
						}

						this.NotifyThumbnailAppearanceChanged();
					}
					break;

				case Series.ActualResolutionPropertyName:
					this._resolution = this.ActualResolution;
                    this.NotifyThumbnailAppearanceChanged();
					break;

				case Series.ActualBrushPropertyName:
					this.RenderSeries(false);
					break;

				case ShapeSeriesBase.ShapeFilterResolutionPropertyName:
                    this.ShapeFilterResolutionCached = this.ShapeFilterResolution;
					this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
					break;

                case Series.ActualThicknessPropertyName:
					this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                    break;

                case ShapeSeriesBase.IsCustomShapeStyleAllowedPropertyName:
                    this.ActualIsCustomShapeStyleAllowed = this.ResolveIsCustomShapeStyleAllowed();
                    this.RenderSeries(false);
                    break;

                case ShapeSeriesBase.IsCustomShapeMarkerStyleAllowedPropertyName:
                    this.ActualIsCustomShapeMarkerStyleAllowed = this.ResolveIsCustomShapeMarkerStyleAllowed();
                    this.RenderSeries(false);
                    break;
			}
		}

        #endregion // PropertyUpdatedOverride

        #region ResolveIsCustomShapeStyleAllowed

        /// <summary>
        /// Resolves the <see cref="IsCustomShapeStyleAllowed"/> property
        /// </summary>
        protected virtual bool ResolveIsCustomShapeStyleAllowed()
        {
            return this.IsCustomShapeStyleAllowed;
        }

        #endregion

        #region ResolveIsCustomShapeMarkerStyleAllowed

        /// <summary>
        /// Resolves the <see cref="IsCustomShapeMarkerStyleAllowed"/> property
        /// </summary>
        protected virtual bool ResolveIsCustomShapeMarkerStyleAllowed()
        {
            return this.IsCustomShapeMarkerStyleAllowed;
        }

        #endregion

        #region CanUseAsYAxis

		/// <summary>
        /// Determines whether this series can use an axis as its YAxis.
		/// </summary>
		/// <param name="axis">The axis to determine whether it can be used as a YAxis.</param>
		/// <returns>true if the axis can be used.</returns>
        [XamSuppressWidgetMember()]
        [UwpSuppressWidgetMember()]
		[WFSuppressWidgetMember()]
		public bool CanUseAsYAxis(System.Object axis)
		{
			if (axis is NumericYAxis)
			{
				return true;
			}

			return false;
		}

		#endregion // CanUseAsYAxis

        #region CanUseAsXAxis

		/// <summary>
        /// Determines whether this series can use an axis as its XAxis.
		/// </summary>
		/// <param name="axis">The axis to determine whether it can be used as a XAxis.</param>
		/// <returns>true if the axis can be used.</returns>
        [XamSuppressWidgetMember()]
        [UwpSuppressWidgetMember()]
		[WFSuppressWidgetMember()]
		public bool CanUseAsXAxis(System.Object axis)
		{
			if (axis is NumericXAxis)
			{
				return true;
			}

			return false;
		}

        #endregion // CanUseAsXAxis

        #region BoundsColumns

        protected internal List<Rect> BoundsColumn { get; set; }

        private void ResetBoundsColumn()
        {
            this.BoundsColumn = null;
            if (this.ShapeColumn == null)
            {
                return;
            }
            this.BoundsColumn = new List<Rect>(this.ShapeColumn.Count);
            for (int i = 0; i < this.ShapeColumn.Count; i++)
            {
                this.BoundsColumn.Add(this.GetBounds(this.ShapeColumn[i]));
            }
        }

        private Rect GetBounds(object dataItem)
        {
            if (dataItem is IEnumerable<IEnumerable<Point>>)
            {
                return PointCollectionUtil.GetBounds((IEnumerable<IEnumerable<System.Windows.Point>>)dataItem);
            }
            if (dataItem is IEnumerable<Point>)
            {
                return PointCollectionUtil.GetBounds((IEnumerable<Point>)dataItem);
            }
            return Rect.Empty;
        }

        #endregion // BoundsColumns

        #region GetPlotPoints

        private List<FlattenedShape> GetPlotPoints(SeriesView view, Clipper clipper, object itemPoints, ScalerParams xParams, ScalerParams yParams, double offset, double wrapOffset)
        {
            if (itemPoints is List<List<Point>>)
            {
                return this.MapAndFlatten(view, clipper, (List<List<Point>>)itemPoints, xParams, yParams, offset, wrapOffset);
            }

            if (itemPoints is IEnumerable<IEnumerable<Point>>)
            {
                IEnumerable<IEnumerable<Point>> shapes = (IEnumerable<IEnumerable<Point>>)itemPoints;
                List<FlattenedShape> flatShapes = new List<FlattenedShape>();
                FlattenedShape flatShape = null;
                foreach (IEnumerable<Point> shape in shapes)
                {
                    flatShape = this.MapAndFlatten(view, clipper, PointCollectionUtil.ToPointList(shape), xParams, yParams, offset, wrapOffset);
                    if (flatShape != null)
                    {
                        flatShapes.Add(flatShape);
                    }
                }
                return flatShapes;
            }

            if (itemPoints is IEnumerable<Point>)
            {
                IEnumerable<Point> shape = (IEnumerable<Point>)itemPoints;
                FlattenedShape flatShape = this.MapAndFlatten(view, clipper, PointCollectionUtil.ToPointList(shape), xParams, yParams, offset, wrapOffset);
                List<FlattenedShape> flatShapes = new List<FlattenedShape>();
                if (flatShape != null)
                {
                    flatShapes.Add(flatShape);
                }
                return flatShapes;
            }

            throw new InvalidOperationException("Unrecognized data in ShapeColumn");
        }

        #endregion // GetPlotPoints


        #region IsClosed

        /// <summary>
        /// Gets whether the shapes should be closed.
        /// </summary>
        protected virtual bool IsClosed { get { return true; } }

        #endregion // IsClosed


        #region ShouldRecordMarkerPositions

        /// <summary>
        /// Gets whether the series should record the positions at which to draw the markers.
        /// </summary>
        /// <returns></returns>
        protected virtual bool ShouldRecordMarkerPositions()
        {
            return false;
        }

        #endregion // ShouldRecordMarkerPositions

        #region RenderSeriesOverride

        /// <summary>
        /// Renders the series using its default view.
        /// </summary>
        protected internal override void RenderSeriesOverride(bool animate)
        {
            this.RenderWithView(this.View);
        }

        #endregion // RenderSeriesOverride

        #region RenderAlternateView

        /// <summary>
        /// Used to render a view other than the default.
        /// Base implementation forwards call to BaseSeries.View and calls RenderSeriesOverride.
        /// </summary>
        /// <param name="viewportRect">Viewport rect to render</param>
        /// <param name="windowRect">Window rect to render</param>
        /// <param name="surface">Surface to render to</param>
        /// <param name="viewIdentifier">Identifier for the view</param>
        /// <param name="effectiveScalingRatio">The effective scaling applied to the surface</param>
        public override void RenderAlternateView(Rect viewportRect, Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio)
        {
            base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);
            SeriesView altView = this.SeriesInteractionManager.AlternateViews[viewIdentifier];
            ShapeSeriesViewBase shapeView = (ShapeSeriesViewBase)(object)altView;

            altView.PrepAltSurface(surface);

            if (this.ClearAndAbortIfInvalid(altView)) { return; }
            this.RenderWithView(altView);
        }


        #endregion

        #region RenderWithView

        /// <summary>
        /// Renders the series into the given view.
        /// </summary>
        /// <param name="view"></param>
        protected virtual void RenderWithView(SeriesView view)
        {
            if (this.ClearAndAbortIfInvalid(view)) { return; }

            ShapeSeriesViewBase shapeSeriesView = (ShapeSeriesViewBase)(object)view;
            Rect windowRect;
            Rect viewportRect;
            view.GetViewInfo(out viewportRect, out windowRect);

            // Abort if the plotting area is too small
            if (viewportRect.Width < 1 || viewportRect.Height < 1 || this.ShapeColumn == null)
            {
                return;
            }

            NumericXAxis xAxis = this.XAxis;
            NumericYAxis yAxis = this.YAxis;

            System.Windows.Rect effectiveViewport = this.GetEffectiveViewport(view);
            ScalerParams xParams = new ScalerParams(windowRect, viewportRect, xAxis.IsInverted);
            xParams.EffectiveViewportRect = effectiveViewport;

            ScalerParams yParams = new ScalerParams(windowRect, viewportRect, yAxis.IsInverted);
            yParams.EffectiveViewportRect = effectiveViewport;

            if (!this.SkipPrepare)
            {
                shapeSeriesView.InitializeShapes();

                Rect shapeRect = new Rect(0, 0, 0, 0);
                double topPlot, leftPlot, rightPlot, bottomPlot;

                int count = this.ShapeColumn.Count;
                if (this._boundsTop == null || this._boundsTop.Length != count)
                {
                    this._boundsTop = new double[count];
                    this._boundsLeft = new double[count];
                    this._boundsRight = new double[count];
                    this._boundsBottom = new double[count];
                }
                var boundsTop = this._boundsTop;
                var boundsLeft = this._boundsLeft;
                var boundsRight = this._boundsRight;
                var boundsBottom = this._boundsBottom;
                Rect rect;
                for (int dpIndex = 0; dpIndex < count; dpIndex++)
                {
                  rect = this.BoundsColumn[dpIndex];
                  boundsTop[dpIndex] = rect.Top;
                  boundsLeft[dpIndex] = rect.Left;
                  boundsRight[dpIndex] = rect.Right;
                  boundsBottom[dpIndex] = rect.Bottom;
                }
                this._xAxis.GetScaledValueList(boundsLeft, 0, boundsLeft.Length, xParams);
                this._xAxis.GetScaledValueList(boundsRight, 0, boundsRight.Length, xParams);
                this._yAxis.GetScaledValueList(boundsTop, 0, boundsTop.Length, yParams);
                this._yAxis.GetScaledValueList(boundsBottom, 0, boundsBottom.Length, yParams);
                shapeSeriesView.ProvideBounds(boundsLeft, boundsTop, boundsRight, boundsBottom);
                IFastItemColumn<object> shapeColumn = this.ShapeColumn;
                IFastItemsSource itemsSource = this.FastItemsSource;


                this.UpdateClipRect(shapeSeriesView);

                double left = viewportRect.Left;
                double right = viewportRect.Right;
                double top = viewportRect.Top;
                double bottom = viewportRect.Bottom;

                Clipper clipper = null;

                if (this.ClipRect.IsEmpty)
                {
                    clipper = null;
                }
                else
                {
                    clipper = new Clipper(this.ClipRect.Left, this.ClipRect.Bottom,
                        this.ClipRect.Right, this.ClipRect.Top, this.IsClosed);
                }

                bool recordMarkerPositions = this.ShouldRecordMarkerPositions();
                if (recordMarkerPositions)
                {
                    shapeSeriesView.MarkerPositions.Clear();
                }

                bool wrapWorking = false;
                double wrapOffset = 0.0;

                if (this.SeriesViewer != null)
                {
                    if (this.SeriesViewer.ShouldHorizontalWrap())
                    {
                        Tuple<bool, double> tuple = this.SeriesViewer.GetHorizontalWrapInfo(windowRect, xParams);
                        wrapWorking = tuple.Item1;
                        wrapOffset = tuple.Item2;
                    }
                }

                for (int i = 0; i < count; i++)
                {
                    leftPlot = boundsLeft[i];
                    topPlot = boundsTop[i];
                    bottomPlot = boundsBottom[i];
                    rightPlot = boundsRight[i];
                    shapeRect.X = System.Math.Min(leftPlot, rightPlot);
                    shapeRect.Y = System.Math.Min(topPlot, bottomPlot);
                    shapeRect.Width = System.Math.Max(leftPlot, rightPlot) - shapeRect.X;
                    shapeRect.Height = System.Math.Max(topPlot, bottomPlot) - shapeRect.Y;

                    if (shapeRect.IntersectsWith(viewportRect))
                    {
                        Clipper currentClipper;
                        if (shapeRect.X < left ||
                            shapeRect.Y < top ||
                            shapeRect.X > right ||
                            shapeRect.Y > bottom)
                        {
                            currentClipper = clipper;
                        }
                        else
                        {
                            currentClipper = null;
                        }

                        List<FlattenedShape> lineList = this.GetPlotPoints(view, currentClipper, shapeColumn[i], xParams, yParams, 0.0, wrapOffset);

                        if (recordMarkerPositions)
                        {
                            RecordMarkerPosition(shapeSeriesView, i, lineList);
                        }
                        shapeSeriesView.AddShape(i, itemsSource[i], shapeRect, lineList);
                    }
                    // Wrapping, make a brute force check on right
                    else if (wrapWorking)
                    {
                      shapeRect.X = shapeRect.X + wrapOffset;
                        if (shapeRect.IntersectsWith(viewportRect))
                        {
                            Clipper currentClipper;
                            if (shapeRect.X < left ||
                                shapeRect.Y < top ||
                                shapeRect.X > right ||
                                shapeRect.Y > bottom)
                            {
                                currentClipper = clipper;
                            }
                            else
                            {
                                currentClipper = null;
                            }

                            List<FlattenedShape> lineList = this.GetPlotPoints(view, currentClipper, shapeColumn[i], xParams, yParams, wrapOffset, wrapOffset);

                            if (recordMarkerPositions)
                            {
                                RecordMarkerPosition(shapeSeriesView, i, lineList);
                            }
                            shapeSeriesView.AddShape(i, itemsSource[i], shapeRect, lineList);
                        }
                    }
                }

                shapeSeriesView.FinalizeShapes();

            }

            bool shouldOverrideShapeStyle = this.ShouldOverrideShapeStyle();
            this.RenderManager.InitShapeRenderSettings(this, this.ShouldOverrideShapeStyle(), this.GetShapeItems);

            bool areStylesOverriden = false;
            if (this.RenderManager.OverrideArgs != null)
            {
                areStylesOverriden = true;
            }

            bool isThumbnailView = view.IsThumbnailView;
            bool isShapeControl = this.IsShapeControl;
            bool hasShapeStyle = shapeSeriesView.HasShapeStyle;
            shapeSeriesView.DoToActiveElements(delegate(FrameworkElement s)
            {
                object item = s.DataContext != null ? ((DataContext)s.DataContext).Item : null;
                int currentIndex = s.DataContext != null ? ((DataContext)s.DataContext).CachedIndex : -1;
                shapeSeriesView.ApplyStyling(s, item, shouldOverrideShapeStyle);
                if (areStylesOverriden)
                {
                    this.PerformShapeStyleOverride(s, isShapeControl, currentIndex, this.ShapeColumn.Count, isThumbnailView, hasShapeStyle);
                }
                else if (hasShapeStyle)
                {
                    if (isShapeControl)
                    {
                        this.RenderManager.PrePerformShapeControlStyleOverride((ShapeControl)s, this.ActualHighlightingFadeOpacity, hasShapeStyle);
                    }
                    else
                    {
                        this.RenderManager.PrePerformShapeStyleOverride((Shape)s, this.ActualHighlightingFadeOpacity, hasShapeStyle);
                    }
                }

                // Spark likes to reset states on the render manager. Be certain to call it.
                if (isShapeControl)
                {
                    this.RenderManager.SetShapeControlAppearance((Infragistics.Controls.Charts.ShapeControl)s, false, false, false, false);
                }
                else
                {
                    this.RenderManager.SetShapeAppearance((System.Windows.Shapes.Shape)s, false, false, false, false);
                }
            });


        }

        #endregion // RenderWithView


        #region PerformShapeStyleOverride

        /// <summary>
        /// Gathers the styling info from the manager class, and calls AssigningShapeStyle.
        /// </summary>
        /// <param name="shape">The shape.</param>

        protected void PerformShapeStyleOverride(FrameworkElement shape, bool isShapeControl, int currentIndex, int valueCount, bool isThumbnail, bool hasShapeStyle)
        {
            bool doHighlighting = this.ActualHighlightingMode != SeriesHighlightingMode.None;
            bool doSelection = this.ActualSelectionMode != SeriesSelectionMode.None;
            bool doFocus = this.ActualFocusMode != SeriesSelectionMode.None;

            this.RenderManager.PopulateArgsBounds(this.RenderManager.OverrideArgs, currentIndex, valueCount, false);

            if (isShapeControl)
            {
                this.RenderManager.PrePerformShapeControlStyleOverride((ShapeControl)shape, this.ActualHighlightingFadeOpacity, hasShapeStyle);
            }
            else
            {
                this.RenderManager.PrePerformShapeStyleOverride((Shape)shape, this.ActualHighlightingFadeOpacity, hasShapeStyle);
            }

            AssigningShapeStyleEventArgs args = this.RenderManager.ShapeOverrideArgs;
            HighlightingInfo highInfo = null;
            HighlightingInfo selInfo = null;
            HighlightingInfo focusInfo = null;

            IFastItemsSource source = this.FastItemsSource;

            if (doHighlighting)
            {
                if (this.SeriesViewer != null)
                {
                    highInfo = this.SeriesViewer.HighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, false);
                    args.HighlightingInfo = highInfo;
                }
            }

            if (doSelection)
            {
                if (this.SeriesViewer != null)
                {
                    selInfo = this.SeriesViewer.SelectionHighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, false);
                    if (selInfo == null && this.LayerParent != null)
                    {
                        selInfo = this.SeriesViewer.SelectionHighlightingManager.GetHighlightingInfo(this.LayerParent, this.LayerParent.FastItemsSource, args.StartIndex, args.EndIndex, false);
                    }
                    args.SelectionHighlightingInfo = selInfo;
                }
            }

            if (doFocus)
            {
                if (this.SeriesViewer != null)
                {
                    focusInfo = this.SeriesViewer.FocusHighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, false);
                    args.FocusHighlightingInfo = focusInfo;
                }
            }

            args.IsThumbnail = isThumbnail;
            this.RaiseAssigningShapeStyles(args);

            this.RenderManager.PostPerformStyleOverride(this, highInfo, selInfo, focusInfo, isThumbnail,
                doHighlighting, doSelection, doFocus, false);
        }

        #endregion // PerformShapeStyleOverride

        #region PerformShapeMarkerStyleOverride

        /// <summary>
        /// Gathers the styling info from the manager class, and calls AssigningShapeStyle.
        /// </summary>
        protected void PerformShapeMarkerStyleOverride(int currentIndex, int valueCount, bool isThumbnail)
        {
            bool doHighlighting = this.ActualHighlightingMode != SeriesHighlightingMode.None;
            bool doSelection = this.ActualSelectionMode != SeriesSelectionMode.None;
            bool doFocus = this.ActualFocusMode != SeriesSelectionMode.None;

            this.RenderManager.PopulateArgsBounds(this.RenderManager.MarkerOverrideArgs, currentIndex, valueCount, true);

            this.RenderManager.PrePerformMarkerStyleOverride(this.ActualHighlightingFadeOpacity);


            AssigningShapeMarkerStyleEventArgs args = this.RenderManager.ShapeMarkerOverrideArgs;
            HighlightingInfo highInfo = null;
            HighlightingInfo selInfo = null;
            HighlightingInfo focusInfo = null;

            IFastItemsSource source = this.FastItemsSource;

            if (doHighlighting)
            {
                if (this.SeriesViewer != null)
                {
                    highInfo = this.SeriesViewer.HighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, true);

                    if (this.SeriesViewer.HighlightingManager.IsCrossContextHighlight(this))
                    {
                        this.SeriesViewer.HighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, true);
                    }
                    args.HighlightingInfo = highInfo;
                }
            }

            if (doSelection)
            {
                if (this.SeriesViewer != null)
                {
                    selInfo = this.SeriesViewer.SelectionHighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, true);
                    if (selInfo == null && this.LayerParent != null)
                    {
                        selInfo = this.SeriesViewer.SelectionHighlightingManager.GetHighlightingInfo(this.LayerParent, this.LayerParent.FastItemsSource, args.StartIndex, args.EndIndex, true);
                    }
                    if (this.SeriesViewer.SelectionHighlightingManager.IsCrossContextHighlight(this))
                    {
                        this.SeriesViewer.SelectionHighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, true);
                    }
                    args.SelectionHighlightingInfo = selInfo;
                }
            }

            if (doFocus)
            {
                if (this.SeriesViewer != null)
                {
                    focusInfo = this.SeriesViewer.FocusHighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, true);

                    if (this.SeriesViewer.FocusHighlightingManager.IsCrossContextHighlight(this))
                    {
                        this.SeriesViewer.FocusHighlightingManager.GetHighlightingInfo(this, source, args.StartIndex, args.EndIndex, true);
                    }
                    args.FocusHighlightingInfo = focusInfo;
                }
            }

            args.IsThumbnail = isThumbnail;
            this.RaiseAssigningShapeMarkerStyles(args);

            this.RenderManager.PostPerformMarkerStyleOverride(this, highInfo, selInfo, focusInfo,
                isThumbnail,
                doHighlighting, doSelection, doFocus,
                args.TotalAllSeriesHighWaterMark, this.SeriesViewer.HighlightingManager.TotalHighWaterMark,
                args.TotalAllSeriesSelectionHighWaterMark, this.SeriesViewer.SelectionHighlightingManager.TotalHighWaterMark,
                args.TotalAllSeriesFocusHighWaterMark, this.SeriesViewer.FocusHighlightingManager.TotalHighWaterMark);
        }

        #endregion // PerformShapeMarkerStyleOverride

        #region RaiseAssigningShapeStyle

        /// <summary>
        /// Raises the AssigningShapeStyle event.
        /// </summary>
        /// <param name="args">The args.</param>
        protected void RaiseAssigningShapeStyles(AssigningShapeStyleEventArgs args)
        {
            if (this.AssigningShapeStyle != null && this.ActualIsCustomShapeStyleAllowed)
            {
                this.AssigningShapeStyle(this, args);
            }
        }

        #endregion // RaiseAssigningShapeStyle

        #region RaiseAssigningMarkerStyles

        /// <summary>
        /// Raises the AssigningMarkerStyle event.
        /// </summary>
        /// <param name="args">The args.</param>
        protected void RaiseAssigningShapeMarkerStyles(AssigningShapeMarkerStyleEventArgs args)
        {
            if (this.AssigningShapeMarkerStyle != null && this.ActualIsCustomShapeMarkerStyleAllowed)
            {
                this.AssigningShapeMarkerStyle(this, args);
            }
        }

        #endregion // RaiseAssigningMarkerStyles


        #region GetScatterItems

        /// <summary>
        /// Returns a list of items that are being represented by a shape. The list will consist of the items 
        /// between the start and the end index, inclusive.
        /// </summary>
        /// <param name="startIndex">The inclusive start index.</param>
        /// <param name="endIndex">The inclusive end index.</param>
        /// <returns>An object array of items.</returns>

        [SuppressWidgetMember()]
        public virtual object[] GetShapeItems(int startIndex, int endIndex)
        {
            return this.GetShapeItemsHelper(startIndex, endIndex);
        }

        /// <summary>
        /// Gets scatter items.
        /// </summary>
        /// <param name="orderedStartIndex">Start index.</param>
        /// <param name="orderedEndIndex">End index.</param>
        /// <returns>An array of objects.</returns>
        protected object[] GetShapeItemsHelper(int orderedStartIndex, int orderedEndIndex)
        {
            if (orderedEndIndex < orderedStartIndex || 
                orderedStartIndex < 0 ||
                orderedStartIndex >= this.ShapeColumn.Count ||
                orderedEndIndex < 0 || 
                orderedEndIndex >= this.ShapeColumn.Count)
            {
                return null;
            }

            int arrayCount = orderedEndIndex - orderedStartIndex + 1;
            object[] array = new object[arrayCount];

            for (int index = orderedStartIndex; index <= orderedEndIndex; index++)
            {
                array[index - orderedStartIndex] = this.FastItemsSource[index];
            }

            return array;
        }

        #endregion // GetScatterItems

        #region RecordMarkerPosition

        /// <summary>
        /// Records the marker position of the shape with the index
        /// provided, using its largest part.
        /// </summary>
        private static void RecordMarkerPosition(ShapeSeriesViewBase shapeSeriesView, int shapeIndex, List<FlattenedShape> plotPoints)
        {
            double maxArea = 0.0;
            FlattenedShape bestShape = null;

            for (int i = 0; i < plotPoints.Count; i++)
            {
                FlattenedShape flatSh = plotPoints[i];
                double area = flatSh.Bounds.Width * flatSh.Bounds.Height;
                if (area > maxArea)
                {
                    maxArea = area;
                    bestShape = flatSh;
                }
            }

            shapeSeriesView.MarkerPositions.Add(shapeIndex, bestShape);
        }

        #endregion // RecordMarkerPosition

        #region InvalidateAxes

        /// <summary>
        /// Forces the axes used by this series to re-render.
        /// Afterwards, notifies the series that axes has been rerendered (invokes InvalidateSeries).
        /// It will be called for indirect axes invalidation, i.e. when window/viewport for series is changed 
        /// (corresponding series/axes methods send call through SeriesViewer->CategoryXAxis->SeriesViewer->BaseSeries->InvalidateAxes)
        /// As opposed to direct (CategoryXAxis->BaseSeries->InvalidateAxes) it also triggers InvalidateSeries upon completion.
        /// </summary>
        protected internal override void InvalidateAxes()
        {
            base.InvalidateAxes();

            // Series may not have axes (xAxis and yAxis may be null).
            if (this.XAxis != null)
            {
                this.XAxis.RenderAxis();
            }
            if (this.YAxis != null)
            {
                this.YAxis.RenderAxis();
            }
        }

        #endregion // InvalidateAxes

        #region WindowRectChangedOverride

        /// <summary>
        /// Gets notified by the series viewer when the window rect is changed.
        /// </summary>
        /// <param name="oldWindowRect"></param>
        /// <param name="newWindowRect"></param>
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            this.RenderSeries(false);
        }

        #endregion // WindowRectChangedOverride

        #region ViewportRectChangedOverride

        /// <summary>
        /// Gets notified by the series viewer when the plot area rect is changed.
        /// </summary>
        /// <param name="oldViewportRect"></param>
        /// <param name="newViewportRect"></param>
        protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
        {
            this.RenderSeries(false);
        }

        #endregion // ViewportChangedOverride

        #region DataUpdatedOverride

        /// <summary>
        /// Used by derived classes to watch for specific property updates thrown during the
        /// FastItemsCollection_ItemUpdated event. This method is called to notify the derived class
        /// of the event.
        /// </summary>
        protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            base.DataUpdatedOverride(action, position, count, propertyName);
            switch(action)
            {
                case FastItemsSourceEventAction.Change:
                if (propertyName == ShapeMemberPath)
                {
                    this.BoundsColumn[position] = this.GetBounds(this.ShapeColumn[position]);
                }
                break;

                case FastItemsSourceEventAction.Insert:
                for (int i = position; i < position + count; i++)
                {
                    this.BoundsColumn.Insert(i, this.GetBounds(this.ShapeColumn[i]));
                }
                break;

                case FastItemsSourceEventAction.Remove:
                this.BoundsColumn.RemoveRange(position, count);
                break;

                case FastItemsSourceEventAction.Replace:
                for (int i = position; i < position + count; i++)
                {
                    this.BoundsColumn[i] = this.GetBounds(this.ShapeColumn[i]);
                }
                break;

                case FastItemsSourceEventAction.Reset:
                this.ResetBoundsColumn();
                break;
            }
            this.RenderSeries(false);
        }

        #endregion // DataUpdateOverride

        #region ValidateSeries

        /// <summary>
        /// Validates the inputs to the series to see if we have the requisites to render.
        /// </summary>
        /// <returns>True if ready, false if not.</returns>
        protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
        {
            bool valid = true;
            if (!base.ValidateSeries(viewportRect, windowRect, view) ||
               (this.RequiresShapes && this.ShapeColumn == null) || 
                windowRect.IsEmpty == true || 
                viewportRect.IsEmpty == true ||
                this.XAxis == null || this.YAxis == null || 
                this.XAxis.SeriesViewer == null || this.YAxis.SeriesViewer == null ||
                this.XAxis.ActualMinimumValue == this.XAxis.ActualMaximumValue ||
                this.YAxis.ActualMinimumValue == this.YAxis.ActualMaximumValue ||
                this.ShapeColumn == null || this.ShapeColumn.Count == 0 ||
                this.BoundsColumn == null || BoundsColumn.Count == 0 ||
                this.BoundsColumn.Count != this.ShapeColumn.Count)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Gets whether a shape column is required for successful validation of the series.
        /// </summary>
        protected virtual bool RequiresShapes
        {
            get
            {
                return true;
            }
        }

        #endregion // ValidateSeries

        #region OnViewCreated

        /// <summary>
        /// Provides a hook for derived series to initialize their views.
        /// </summary>
        /// <param name="view"></param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            this.ShapeSeriesView = (object)view as ShapeSeriesViewBase;
        }

        #endregion // OnViewCreated

        #region ShapeSeriesView

        [TSSuppressSynthesizedInitializer()]
        private ShapeSeriesViewBase ShapeSeriesView { get; set; }

        #endregion // ShapeSeriesView

        #region MapAndFlatten

        /// <summary>
        /// Scales, filters, and simplifies a shape, optionally clipping it.
        /// </summary>
        /// <param name="clipper">The clipper reference. Must be already initialized. Pass null for no clipping.</param>
        private List<FlattenedShape> MapAndFlatten(SeriesView view, 
            Clipper clipper,
            List<List<Point>> points, 
            ScalerParams xParams, ScalerParams yParams,
            double offset, double wrapOffset)
        {
            List<FlattenedShape> flatShapes = new List<FlattenedShape>();
            for (int i = 0; i < points.Count; i++)
            {
                List<Point> current = points[i];
                FlattenedShape flatSh = this.MapAndFlatten(view, clipper, current, xParams, yParams, offset, wrapOffset);
                if (flatSh != null)
                {
                    flatShapes.Add(flatSh);
                }
            }
            return flatShapes;
        }

        /// <summary>
        /// Scales, filters, and simplifies a shape, optionally clipping it.
        /// </summary>
        /// <param name="clipper">The clipper reference. Must be already initialized. Pass null for no clipping.</param>
        private FlattenedShape MapAndFlatten(SeriesView view, 
            Clipper clipper, 
            List<Point> points, 
            ScalerParams xParams, ScalerParams yParams,
            double offset, double wrapOffset)
        {
            Tuple<double[], double[]> scaledPoints = this.MapPoints(points,
                xParams, yParams);

            double[] xvalues = scaledPoints.Item1;
            double[] yvalues = scaledPoints.Item2;
            int count = xvalues.Length;

            double x1 = double.MaxValue, y1 = double.MaxValue;
            double x2 = double.MinValue, y2 = double.MinValue;

            if (offset != 0.0)
            {
                for (int i = 0; i < count; i++)
                {
                    xvalues[i] = xvalues[i] + offset;
                }
            }
            for (int i = 0; i < count; i++)
            {
                double xValue, yValue;
                xValue = xvalues[i];
                yValue = yvalues[i];

                x1 = xValue < x1 ? xValue : x1;
                y1 = yValue < y1 ? yValue : y1;
                x2 = xValue > x2 ? xValue : x2;
                y2 = yValue > y2 ? yValue : y2;
            }

            var bounding = !(x1 > this.ClipRect.Right) && !(x2 < this.ClipRect.Left) && !(y1 > this.ClipRect.Bottom) && !(y2 < this.ClipRect.Top);

            if (!bounding && offset == 0.0 && wrapOffset != 0.0)
            {
                if (wrapOffset != 0.0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        xvalues[i] = xvalues[i] + wrapOffset;
                    }
                }
                for (int i = 0; i < count; i++)
                {
                    double xValue, yValue;
                    xValue = xvalues[i];
                    yValue = yvalues[i];

                    x1 = xValue < x1 ? xValue : x1;
                    y1 = yValue < y1 ? yValue : y1;
                    x2 = xValue > x2 ? xValue : x2;
                    y2 = yValue > y2 ? yValue : y2;
                }
                bounding = !(x1 > this.ClipRect.Right) && !(x2 < this.ClipRect.Left) && !(y1 > this.ClipRect.Bottom) && !(y2 < this.ClipRect.Top);

            }

            // no intersection, abort
            if (!bounding)
            {
                return null;
            }

            bool clip = clipper != null && (x1 < this.ClipRect.Left || y1 < this.ClipRect.Top ||
                 x2 > this.ClipRect.Right || y2 > this.ClipRect.Bottom);
            Rect fullBounds = new Rect(x1, y1, x2 - x1, y2 - y1);
            if (!((ShapeSeriesViewBase)view).ShouldRenderShape(fullBounds))
            {
                return null;
            }

            // clamp the points

            x1 = x1 < this.ClipRect.Left ? this.ClipRect.Left : x1;
            x2 = x2 > this.ClipRect.Right ? this.ClipRect.Right : x2;
            y1 = y1 < this.ClipRect.Top ? this.ClipRect.Top : y1;
            y2 = y2 > this.ClipRect.Bottom ? this.ClipRect.Bottom : y2;

            // remove unnecessary points
            int keepIndices = PolySimplification.VertexReduction(scaledPoints, this.ActualResolution);
            List<Point> list = (new DefaultFlattener()).FastFlatten(scaledPoints.Item1, scaledPoints.Item2, keepIndices, this._resolution);
            int final = list.Count;

            if (clip)
            {
                List<Point> clipped = new List<Point>();
                clipper.Target = clipped;
                for (int i = 0; i < final; i++)
                {
                    clipper.Add(list[i]);
                }
                clipper.Target = null;
                list = clipped;
            }

            if (list == null || list.Count == 0)
            {
                return null;
            }
            return new FlattenedShape()
            {
                Shape = list
                ,
                Bounds = new Rect(x1, y1, x2 - x1, y2 - y1)
                ,
                FullBounds = fullBounds
            };
        }

        /// <summary>
        /// Converts an array of points in world coordinates into screen coordinates.
        /// </summary>
        /// <param name="points">The points.</param>
        private Tuple<double[], double[]> MapPoints(List<Point> points,
            ScalerParams xParams, ScalerParams yParams)
        {

            NumericXAxis xAxis = this._xAxis;
            NumericYAxis yAxis = this._yAxis;
            
            int count = points.Count;

            double[] xvalues = new double[count];
            double[] yvalues = new double[count];


            for (int i = 0; i < count; i++)
            {
                xvalues[i] = points[i].X;
                yvalues[i] = points[i].Y;
            }

            xAxis.GetScaledValueList(xvalues,
                0, xvalues.Length, xParams);
            yAxis.GetScaledValueList(yvalues,
                0, yvalues.Length, yParams);

            return new Tuple<double[], double[]>(xvalues, yvalues);
        }

        #endregion

        #region UpdateClipRect

        private void UpdateClipRect(ShapeSeriesViewBase view)
        {
            view.UpdateClipRect();
        }


        #endregion // UpdateClipRect

        #region ClearRendering

        /// <summary>
        /// Clears the rendering for the series. Only called by the ClearRendering method so overriders don't have to keep track of wipeClean flag.
        /// </summary>
        /// <param name="wipeClean">Determines whether all traces of rendered / static output should be purged.</param>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            base.ClearRendering(wipeClean, view);
            ((ShapeSeriesViewBase)(object)view).ClearRendering();
        }

        #endregion // ClearRendering

        #region InitializeAxis

        /// <summary>
        /// Sets up any logic to get axes to play with the series correctly.
        /// </summary>
        /// <param name="axis"></param>
        private void InitializeAxis(Axis axis)
        {
            if (axis != null)
            {
                axis.RegisterSeries(this);
            }
        }

        #endregion // InitializeAxis

        #region UnInitializeAxis

        /// <summary>
        /// Sets up any logic to get axes to play with the series correctly.
        /// </summary>
        /// <param name="axis"></param>
        private void UnInitializeAxis(Axis axis)
        {
            if (axis != null)
            {
                axis.DeregisterSeries(this);
            }
        }
        #endregion // UnInitializeAxis

        #region ShapeFilterResolution

        /// <summary>
        /// Returns or sets the shape filter resolution.
        /// </summary>
        public double ShapeFilterResolution
        {
            get
            {
                return (double)this.GetValue(ShapeSeriesBase.ShapeFilterResolutionProperty);
            }
            set
            {
                this.SetValue(ShapeSeriesBase.ShapeFilterResolutionProperty, value);
            }
        }

        #endregion // ShapeFilterResolution



        #region GetRange

        /// <summary>
        /// This method should return the min/max span of what the series uses from the axis passed in. So if the series uses
        /// a span of data from -5 to 25 via the data it has on the x axis for instance, then the result should return that data.
        /// </summary>
        /// <param name="axis">The axis the series is querying for a corresponding span.</param>
        /// <returns>The span of data on that axis that this series represents.</returns>
        protected internal override AxisRange GetRange(Axis axis)
        {
            if (axis is NumericXAxis && this.BoundsColumn != null)
            {
                double min = double.MaxValue;
                double max = double.MinValue;
                foreach (var rect in this.BoundsColumn)
                {
                    min = Math.Min(min, rect.Left);
                    max = Math.Max(max, rect.Right);
                }
                return new Infragistics.Controls.Charts.AxisRange(min, max);
            }
            else if (axis is NumericYAxis && this.BoundsColumn != null)
            {
                double min = double.MaxValue;
                double max = double.MinValue;
                foreach (var rect in this.BoundsColumn)
                {
                    min = Math.Min(min, rect.Top);
                    max = Math.Max(max, rect.Bottom);
                }
                return new Infragistics.Controls.Charts.AxisRange(min, max);
            }
            return null;
        }

        #endregion // GetRange
        #endregion

        #region IsShape

        /// <summary>
        /// Gets whether the series uses shapes.
        /// </summary>
        public override bool IsShape
        {
            get
            {
                return true;
            }
        }

        #endregion // IsShape
        
        #region IsMarkerlessDisplayPreferred

        /// <summary>
        /// Gets whether the series prefers to display in markerless mode.
        /// </summary>
        /// <value>The is markerless display preferred.</value>
        public override bool IsMarkerlessDisplayPreferred
        {
            get
            {
                return true;
            }
        }

        #endregion // IsMarkerlessDisplayPreferred


        #region HasShapeStyleEvent

        internal bool HasShapeStyleEvent
        {
            get
            {
                return false;
            }
        }

        #endregion // HasShapeStyleEvent
        #endregion // Members
    }
}
