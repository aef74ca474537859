using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.ObjectModel;
using Infragistics.Utilities;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A series that represents an XY scatter plot, with each point being the equivalent of an XY coordinate.
	/// </summary>
	[TSEmitModuleDefinitions("IgxCustomPaletteColorScaleModule:./igx-custom-palette-color-scale-module")]
	[TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
	[TemplatePart(Name = RootImageElementName, Type = typeof(Image))]
	public class ScatterAreaSeries : ScatterTriangulationSeries
	{
        #region Members



        //-------------------------------------------------------------------------
        private const string RootImageElementName = "RootImage";
		//-------------------------------------------------------------------------
		// ColorScale
		private const string ColorScalePropertyName = "ColorScale";
		private ColorScale _ColorScale;
		//-------------------------------------------------------------------------
		// ColorMemberPath
		private const string ColorMemberPathPropertyName = "ColorMemberPath";
		//-------------------------------------------------------------------------
		// ColorColumn
		private const string ColorColumnPropertyName = "ColorColumn";
		private IFastItemColumn<double> _ColorColumn;
		//-------------------------------------------------------------------------
		// ActualColorScale
		internal const string ActualColorScalePropertyName = "ActualColorScale";
		//-------------------------------------------------------------------------
		// ColorMemberAsLegendLabel
		internal const string ColorMemberAsLegendLabelPropertyName = "ColorMemberAsLegendLabel";
		//-------------------------------------------------------------------------
		// ColorMemberAsLegendUnit
		internal const string ColorMemberAsLegendUnitPropertyName = "ColorMemberAsLegendUnit";
        
        #endregion Members


        // Overrides of the base series' CreateCloneInstance method.
		/// <summary>
		/// When implemented in a derived class, creates a new cloned copy of the given <see cref="Infragistics.Controls.Charts.Series"/>
		/// </summary>
		protected override Series CreateCloneInstance()
		{
			return new ScatterAreaSeries();
		}

        /// <summary>
        /// Returns whether a given series is a Area Series.
        /// </summary>
		public override bool IsArea
		{
			get
			{
				return true;
			}
		}

		string _defaultTooltipTemplateName = "ScatterAreaSeriesTooltipTemplate";

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ScatterAreaSeries"/> class.
		/// </summary>
		public ScatterAreaSeries()
		{
			DefaultStyleKey = typeof(ScatterAreaSeries);
		}

		#endregion

        #region Properties
        internal Image RootImage { get; private set; }
        #endregion 


        #region Methods
        public override void OnApplyTemplate()
        {
            RootImage = GetTemplateChild(RootImageElementName) as Image;
            
            base.OnApplyTemplate();
        }
        #endregion

        /// <summary>
        /// Gets or sets the a <see cref="ColorScale"/> instance to determine colors in the gradient on the series
        /// </summary>
        public ColorScale ColorScale
		{
			get
			{
				return this._ColorScale;
			}

			set
			{
				if (this._ColorScale != value)
				{
					object oldValue = this._ColorScale;
					if (this._ColorScale != null)
					{
						this._ColorScale.PropertyChanged -= ColorScale_PropertyChanged;
					}
					this._ColorScale = value;
					if (this._ColorScale != null)
					{
						this._ColorScale.PropertyChanged += ColorScale_PropertyChanged;
					}
					this.RaisePropertyChanged(ColorScalePropertyName, oldValue, this._ColorScale);
				}
			}
		}

		private void ColorScale_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.UpdateActualColorScale();
			this.RenderSeries(false);
		}

		#region ColorMemberPath

		/// <summary>
		/// Returns the value of the given ItemsSource property.
		/// </summary>
		/// <param name="item">Item to get a member value from.</param>
		/// <param name="memberPathName">The name of a memberPath.</param>
		/// <returns>MemberPath values can only be of Grouping, Value or Color types.</returns>
		public override object GetItemValue( object item, string memberPathName )
		{
			// Start by getting the correct resolved membername.
			string memberPath = this.ResolveMemberPath(memberPathName);

            if (memberPath == ColorMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, ColorMemberPath);
            }
            else
            {
                // fallback to the default.
                return base.GetItemValue(item, memberPathName);
            }
		}

		/// <summary>
		/// Returns the string memberpath that was passed into GetItemValue in order to get its correpsonding value.
		/// This is so that calling code (e.g. the legend) understands what was retrieved.
		/// </summary>
		/// <param name="memberPathName">MemberPath name whose path to retrieve.</param>
		/// <returns>The member path for the given member path name.</returns>
		public override string GetMemberPathValue(string memberPathName)
		{
			string memberPath = this.ResolveMemberPath(memberPathName);
			if (memberPath == ColorMemberPathPropertyName)
			{
				return ColorMemberPath;
			}

            // fallback to the default.
            return base.GetMemberPathValue(memberPathName);
		}

		/// <summary>
		/// Gets or sets the binding path to obtain color values from the item source
		/// </summary>
		public string ColorMemberPath
		{
			get
			{
				return (string)GetValue(ColorMemberPathProperty);
			}

			set
			{
				SetValue(ColorMemberPathProperty, value);
			}
		}

		/// <summary>
		/// Identifies the ColorMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorMemberPathProperty = DependencyProperty.Register(ColorMemberPathPropertyName, typeof(string), typeof(ScatterAreaSeries),
			new PropertyMetadata(null, (sender, e) =>
			{
				((ScatterAreaSeries)sender).RaisePropertyChanged(ColorMemberPathPropertyName, e.OldValue, e.NewValue);
			}));

		#endregion

		#region ColorColumn

		IFastItemColumn<double> ColorColumn
		{
			get
			{
				return this._ColorColumn;
			}

			set
			{
				if (this.ColorColumn != value)
				{
					object oldValue = this.ColorColumn;
					this._ColorColumn = value;
					this.RaisePropertyChanged(ColorColumnPropertyName, oldValue, this.ColorColumn);
				}
			}
		}

		#endregion

		/// <summary>
		/// Gets whether this series uses deferred processing for mouse enter/leave, where required by
		/// the rendering of visuals.
		/// </summary>
		protected override bool UseDeferredMouseEnterAndLeave { get { return true; } }

		#region ReactToPropertyUpdate

		/// <summary>
		/// Called when a value on this Series has been updated.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="propertyName">The name of the property that changed.</param>
		/// <param name="oldValue">The previous value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == ColorMemberAsLegendLabelPropertyName ||
				propertyName == ColorMemberAsLegendUnitPropertyName)
			{
				this.NotifyDataLegendAboutSeriesChanges();
			}
			else if (propertyName == FastItemsSourcePropertyName)
			{
				IFastItemsSource oldSource = oldValue as IFastItemsSource;
				if (oldSource != null)
				{
					oldSource.DeregisterColumn(this.ColorColumn);
					this.ColorColumn = null;
				}
				if (newValue is IFastItemsSource)
				{
					this.ColorColumn = this.RegisterDoubleColumn(ColorMemberPath);
				}
				this.RenderSeries(this.ShouldAnimateOnDataSourceSwap && oldValue != null);
			}
			else if (propertyName == ColorMemberPathPropertyName)
			{
				if (this.FastItemsSource != null)
				{
					this.FastItemsSource.DeregisterColumn(this.ColorColumn);
					this.ColorColumn = this.RegisterDoubleColumn(ColorMemberPath);
				}
				this.RenderSeries( false );
				this.NotifyThumbnailAppearanceChanged();
			}
			else if (propertyName == ColorScalePropertyName)
			{
				this.UpdateActualColorScale();
				this.RenderSeries(false);
				this.NotifyThumbnailAppearanceChanged();
			}
		}

		#endregion

		#region RenderSeriesOverride

		/// <summary>
		/// Renders this <see cref="Series"/>.
		/// </summary>
		/// <param name="animate">Indicates whether the rendering should be animated.</param>
		protected internal override void RenderSeriesOverride(bool animate)
		{
			base.RenderSeriesOverride(animate);
			this.RenderWithView( View );
		}

		#endregion

		#region RenderAlternateView

		/// <summary>
		/// Renders an alternate view with the given viewport and window rectangles on the given RenderSurface.
		/// </summary>
		/// <param name="viewportRect">The viewport to use.</param>
		/// <param name="windowRect">The window rect to use.</param>
		/// <param name="surface">The RenderSurface on which to render.</param>
		/// <param name="viewIdentifier">The name of the alternate view.</param>
		/// <param name="effectiveScalingRatio">The effective scaling ratio that will be applied to the target surface prior to rendering.</param>
		/// <remarks>
		/// Use this method to render a series with the given RenderSurface. Currently this method is only 
		/// being used by the SeriesThumbnail to render the series thumbnails.
		/// </remarks>
		public override void RenderAlternateView( Rect viewportRect, Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio )
		{
			base.RenderAlternateView( viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio );
			SeriesView view = this.SeriesInteractionManager.AlternateViews[viewIdentifier];
			view.PrepAltSurface(surface);
			if (this.ClearAndAbortIfInvalid(view))
				return;

			this.RenderWithView(view);
		}

		#endregion

		#region RenderWithView

		/// <summary>
		/// Renders this <see cref="Series"/> with the given <see cref="SeriesView"/>.
		/// </summary>
		/// <param name="view">The view to render.</param>
		protected virtual void RenderWithView( SeriesView view )
		{
			if ( this.ClearAndAbortIfInvalid( view ) )
				return;

			Rect viewportRect, windowRect;
			view.GetViewInfo( out windowRect, out viewportRect );
			ScatterAreaSeriesView areaView = (ScatterAreaSeriesView)view;

			WriteableBitmap bitmapSource = null;
			TriangleRasterizer rasterizer = null;

			NumericXAxis xAxis = this.XAxis;
            NumericYAxis yAxis = this.YAxis;

			Rect effectiveViewport = GetEffectiveViewport( view );
			ScalerParams xParams = new ScalerParams( viewportRect, windowRect, xAxis.IsInverted );
			xParams.EffectiveViewportRect = effectiveViewport;
			ScalerParams yParams = new ScalerParams( viewportRect, windowRect, yAxis.IsInverted );
			yParams.EffectiveViewportRect = effectiveViewport;

			rasterizer = this.CreateBitmap(view, xParams, yParams);


			if (rasterizer != null)
			{
				areaView.CloseRasterizer(rasterizer);
			}
			else
			{
				areaView.SetBitmap(bitmapSource);
			}
		}

        /// <summary>
        /// Asserts that ItemIndexes has correct length. Recreates the array if the length is incorrect.
        /// </summary>
        /// <param name="view">the view</param>
		private void AssertMouseOver( ScatterAreaSeriesView view )
		{
			Rect viewportRect, windowRect;
			view.GetViewInfo( out viewportRect, out windowRect );

			int expectedLength = (int)Math.Round(viewportRect.Width) * (int)Math.Round(viewportRect.Height);

			int[] itemIndexes = view.ItemIndexes;

            if (itemIndexes == null || itemIndexes.Length != expectedLength)
            {
                itemIndexes = new int[expectedLength];
            }
            else
            {
                System.Array.Clear(itemIndexes, 0, itemIndexes.Length);
            }

			view.ItemIndexes = itemIndexes;

		}

        /// <summary>
        /// Gets the item at a given world coordinate.
        /// </summary>
        /// <param name="world">The world coordinates to look for the item.</param>
        /// <returns>The item at the given world coordinates.</returns>
        public override object GetItem( Point world )
		{
            int xOffset = (int)Math.Round(this.Viewport.Width); // get data length      
			int yOffset = (int)Math.Round(this.Viewport.Height); // get data Length

            ScatterAreaSeriesView scatterView = ((ScatterAreaSeriesView)View);
			int[] itemMap = scatterView.ItemIndexes;

			if ( itemMap == null || itemMap.Length != xOffset * yOffset || 
				TriangleVertexColumn1 == null || TriangleVertexColumn1.Count < 1 ||
				TriangleVertexColumn2 == null || TriangleVertexColumn2.Count < 1 ||
				TriangleVertexColumn3 == null || TriangleVertexColumn3.Count < 1)
				return null;


			Rect windowRect = this.SeriesViewer.WindowRect;

			// get the location of the mouse in terms of a percentage of the series window width 
			// this allows us to translate the mouse location back to the bitmap data in a resize
			// and device-pixel-ratio-independent way.
			double mousePercentageX = (world.X - windowRect.Left) / windowRect.Width;
			double mousePercentageY = (world.Y - windowRect.Top) / windowRect.Height;

			int xCoord = (int) Math.Round(xOffset * mousePercentageX);
			int yCoord = (int) Math.Round(yOffset * mousePercentageY);

			int index = (xOffset * yCoord) + xCoord;

			if (index < 0 || index > itemMap.Length - 1)
			{
				return null;
			}

			int itemIndex = itemMap[index] - 1; // reset back to zero based as our array is 1..n

			if (itemIndex < 0 || itemIndex >= TriangleVertexColumn1.Count)
			{
				return null;
			}

			int pointCount = this.XSource.Length;
			int triangleIndex1 = this.TriangleVertexColumn1[itemIndex];
			int triangleIndex2 = this.TriangleVertexColumn2[itemIndex];
			int triangleIndex3 = this.TriangleVertexColumn3[itemIndex];

			if (triangleIndex1 >= pointCount ||
				triangleIndex2 >= pointCount ||
				triangleIndex3 >= pointCount)
			{
				return null;
			}

            double px1 = (this.XSource[triangleIndex1] - this.Viewport.Left) / this.Viewport.Width;
            double py1 = (this.YSource[triangleIndex1] - this.Viewport.Top) / this.Viewport.Height;
            double px2 = (this.XSource[triangleIndex2] - this.Viewport.Left) / this.Viewport.Width;
            double py2 = (this.YSource[triangleIndex2] - this.Viewport.Top) / this.Viewport.Height;
            double px3 = (this.XSource[triangleIndex3] - this.Viewport.Left) / this.Viewport.Width;
            double py3 = (this.YSource[triangleIndex3] - this.Viewport.Top) / this.Viewport.Height;

			double dist1 = Math.Pow((px1 - mousePercentageX), 2) + Math.Pow((py1 - mousePercentageY), 2);
			double dist2 = Math.Pow((px2 - mousePercentageX), 2) + Math.Pow((py2 - mousePercentageY), 2);
			double dist3 = Math.Pow((px3 - mousePercentageX), 2) + Math.Pow((py3 - mousePercentageY), 2);

			if (dist1 < dist2 && dist1 < dist3)
			{
				return this.FastItemsSource[triangleIndex1];
			}
			else if (dist2 < dist1 && dist2 < dist3)
			{
				return this.FastItemsSource[triangleIndex2];
			}
			else if (dist3 < dist1 && dist3 < dist2)
			{
				return this.FastItemsSource[triangleIndex3];
			}

			return this.FastItemsSource[triangleIndex1];
		}

        /// <summary>
        /// Gets the X column's world data.
        /// </summary>
		protected double[] XSource
		{
			get;
			set;
		}

        /// <summary>
        /// Gets the Y column's world data.
        /// </summary>
		protected double[] YSource
		{
			get;
			set;
		}

        internal TriangleRasterizer CreateBitmap( SeriesView view, ScalerParams xParams, ScalerParams yParams )
		{
			Rect viewportRect, windowRect;
			view.GetViewInfo(out windowRect, out viewportRect );

			// create a zeroed out window rect that matches the size of the window. 
			// via the params so that the actual scaled values are returned.
			windowRect = new Rect(0, 0, windowRect.Width, windowRect.Height);
			xParams = new ScalerParams( xParams.WindowRect, windowRect, xParams.IsInverted, xParams.EffectiveViewportRect );
			yParams = new ScalerParams( yParams.WindowRect, windowRect, yParams.IsInverted, yParams.EffectiveViewportRect );
			
			// use the baseValue as nulls will cause us to exit early.
			yParams.ReferenceValue = this.GetReferenceValue();

			ScatterAreaSeriesView areaView = (ScatterAreaSeriesView)view;
			NumericXAxis xAxis = this.XAxis;
			NumericYAxis yAxis = this.YAxis;
			int triangleCount = this.TriangleVertexColumn1.Count;


			double[] xSource = new double[this.XColumn.Count];
			double[] ySource = new double[this.YColumn.Count];
			this.XColumn.CopyTo(xSource, 0);
			this.YColumn.CopyTo(ySource, 0);
			// colorsource (double {0.0, 1.0})
			IList<double> colorSource = this.ColorColumn;
			IList<int> triangleVertexColumn1 = this.TriangleVertexColumn1;
			IList<int> triangleVertexColumn2 = this.TriangleVertexColumn2;
			IList<int> triangleVertexColumn3 = this.TriangleVertexColumn3;

			this.XSource = xSource;
			this.YSource = ySource;

			xAxis.GetScaledValueList(xSource, 0, xSource.Length, xParams);
			yAxis.GetScaledValueList(ySource, 0, ySource.Length, yParams);


			ColorScale colorScale = this.ActualColorScale;

			TriangleRasterizer rasterizer = areaView.GetRasterizer(xParams.ViewportRect, colorScale, this.ColorColumn);

			double windowMinY = windowRect.Top;
			double windowMinX = windowRect.Left;
			double windowMaxX = windowRect.Right;
			double windowMaxY = windowRect.Bottom;


			this.AssertMouseOver( areaView );
			double yMin;
			double yMax;
			double xMin;
			double xMax;
			int[] itemMap = areaView.ItemIndexes;

			int pointCount = xSource.Length;

			for (int i = 0; i < triangleCount; i++)
			{
				int index1 = triangleVertexColumn1[i];
				int index2 = triangleVertexColumn2[i];
				int index3 = triangleVertexColumn3[i];

				if (index1 < pointCount && index2 < pointCount && index3 < pointCount && index1 >= 0 && index2 >= 0 && index3 >= 0)
				{
					double px1 = xSource[index1];
					double py1 = ySource[index1];
					Point p1 = new Point(px1, py1);

					double px2 = xSource[index2];
					double py2 = ySource[index2];
					Point p2 = new Point(px2, py2);

					double px3 = xSource[index3];
					double py3 = ySource[index3];
					Point p3 = new Point(px3, py3);

					// determine if the triangle is within the bounding box. if outside, just 
					// skip rasterizing the triangle as there will be nothing to see.
					{
						yMin = p2.Y < p3.Y ? p2.Y : p3.Y;
						yMin = p1.Y < yMin ? p1.Y : yMin;

						yMax = p2.Y > p3.Y ? p2.Y : p3.Y;
						yMax = p1.Y > yMax ? p1.Y : yMax;

						xMin = p2.X < p3.X ? p2.X : p3.X;
						xMin = p1.X < xMin ? p1.X : xMin;

						xMax = p2.X > p3.X ? p2.X : p3.X;
						xMax = p1.X > xMax ? p1.X : xMax;
					}

					if ( yMin < windowMaxY && yMax > windowMinY && xMin < windowMaxX && xMax > windowMinX )
					{
						double colorData1 = colorSource[index1];
						double colorData2 = colorSource[index2];
						double colorData3 = colorSource[index3];
						rasterizer.RasterizeTriangle(i, itemMap, p1, p2, p3, colorData1, colorData2, colorData3);
					}
				}
			}

			return rasterizer;
		}


        /// <summary>
        /// Gets the standard interpretation palette for ColorValues. Is passed to ObservableColorCOllection and has members
        /// which are scaled in value as a gradient. 
        /// </summary>
        /// <returns>An ObservableCollection that can be modified which controls the series's default ColorValue palette.</returns>
		protected ObservableCollection<Color> GetScalePaletteBasedOnSeriesBrush()
		{
			Color baseColor;
			Brush actualBrush = this.ActualBrush;
			
			if (actualBrush == null)
			{
				baseColor = ColorUtil.FromString("#000000");
			}
			else
			{
				baseColor = ColorUtil.FromBrush(actualBrush);

			}

			return new ObservableCollection<Color> { ColorUtil.GetLightened(baseColor, -0.5), baseColor };
		}

		#endregion

		#region ColorScale

        /// <summary>
        /// The color scale actually used to color the series, taken from ColorScale or derived from the series brush.
        /// </summary>
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public ColorScale ActualColorScale
		{
			get
			{
				return (ColorScale)GetValue(ActualColorScaleProperty);
			}
			internal set
			{
				SetValue( ActualColorScaleProperty, value );
			}
		}

		/// <summary>
		/// Identifies the ActualColorScale dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualColorScaleProperty = DependencyProperty.Register(ActualColorScalePropertyName, typeof(ColorScale), typeof(ScatterAreaSeries),
			new PropertyMetadata(null, (sender, e) =>
			{
				((ScatterAreaSeries)sender).RaisePropertyChanged(ActualColorScalePropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Allows ActualColorScale to recreate itself, update itself event if the inherited ColorScale instance hasn't changed. 
        /// </summary>
        public void UpdateActualColorScale()
        {
            ColorScale colorScale = this.ColorScale;

            if (colorScale == null)
            {
                colorScale = new CustomPaletteColorScale
                {
                    Palette = GetScalePaletteBasedOnSeriesBrush(),
                    InterpolationMode = ColorScaleInterpolationMode.InterpolateHSV
                };
            }
            else
            {
                if (colorScale is CustomPaletteColorScale)
                {
                    CustomPaletteColorScale customColorScale = (CustomPaletteColorScale)colorScale;
                    if (customColorScale.Palette == null || customColorScale.Palette.Count == 0)
                    {
                        customColorScale.Palette = GetScalePaletteBasedOnSeriesBrush();
                    }

                    colorScale = customColorScale;
                }
            }
            
            this.ActualColorScale = colorScale;
        }

        #endregion

        #region UpdateIndexedProperties

        /// <summary>
        /// Updates the indexed properties of the series and refreshes the actual color scale.
        /// </summary>
        protected override void UpdateIndexedProperties()
		{
			base.UpdateIndexedProperties();
			this.UpdateActualColorScale();
		}

		#endregion


        #region ClearRendering

        /// <summary>
        /// Clears rendering, for the desired view 
        /// </summary>
        /// <param name="wipeClean">Indicates if to remove all visuals or only the overlay since the base series
        /// renders itself once regardless of number of overlays.</param>
        /// <param name="view">The view for which to clear the rendering.</param>
        protected internal override void ClearRendering( bool wipeClean, SeriesView view )
		{
			base.ClearRendering( wipeClean, view );
			((ScatterAreaSeriesView)view).ClearBitmap();
		}
		#endregion


        #region CreateView

        /// <summary>
        /// Creates a new view instance.
        /// </summary>
        /// <returns>A new <see cref="SeriesView"/> instance.</returns>
        protected override SeriesView CreateView()
		{
			return new ScatterAreaSeriesView(this);
		}

		
		/// <summary>
		/// Raised when a series' view has been created.
		/// </summary>
		/// <param name="view">The new view instance.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.ScatterAreaSeriesView = view as ScatterAreaSeriesView;
		}

        /// <summary>Gets or sets the connected <see cref="ScatterAreaSeriesView"/> that is attached to this instance.</summary>
		[TSSuppressSynthesizedInitializer]
		protected internal ScatterAreaSeriesView ScatterAreaSeriesView { get; private set; }
		#endregion

        /// <summary>
        /// Public method for accepting an image customer overlay surface for rendering.
		/// </summary>
		/// <param name="image">The passed in image to be rendered to. </param>
		public void AttachImage(Image image)
		{
			if (this.ScatterAreaSeriesView != null)
			{
				this.ScatterAreaSeriesView.AttachImage(image);
			}
		}

		#region Internal

		internal override string DefaultTooltipTemplateName
		{
			get
			{
				return this._defaultTooltipTemplateName;
			}
		}

		internal override DataContext GetTooltipContext(object item)
		{
			if (item != null)
			{
				int index = this.FastItemsSource.IndexOf(item);
				if (index != -1)
				{
					double XValue = this.XColumn[index];
					double YValue = this.YColumn[index];
					object Value = null;
					if (!String.IsNullOrEmpty(ColorMemberPath))
					{
						Value = this.ColorColumn[index];
					}


                    var dataContext = new ScatterSeriesValueDataContext()
                    {
                        Series = this,
                        Item = item,
                        ItemXValue = XValue,
                        ItemYValue = YValue,
                        Value = Value
                    };
					return dataContext;
				}
			}

            return new DataContext()
            {
                Series = this,
                Item = item
            };
		}
		#endregion

		#region ColorMemberAsLegendLabel

		/// <summary>
		/// Gets or sets the text to be used when the <see cref="XamDataLegend"/> 
		/// is showing the value of the item this series represents.
		/// </summary>
		[WidgetDefaultString("null")]
		public string ColorMemberAsLegendLabel
		{
			get
			{
				return (string)this.GetValue(ColorMemberAsLegendLabelProperty);
			}

			set
			{
				this.SetValue(ColorMemberAsLegendLabelProperty, value);
			}
		}

		/// <summary>
		/// Identifies the ColorMemberAsLegendLabel dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorMemberAsLegendLabelProperty = DependencyProperty.Register(ColorMemberAsLegendLabelPropertyName, typeof(string), typeof(ScatterAreaSeries),
			new PropertyMetadata(null, (o, e) =>
			{
				((ScatterAreaSeries)o).RaisePropertyChanged(ColorMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue);
			}));

		#endregion

		#region ColorMemberAsLegendUnit

		/// <summary>
		/// Gets or sets the text to be used when the <see cref="XamDataLegend"/> 
		/// is showing the unit of the item this series represents.
		/// </summary>
		[WidgetDefaultString("null")]
		public string ColorMemberAsLegendUnit
		{
			get
			{
				return (string)this.GetValue(ColorMemberAsLegendUnitProperty);
			}

			set
			{
				this.SetValue(ColorMemberAsLegendUnitProperty, value);
			}
		}

		/// <summary>
		/// Identifies the ColorMemberAsLegendUnit dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorMemberAsLegendUnitProperty = DependencyProperty.Register(ColorMemberAsLegendUnitPropertyName, typeof(string), typeof(ScatterAreaSeries),
			new PropertyMetadata(null, (o, e) =>
			{
				((ScatterAreaSeries)o).RaisePropertyChanged(ColorMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue);
			}));

		#endregion

        #region GetDataLegendSeriesContextAt

        /// <summary>
        /// The XamDataLegend calls this to get values for each given series's item 'value' based upon values stored in the series binding members. 
        /// Color series have an XMemberPath, YMemberPath and ColorMemberPath.
        /// </summary>
        /// <param name="worldPositionX">The world X position.</param>
        /// <param name="worldPositionY">The world Y position.</param>
        /// <returns>The context for the XamDataLegend. Color series have an X, Y and a color value, which are transformed for the left to right axis and the color scale is transformed for the colored strip values. </returns>
        [SuppressWidgetMember]
		public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
		{
			Point worldPosition = new Point(worldPositionX, worldPositionY);
            object item = this.GetItem(worldPosition);            //gets item by calculating values from the X and Y coordinates
            double yValue = item == null ? double.NaN : GetItemValueAsDouble(item, "YMemberPath");
            double xValue = item == null ? double.NaN : GetItemValueAsDouble(item, "XMemberPath");
            double colorValue = item == null ? double.NaN : GetItemValueAsDouble(item, ColorMemberPathPropertyName);


            DataLegendSeriesValueInfo xValueInfo = new DataLegendSeriesValueInfo();
			xValueInfo.Value = xValue;
			xValueInfo.ValueType = DataLegendSeriesValueType.X;
			xValueInfo.MemberLabel = "X";
			xValueInfo.MemberPath = XMemberPath ?? "X";
			xValueInfo.MemberSymbol = XMemberAsLegendLabel ?? "X:";
			xValueInfo.MemberUnit = XMemberAsLegendUnit ?? "";

			DataLegendSeriesValueInfo yValueInfo = new DataLegendSeriesValueInfo();
			yValueInfo.Value = yValue;
			yValueInfo.ValueType = DataLegendSeriesValueType.Y;
			yValueInfo.MemberLabel = "Y";
			yValueInfo.MemberPath = YMemberPath ?? "Y";
			yValueInfo.MemberSymbol = YMemberAsLegendLabel ?? "Y:";
			yValueInfo.MemberUnit = YMemberAsLegendUnit ?? "";

			DataLegendSeriesValueInfo colorValueInfo = new DataLegendSeriesValueInfo();
			colorValueInfo.Value = colorValue;
			colorValueInfo.ValueType = DataLegendSeriesValueType.Value;
			colorValueInfo.MemberLabel = "Value";
            colorValueInfo.MemberPath = ColorMemberPath ?? "Value";
			colorValueInfo.MemberSymbol = ColorMemberAsLegendLabel ?? "V:";
			colorValueInfo.MemberUnit = ColorMemberAsLegendUnit ?? "";

			return new DataLegendSeriesContext()
			{
				InternalSeriesDetails = new List<DataLegendSeriesValueInfo> { xValueInfo, yValueInfo, colorValueInfo },
				SeriesFamily = GetDataLegendSeriesFamily()
			};
        }
		#endregion
	}
}
