namespace Infragistics.Controls.Charts

{
    using System;

    using System.Collections.Generic;

    using System.Linq;


    using System.Windows;

    using System.Collections;


    using System.Windows.Controls;

    using System.ComponentModel;

    using System.ComponentModel.Design.Serialization;

    using Infragistics;

    using Infragistics.Controls.Charts.Util;

    using System.Windows.Media.Animation;

    using System.Runtime.CompilerServices;

    #region ScatterSeries

    /// <summary>
    /// Represents a series for visualization of triangulated scatter data.
    /// </summary>
	[HybridJavaSuppressWidget]
	

	
	 public abstract partial class ScatterTriangulationSeries : Series
    {
        #region Construction & Destruction

        #region CTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterTriangulationSeries"/> class.
        /// </summary>
		 protected ScatterTriangulationSeries()
        {
        }
        #endregion //CTOR

        // Register XMemberPath
        #region XMemberPath

        private const string XMemberPathPropertyName = "XMemberPath";

        /// <summary>
        /// Identifies the XMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberPathProperty = DependencyProperty.Register(
            "XMemberPath",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("XMemberPath", e.OldValue, e.NewValue)));
        #endregion //XMemberPath


        // Register YMemberPath
        #region YMemberPath

        private const string YMemberPathPropertyName = "YMemberPath";

        /// <summary>
        /// Identifies the YMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberPathProperty = DependencyProperty.Register(
            "YMemberPath",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("YMemberPath", e.OldValue, e.NewValue)));

        #endregion //YMemberPath


        #region XColumn

        private const string XColumnPropertyName = "XColumn";

        private IFastItemColumn<double> _XColumn;

        /// <summary>
        /// Gets the instance of <see cref="FastItemColumn&lt;Double&gt;"/> that will be used to access 'X' data.
        /// </summary>
        protected IFastItemColumn<double> XColumn
        {
            get { return _XColumn; }
            private set
            {
                if (XColumn != value)
                {
                    object oldValue = XColumn;
                    _XColumn = value;
                    RaisePropertyChanged(XColumnPropertyName, oldValue, this.XColumn);
                }
            }
        }
        #endregion

        #region YColumn

        private const string YColumnPropertyName = "YColumn";

        private IFastItemColumn<double> _YColumn;

        /// <summary>
        /// Gets the instance of <see cref="FastItemColumn&lt;Double&gt;"/> that will be used to access 'Y' data.
        /// </summary>
        protected IFastItemColumn<double> YColumn
        {
            get { return _YColumn; }
            private set
            {
                if (YColumn != value)
                {
                    object oldValue = YColumn;
                    _YColumn = value;
                    RaisePropertyChanged(YColumnPropertyName, oldValue, this.YColumn);
                }
            }
        }
        #endregion        

        #region XAxis

        internal const string XAxisPropertyName = "XAxis";

        /// <summary>
        /// Identifies the <see cref="XAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(
            "XAxis",
            typeof(NumericXAxis),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the horizontal axis that will be used for series rendering.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericXAxis XAxis
        {
            get
            {
                return (NumericXAxis)this.GetValue(XAxisProperty);
            }
            set
            {
                this.SetValue(XAxisProperty, value);
            }
        }
        #endregion //XAxis

        #region YAxis
        internal const string YAxisPropertyName = "YAxis";

        /// <summary>
        /// Identifies the <see cref="YAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(
            "YAxis",
            typeof(NumericYAxis),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the vertical axis that will be used for series rendering.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericYAxis YAxis
        {
            get
            {
                return (NumericYAxis)this.GetValue(YAxisProperty);
            }
            set
            {
                this.SetValue(YAxisProperty, value);
            }
        }
        #endregion //YAxis

        private Triangulator _triangulator;

        protected internal override void ClearAxes()
        {
            base.ClearAxes();
            XAxis = null;
            YAxis = null;
        }
        #endregion //Construction & Destruction

        #region Public Properties
      
        #region XMemberPath

        /// <summary>
        /// Gets or sets the member path of the X property.
        /// </summary>
        public string XMemberPath
        {
            get
            {
                return (string)this.GetValue(XMemberPathProperty);
            }
            set
            {
                this.SetValue(XMemberPathProperty, value);
            }
        }

        /// <summary>
        /// Returns the value of the specified item.
        /// </summary>
        /// <param name="item">The item whose property value should be returned.</param>
        /// <param name="memberPathName">The name of the member to retrieve its value for.</param>
        public override object GetItemValue(object item, string memberPathName)
        {
            string memberPath = this.ResolveMemberPath(memberPathName);

            if (memberPath == ScatterTriangulationSeries.XMemberPathPropertyName)
                return GetItemValueByMemberPath(item, memberPathName, this.XMemberPath);

            if (memberPath == ScatterTriangulationSeries.YMemberPathPropertyName)
                return GetItemValueByMemberPath(item, memberPathName, this.YMemberPath);

            return base.GetItemValue(item, memberPathName);
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="memberPathName">The name of the mapped property.</param>
        public override string GetMemberPathValue(string memberPathName)
        {
            string memberPath = this.ResolveMemberPath(memberPathName);

            if (memberPath == ScatterTriangulationSeries.XMemberPathPropertyName)
                return this.XMemberPath;

            if (memberPath == ScatterTriangulationSeries.YMemberPathPropertyName)
                return this.YMemberPath;

            return base.GetMemberPathValue(memberPathName);
        }
        #endregion //XMemberPath

        #region YMemberPath

        /// <summary>
        /// Gets or sets the member path of the Y property.
        /// </summary>
        public string YMemberPath
        {
            get
            {
                return (string)this.GetValue(YMemberPathProperty);
            }
            set
            {
                this.SetValue(YMemberPathProperty, value);
            }
        }
        #endregion //YMemberPath

        #endregion // Public Properties

        #region Protected/Internal Methods/Properties

        // AutoTriangulated
        private bool AutoTriangulated { get; set; }

        #region RenderSeriesOverride
        protected internal override void RenderSeriesOverride(bool animate)
        {
            if (this.FastItemsSource == null ||
                FastTrianglesSource != null ||
                Triangulation != null ||
                XColumn == null ||
                YColumn == null ||
                XColumn.Count < 3 ||
                YColumn.Count < 3)
                return;

            if (AutoTriangulated)
                return;

            StartTriangulation();
            AutoTriangulated = true;
        }

        private void StartTriangulation()
        {
            CancelTriangulation();
            _triangulator = new Triangulator(FastItemsSource.Count, XColumn, YColumn);
            _triangulator.TriangulationStatusChanged += triangulator_TriangulationStatusChanged;
            _triangulator.TriangulateAsync();
        }

        private void CancelTriangulation()
        {
            if (_triangulator == null)
                return;

            _triangulator.Cancel();
            _triangulator.TriangulationStatusChanged -= triangulator_TriangulationStatusChanged;
            _triangulator = null;
        }

        #endregion //RenderSeriesOverride

        #region TriangulationStatusChanged

        /// <summary>
        /// Occurs when triangulation status changes.
        /// </summary>
        public event TriangulationStatusEventHandler TriangulationStatusChanged;

        private void triangulator_TriangulationStatusChanged(object sender, TriangulationStatusEventArgs args)
        {
            if (TriangulationStatusChanged != null)
                TriangulationStatusChanged(this, new TriangulationStatusEventArgs(args.CurrentStatus));

            if (args.CurrentStatus >= 100)
            {
                if (_triangulator == null)
                    return;
                _triangulator.TriangulationStatusChanged -= triangulator_TriangulationStatusChanged;
                Triangulation = _triangulator.GetResult();
                _triangulator = null;
                var triangulationItemsSource = new FastItemsSource { ItemsSource = Triangulation };
                TriangleVertexColumn1 = RegisterTriangleIntColumn(triangulationItemsSource, "V1");
                TriangleVertexColumn2 = RegisterTriangleIntColumn(triangulationItemsSource, "V2");
                TriangleVertexColumn3 = RegisterTriangleIntColumn(triangulationItemsSource, "V3");
                RenderSeries(false);
            }
        }
        #endregion //TriangulationStatusChanged

        #region RegisterTriangleIntColumn

        protected IFastItemColumn<int> RegisterTriangleIntColumn(IFastItemsSource itemsSource, string memberPath)
        {
            return itemsSource.RegisterColumnInt(memberPath);
        }
        #endregion //RegisterTriangleIntColumn

        #region PropertyUpdatedOverride
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                case XMemberAsLegendLabelPropertyName:
                case YMemberAsLegendLabelPropertyName:
                case XMemberAsLegendUnitPropertyName:
                case YMemberAsLegendUnitPropertyName:
                    NotifyDataLegendAboutSeriesChanges();
                    break;

                case ScatterTriangulationSeries.FastItemsSourcePropertyName:
                    var oldItemsSource = oldValue as IFastItemsSource;
                    if (oldItemsSource != null)
                    {
                        oldItemsSource.DeregisterColumn(XColumn);
                        oldItemsSource.DeregisterColumn(YColumn);
                        XColumn = null;
                        YColumn = null;
                    }
                    RefreshAutoTriangulation();
                    if (newValue is IFastItemsSource)
                    {
                        XColumn = RegisterDoubleColumn(XMemberPath);
                        YColumn = RegisterDoubleColumn(YMemberPath);
                    }
                    RenderSeries(ShouldAnimateOnDataSourceSwap && oldValue != null);
                    break;

                case ScatterTriangulationSeries.XMemberPathPropertyName:
                    if (FastItemsSource != null)
                    {
                        FastItemsSource.DeregisterColumn(XColumn);
                        XColumn = RegisterDoubleColumn(XMemberPath);
                    }
                    RefreshAutoTriangulation();
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;

                case ScatterTriangulationSeries.YMemberPathPropertyName:
                    if (FastItemsSource != null)
                    {
                        FastItemsSource.DeregisterColumn(YColumn);
                        YColumn = RegisterDoubleColumn(YMemberPath);
                    }
                    RefreshAutoTriangulation();
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;

                case XAxisPropertyName:
                    if (oldValue != null)
                        (oldValue as Axis).DeregisterSeries(this);

                    if (newValue != null)
                        (newValue as Axis).RegisterSeries(this);

                    // the series should reflect the content of the range when
                    // an axis is set just as it would if the extent changed
                    if (XAxis != null && !XAxis.UpdateRange() ||
                        newValue == null && oldValue != null)
                        RenderSeries(false);

                    NotifyThumbnailAppearanceChanged();
                    break;

                case YAxisPropertyName:
                    if (oldValue != null)
                        (oldValue as Axis).DeregisterSeries(this);

                    if (newValue != null)
                        (newValue as Axis).RegisterSeries(this);

                    // the series should reflect the content of the range when
                    // an axis is set just as it would if the extent changed
                    if (YAxis != null && !YAxis.UpdateRange() ||
                        newValue == null && oldValue != null)
                        RenderSeries(false);

                    NotifyThumbnailAppearanceChanged();
                    break;

                case TrianglesSourcePropertyName:
                    if (TrianglesSource != null)
                    {
                        CancelTriangulation();
                        FastTrianglesSource = new FastItemsSource { ItemsSource = TrianglesSource };
                    }
                    else
                    {
                        FastTrianglesSource = null;
                    }
                    break;

                case FastTrianglesSourcePropertyName:
                    var oldTrianglesItemsSource = oldValue as IFastItemsSource;
                    if (oldTrianglesItemsSource != null)
                    {
                        oldTrianglesItemsSource.DeregisterColumn(TriangleVertexColumn1);
                        oldTrianglesItemsSource.DeregisterColumn(TriangleVertexColumn2);
                        oldTrianglesItemsSource.DeregisterColumn(TriangleVertexColumn3);
                        TriangleVertexColumn1 = null;
                        TriangleVertexColumn2 = null;
                        TriangleVertexColumn3 = null;
                    }
                    var itemsSource = newValue as IFastItemsSource;
                    if (itemsSource != null)
                    {
                        TriangleVertexColumn1 = RegisterTriangleIntColumn(itemsSource, TriangleVertexMemberPath1);
                        TriangleVertexColumn2 = RegisterTriangleIntColumn(itemsSource, TriangleVertexMemberPath2);
                        TriangleVertexColumn3 = RegisterTriangleIntColumn(itemsSource, TriangleVertexMemberPath3);
                    }
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;

                case TriangleVertexMemberPath1PropertyName:
                    if (FastTrianglesSource != null)
                    {
                        FastTrianglesSource.DeregisterColumn(TriangleVertexColumn1);
                        TriangleVertexColumn1 = RegisterTriangleIntColumn(FastTrianglesSource, TriangleVertexMemberPath1);
                    }
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;

                case TriangleVertexMemberPath2PropertyName:
                    if (FastTrianglesSource != null)
                    {
                        FastTrianglesSource.DeregisterColumn(TriangleVertexColumn2);
                        TriangleVertexColumn2 = RegisterTriangleIntColumn(FastTrianglesSource, TriangleVertexMemberPath2);
                    }
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;

                case TriangleVertexMemberPath3PropertyName:
                    if (FastTrianglesSource != null)
                    {
                        FastTrianglesSource.DeregisterColumn(TriangleVertexColumn3);
                        TriangleVertexColumn3 = RegisterTriangleIntColumn(FastTrianglesSource, TriangleVertexMemberPath3);
                    }
                    RenderSeries(false);
                    NotifyThumbnailAppearanceChanged();
                    break;
                case XColumnPropertyName:
                    if (XAxis != null)
                        XAxis.UpdateRange();
                    break;
                case YColumnPropertyName:
                    if (YAxis != null)
                        YAxis.UpdateRange();
                    break;
            }
        }


        #endregion //PropertyUpdatedOverride

        #region CanUseAsYAxis

		
		[global::System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]

		
		[global::System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]

		
		[global::System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
public bool CanUseAsYAxis(object axis)
        {
            if (axis is NumericYAxis)
                return true;
            return false;
        }
        #endregion // CanUseAsYAxis

        #region CanUseAsXAxis

		
		[global::System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]

		
		[global::System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]

		
		[global::System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
public bool CanUseAsXAxis(object axis)
        {
            if (axis is NumericXAxis)
                return true;
            return false;
        }
        #endregion // CanUseAsXAxis

        #region ValidateSeries
        protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
        {
            return base.ValidateSeries(viewportRect, windowRect, view) &&
                this.FastItemsSource != null &&
                this.XAxis != null &&
                this.YAxis != null &&
                this.XAxis.SeriesViewer != null &&
                this.YAxis.SeriesViewer != null &&
                viewportRect.Width > 0 &&
                viewportRect.Height > 0 &&
                TriangleVertexColumn1 != null &&
                TriangleVertexColumn1.Count > 0 &&
                TriangleVertexColumn2 != null &&
                TriangleVertexColumn2.Count > 0 &&
                TriangleVertexColumn3 != null &&
                TriangleVertexColumn3.Count > 0 &&
                XColumn != null &&
                XColumn.Count > 0 &&
                YColumn != null &&
                YColumn.Count > 0;
        }

        private void RefreshAutoTriangulation()
        {
            if (TrianglesSource == null)
            {
                Triangulation = null;
                TriangleVertexColumn1 = null;
                TriangleVertexColumn2 = null;
                TriangleVertexColumn3 = null;
                AutoTriangulated = false;
            }
        }

        #endregion //ValidateSeries

        #region Triangulation

        private IEnumerable<Triangle> Triangulation { get; set; }
        #endregion //Triangulation

        #region InvalidateAxes
        // We need to allow the axes to be invalidated.
        internal protected override void InvalidateAxes()
        {
            base.InvalidateAxes();

            if (this.XAxis != null)
                this.XAxis.RenderAxis();

            if (this.YAxis != null)
                this.YAxis.RenderAxis();
        }
        #endregion //InvalidateAxes

        #region DataUpdatedOverride
        protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            base.DataUpdatedOverride(action, position, count, propertyName);

            RefreshAutoTriangulation();
            RenderSeries(false);
        }
        #endregion //DataUpdatedOverride

        #region GetRange
        protected internal override AxisRange GetRange(Axis axis)
        {
            // Update series range from underlying data
            if (axis != null && axis == XAxis && XColumn != null)
                return new AxisRange(XColumn.Minimum, XColumn.Maximum);
            if (axis != null && axis == YAxis && YColumn != null)
                return new AxisRange(YColumn.Minimum, YColumn.Maximum);
            return null;
        }
        #endregion //GetRange

        #region WindowRectChangedOverride
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            this.RenderSeries(false);
        }
        #endregion //WindowRectChangedOverride

        #region ViewportRectChangedOverride
        protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
        {
            this.RenderSeries(false);
        }
        #endregion //ViewportRectChangedOverride

        #region TrianglesSource
        /// <summary>
        /// Gets or sets the source of the triangles of the series.
        /// </summary>
		[global::System.Runtime.CompilerServices.DontObfuscateAttribute()]
		[JsonAPITreatAsRef]
        public IEnumerable TrianglesSource
        {
            get
            {
                return (IEnumerable)this.GetValue(TrianglesSourceProperty);
            }
            set
            {
                this.SetValue(TrianglesSourceProperty, value);
            }
        }

        private const string TrianglesSourcePropertyName = "TrianglesSource";

        public static readonly DependencyProperty TrianglesSourceProperty = DependencyProperty.Register(
            "TrianglesSource",
            typeof(IEnumerable),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TrianglesSource", e.OldValue, e.NewValue)));
        #endregion //TrianglesSource

        #region FastTrianglesSource
        /// <summary>
        /// Gets or sets the fast items source wrapping the triangles of the series.
        /// </summary>
        protected internal IFastItemsSource FastTrianglesSource
        {
            get
            {
                return (IFastItemsSource)this.GetValue(FastTrianglesSourceProperty);
            }
            set
            {
                this.SetValue(FastTrianglesSourceProperty, value);
            }
        }

        private const string FastTrianglesSourcePropertyName = "FastTrianglesSource";

        protected internal static readonly DependencyProperty FastTrianglesSourceProperty = DependencyProperty.Register(
            "FastTrianglesSource",
            typeof(IFastItemsSource),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("FastTrianglesSource", e.OldValue, e.NewValue)));
        #endregion //FastTrianglesSource

        #region TriangleVertexMemberPath1
        /// <summary>
        /// Gets or sets the name of the property used for TriangleVertex1.
        /// </summary>
        public string TriangleVertexMemberPath1
        {
            get
            {
                return (string)this.GetValue(TriangleVertexMemberPath1Property);
            }
            set
            {
                this.SetValue(TriangleVertexMemberPath1Property, value);
            }
        }

        private const string TriangleVertexMemberPath1PropertyName = "TriangleVertexMemberPath1";

        public static readonly DependencyProperty TriangleVertexMemberPath1Property = DependencyProperty.Register(
            "TriangleVertexMemberPath1",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TriangleVertexMemberPath1", e.OldValue, e.NewValue)));
        #endregion //TriangleVertexMemberPath1

        #region TriangleVertexMemberPath2
        /// <summary>
        /// Gets or sets the name of the property used for TriangleVertex2.
        /// </summary>
        public string TriangleVertexMemberPath2
        {
            get
            {
                return (string)this.GetValue(TriangleVertexMemberPath2Property);
            }
            set
            {
                this.SetValue(TriangleVertexMemberPath2Property, value);
            }
        }

        private const string TriangleVertexMemberPath2PropertyName = "TriangleVertexMemberPath2";

        public static readonly DependencyProperty TriangleVertexMemberPath2Property = DependencyProperty.Register(
            "TriangleVertexMemberPath2",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TriangleVertexMemberPath2", e.OldValue, e.NewValue)));
        #endregion //TriangleVertexMemberPath2

        #region TriangleVertexMemberPath3
        /// <summary>
        /// Gets or sets the name of the property used for TriangleVertex3.
        /// </summary>
        public string TriangleVertexMemberPath3
        {
            get
            {
                return (string)this.GetValue(TriangleVertexMemberPath3Property);
            }
            set
            {
                this.SetValue(TriangleVertexMemberPath3Property, value);
            }
        }

        private const string TriangleVertexMemberPath3PropertyName = "TriangleVertexMemberPath3";

        public static readonly DependencyProperty TriangleVertexMemberPath3Property = DependencyProperty.Register(
            "TriangleVertexMemberPath3",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (sender, e) => ((ScatterTriangulationSeries)sender).RaisePropertyChanged("TriangleVertexMemberPath3", e.OldValue, e.NewValue)));
        #endregion //TriangleVertexMemberPath3

        #region TriangleVertexColumn1
        private const string TriangleVertexColumn1PropertyName = "TriangleVertexColumn1";

        private IFastItemColumn<int> _TriangleVertexColumn1;

        /// <summary>
        /// Gets or sets the instance of <see cref="FastItemColumn&lt;Int32&gt;"/> that will be used to access TriangleVertex1 data.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn1
        {
            get { return _TriangleVertexColumn1; }
            private set
            {
                if (TriangleVertexColumn1 != value)
                {
                    object oldValue = TriangleVertexColumn1;
                    _TriangleVertexColumn1 = value;
                    RaisePropertyChanged(TriangleVertexColumn1PropertyName, oldValue, this.TriangleVertexColumn1);
                }
            }
        }
        #endregion //TriangleVertexColumn1

        #region TriangleVertexColumn2
        private const string TriangleVertexColumn2PropertyName = "TriangleVertexColumn2";

        private IFastItemColumn<int> _TriangleVertexColumn2;

        /// <summary>
        /// Gets or sets the instance of <see cref="FastItemColumn&lt;Int32&gt;"/> that will be used to access TriangleVertex2 data.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn2
        {
            get { return _TriangleVertexColumn2; }
            private set
            {
                if (TriangleVertexColumn2 != value)
                {
                    object oldValue = TriangleVertexColumn2;
                    _TriangleVertexColumn2 = value;
                    RaisePropertyChanged(TriangleVertexColumn2PropertyName, oldValue, this.TriangleVertexColumn2);
                }
            }
        }
        #endregion //TriangleVertexColumn2

        #region TriangleVertexColumn3
        private const string TriangleVertexColumn3PropertyName = "TriangleVertexColumn3";

        private IFastItemColumn<int> _TriangleVertexColumn3;

        /// <summary>
        /// Gets or sets the instance of <see cref="FastItemColumn&lt;Int32&gt;"/> that will be used to access TriangleVertex3 data.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn3
        {
            get { return _TriangleVertexColumn3; }
            private set
            {
                if (TriangleVertexColumn3 != value)
                {
                    object oldValue = TriangleVertexColumn3;
                    _TriangleVertexColumn3 = value;
                    RaisePropertyChanged(TriangleVertexColumn3PropertyName, oldValue, this.TriangleVertexColumn3);
                }
            }
        }
        #endregion //TriangleVertexColumn3

		#region IsShape
		/// <summary>
		/// Indicates if the series itself is rendered as a shape with a single fill and path.
		/// </summary>
		public override bool IsShape
		{
			get { return true; }
		}
		#endregion // IsShape

		#region IsMarkerlessDisplayPreferred
		public override bool IsMarkerlessDisplayPreferred
		{
			get { return true; }
		}
		#endregion // IsMarkerlessDisplayPreferred

        #endregion //Protected/Internal Methods/Properties


        #region Data Legend Support

		#region XMemberAsLegendLabel

		internal const string XMemberAsLegendLabelPropertyName = "XMemberAsLegendLabel";

        /// <summary>
        /// Identifies the <see cref="XMemberAsLegendLabel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberAsLegendLabelProperty = DependencyProperty.Register(
            "XMemberAsLegendLabel",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (o, e) => ((ScatterTriangulationSeries)o).RaisePropertyChanged("XMemberAsLegendLabel", e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets/sets the symbol to use when displaying the x value in data legend.
        /// </summary>
		///
        /// <remarks>
        /// <para class="body">
        /// The XMemberAsLegendLabel property sets a name that is displayed in data legends when <see cref="XMemberPath"/> is used to create a legend item. This is particularly useful for creating names with user-friendly formats. For example, the XMemberPath might be set to a column name that contains invalid characters (spaces or numbers), or has an abbreviation. By setting XMemberAsLegendLabel, which is a repeating dependency property, you can provide a value that will be evaluated to set the property name.
        /// </para>
        /// <para class="body">
        /// <b>Applies to:</b> the <see cref="XamDataLegend"/> control.
        /// </para>
        /// </remarks>
        /// <seealso cref="XMemberAsLegendLabel"/>
		/// <seealso cref="XMemberAsLegendUnit"/>
		/// <seealso cref="YMemberAsLegendUnit"/>
		/// <seealso cref="YMemberAsLegendLabel"/>
        /// <seealso cref="XMemberPath"/>
		[global::System.Runtime.CompilerServices.WidgetDefaultString("null")]
		public string XMemberAsLegendLabel
		{
			get
			{
				return (string)this.GetValue(ScatterTriangulationSeries.XMemberAsLegendLabelProperty);
			}
			set
			{
				this.SetValue(ScatterTriangulationSeries.XMemberAsLegendLabelProperty, value);
			}
		}
		#endregion //XMemberAsLegendLabel
		
		#region YMemberAsLegendLabel

		internal const string YMemberAsLegendLabelPropertyName = "YMemberAsLegendLabel";

        /// <summary>
        /// Identifies the <see cref="YMemberAsLegendLabel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberAsLegendLabelProperty = DependencyProperty.Register(
            "YMemberAsLegendLabel",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (o, e) => ((ScatterTriangulationSeries)o).RaisePropertyChanged("YMemberAsLegendLabel", e.OldValue, e.NewValue)));


        /// <summary>
        /// Gets/sets the symbol to use when displaying the y value in data legend.
        /// </summary>
		///
        /// <remarks>
        /// <para class="body">
        /// The YMemberAsLegendLabel property sets a name that is displayed in data legends when <see cref="YMemberPath"/> is used to create a legend item. This is particularly useful for creating names with user-friendly formats. For example, the YMemberPath might be set to a column name that contains invalid characters (spaces or numbers), or has an abbreviation. By setting YMemberAsLegendLabel, which is a repeating dependency property, you can provide a value that will be evaluated to set the property name.
        /// </para>
        /// <para class="body">
        /// <b>Applies to:</b> the <see cref="XamDataLegend"/> control.
        /// </para>
        /// </remarks>
        /// <seealso cref="YMemberAsLegendLabel"/>
		/// <seealso cref="YMemberAsLegendUnit"/>
		/// <seealso cref="XMemberAsLegendUnit"/>
		/// <seealso cref="XMemberAsLegendLabel"/>
        /// <seealso cref="YMemberPath"/>
		[global::System.Runtime.CompilerServices.WidgetDefaultString("null")]
		public string YMemberAsLegendLabel
		{
			get
			{
				return (string)this.GetValue(ScatterTriangulationSeries.YMemberAsLegendLabelProperty);
			}
			set
			{
				this.SetValue(ScatterTriangulationSeries.YMemberAsLegendLabelProperty, value);
			}
		}
		#endregion //YMemberAsLegendLabel
		
		#region XMemberAsLegendUnit

		internal const string XMemberAsLegendUnitPropertyName = "XMemberAsLegendUnit";

        /// <summary>
        /// Identifies the <see cref="XMemberAsLegendUnit"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberAsLegendUnitProperty = DependencyProperty.Register(
            "XMemberAsLegendUnit",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (o, e) => ((ScatterTriangulationSeries)o).RaisePropertyChanged("XMemberAsLegendUnit", e.OldValue, e.NewValue)));


        /// <summary>
        /// Gets/sets the unit sign to use when displaying the x value in data legend.
        /// </summary>
		///
        /// <remarks>
        /// <para class="body">
        /// The property sets a unit sign that is displayed in data legends when <see cref="XMemberPath"/> is used to create a legend item. The unit sign is usually displayed next to the property's value and may also include a property label if <see cref="XMemberAsLegendLabel"/>` is set. For example, you could display a unit in miles as "Miles" by setting the `XMemberAsLegendUnit` property to miles, and "X:" by setting the `XMemberAsLegendLabel` property to X.
        /// </para>
        /// <para class="body">
        /// <b>Applies to:</b> the <see cref="XamDataLegend"/> control.
        /// </para>
        /// </remarks>
        /// <seealso cref="XMemberAsLegendUnit"/>
		/// <seealso cref="YMemberAsLegendUnit"/>
		/// <seealso cref="YMemberAsLegendLabel"/>
		/// <seealso cref="XMemberAsLegendLabel"/>
        /// <seealso cref="XMemberPath"/>
		[global::System.Runtime.CompilerServices.WidgetDefaultString("null")]
		public string XMemberAsLegendUnit
		{
			get
			{
				return (string)this.GetValue(ScatterTriangulationSeries.XMemberAsLegendUnitProperty);
			}
			set
			{
				this.SetValue(ScatterTriangulationSeries.XMemberAsLegendUnitProperty, value);
			}
		}
		#endregion //XMemberAsLegendUnit
		
		#region YMemberAsLegendUnit

		internal const string YMemberAsLegendUnitPropertyName = "YMemberAsLegendUnit";

        /// <summary>
        /// Identifies the <see cref="YMemberAsLegendUnit"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberAsLegendUnitProperty = DependencyProperty.Register(
            "YMemberAsLegendUnit",
            typeof(string),
            typeof(ScatterTriangulationSeries),
            new PropertyMetadata(null, (o, e) => ((ScatterTriangulationSeries)o).RaisePropertyChanged("YMemberAsLegendUnit", e.OldValue, e.NewValue)));


        /// <summary>
        /// Gets/sets the unit sign to use when displaying the y value in data legend.
        /// </summary>
		///
        /// <remarks>
        /// <para class="body">
        /// The property sets a unit sign that is displayed in data legends when <see cref="YMemberPath"/> is used to create a legend item. The unit sign is usually displayed next to the property's value and may also include a property label if <see cref="YMemberAsLegendLabel"/>` is set. For example, you could display a unit in miles as "Miles" by setting the `YMemberAsLegendUnit` property to miles, and "Y:" by setting the `YMemberAsLegendLabel` property to Y.
        /// </para>
        /// <para class="body">
        /// <b>Applies to:</b> the <see cref="XamDataLegend"/> control.
        /// </para>
        /// </remarks>
        /// <seealso cref="YMemberAsLegendUnit"/>
		/// <seealso cref="XMemberAsLegendUnit"/>
		/// <seealso cref="XMemberAsLegendLabel"/>
		/// <seealso cref="YMemberAsLegendLabel"/>
        /// <seealso cref="YMemberPath"/>
		[global::System.Runtime.CompilerServices.WidgetDefaultString("null")]
		public string YMemberAsLegendUnit
		{
			get
			{
				return (string)this.GetValue(ScatterTriangulationSeries.YMemberAsLegendUnitProperty);
			}
			set
			{
				this.SetValue(ScatterTriangulationSeries.YMemberAsLegendUnitProperty, value);
			}
		}
		#endregion //YMemberAsLegendUnit

		#region Overrides

        #region GetDataLegendSeriesContextAt

		[global::System.Runtime.CompilerServices.SuppressWidgetMember]
		public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
		{
			Point worldPoint = new Point(worldPositionX, worldPositionY);
			object item = this.GetItem(worldPoint);

			double val1 = item == null ? double.NaN : this.GetItemValueAsDouble(item, ScatterTriangulationSeries.XMemberPathPropertyName);
			double val2 = item == null ? double.NaN : this.GetItemValueAsDouble(item, ScatterTriangulationSeries.YMemberPathPropertyName);

			DataLegendSeriesValueInfo valInfo1 = new DataLegendSeriesValueInfo { Value = val1, ValueType = DataLegendSeriesValueType.Value1, MemberLabel = "X", MemberPath = this.XMemberPath ?? "X", MemberSymbol = this.XMemberAsLegendLabel ?? "X:", MemberUnit = this.XMemberAsLegendUnit ?? "" };
			DataLegendSeriesValueInfo valInfo2 = new DataLegendSeriesValueInfo { Value = val2, ValueType = DataLegendSeriesValueType.Value2, MemberLabel = "Y", MemberPath = this.YMemberPath ?? "Y", MemberSymbol = this.YMemberAsLegendLabel ?? "Y:", MemberUnit = this.YMemberAsLegendUnit ?? "" };

			DataLegendSeriesContext context = new DataLegendSeriesContext { InternalSeriesDetails = new List<DataLegendSeriesValueInfo> { valInfo1, valInfo2 }, SeriesFamily = this.GetDataLegendSeriesFamily() }; 
				
			return context;
		}
		#endregion //GetDataLegendSeriesContextAt

		#endregion //Overrides
        #endregion //Data Legend Support
    }


	/// <summary>
	/// Not for external use.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class FlattenedShape
	{
		public List<Point> Shape { get; set; }
		public Rect Bounds { get; set; }
		public Rect FullBounds { get; set; }
	}

    #endregion // ScatterSeries
}
