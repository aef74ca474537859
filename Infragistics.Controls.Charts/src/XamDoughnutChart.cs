/*
 * Draws a doughnut chart in which each series in Series yields one or more rings, laid out as
 * nested ellipses around a central content area. A change to Series rebuilds the ring list through
 * PrepareRingCollection and then runs RenderChart. RenderChart sizes the rings, renders the series
 * and arcs, places the center presenter and finally updates the view. Property callbacks funnel
 * through RaisePropertyChanged into PropertyUpdated, and the constructor attaches
 * PropertyUpdatedOverride to that event so style and interaction flags reach the series and arcs.
 * Selection and explosion state live in two attached SliceCollections that set flags on the slices
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Controls.Charts.VisualData;
using Infragistics.Windows.Licensing;
using Infragistics.Themes;

namespace Infragistics.Controls.Charts
{
	[WFWidget("UltraDoughnutChart", IsLicensed = true)]
	[WidgetModule("DoughnutChart")]
	[MainWidgetAttribute("DoughnutChart")]
	[Widget("DoughnutChart")]
	[XamWrapperWidget("XamDoughnutChart")]
	[UwpWidget("XamDoughnutChart")]
	[XamAndroidWidget("DoughnutChartView")]
	[XamiOSWidget("DoughnutChartView")]
	[WidgetElement()]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicense("XamDoughnutChart", UltraLicenseAttribute.WpfProductType.XamDoughnutChart)]
	[XamWrapper()]
	[WidgetDependencyProperty()]
	[WfWidgetDescription(true)]
	public class XamDoughnutChart : Control, INotifyPropertyChanged, ILegendOwner
	{
		#region Constants

		private const string ContentPresenterName = "ContentPresenter";

		#endregion // Constants

		private RingSeriesCollection _series = new RingSeriesCollection();

		private RingCollection _rings = new RingCollection();

		/// <summary>
		/// Both collections start attached, so adding to them at once marks slices as selected or
		/// exploded.
		/// </summary>
		private SliceCollection _selectedSlices = new SliceCollection { IsAttached = true, UseForSelection = true };
		private SliceCollection _explodedSlices = new SliceCollection { IsAttached = true, UseForSelection = false };

		/// <summary>
		/// NaN means no ratio has been set; this class only stores the value and reports it through
		/// change notifications.
		/// </summary>
		private double _pixelScalingRatio = Double.NaN;
		private double _actualPixelScalingRatio = 1.0;

		private readonly PropertyUpdatedEventHandler _propertyUpdatedOverride;

		#region Constructors

		/// <summary>
		/// The view is built through the virtual factory pair and stored by OnViewCreated before
		/// OnInit runs. Its root becomes a logical child, which LogicalChildren then reports. Every
		/// later RaisePropertyChanged also reaches PropertyUpdatedOverride through the handler
		/// attached here.
		/// </summary>
		public XamDoughnutChart()
		{
			XamDoughnutChartView view = CreateView();
			OnViewCreated(view);
			view.OnInit();
			this.AddLogicalChild(view.Root);
			this.DefaultStyleKey = typeof(XamDoughnutChart);

			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamDataChart), this);

			this._propertyUpdatedOverride = (o, e) => this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
			this.PropertyUpdated += this._propertyUpdatedOverride;
			this.Series.CollectionChanged += Series_CollectionChanged;
		}


		/// <summary>
		/// Each property callback forwards its old and new values to RaisePropertyChanged; only
		/// InnerExtent also re-renders the chart.
		/// </summary>
		static XamDoughnutChart()
		{
			AllowSliceSelectionProperty = DependencyProperty.Register(
				XamDoughnutChart.AllowSliceSelectionPropertyName,
				typeof(bool),
				typeof(XamDoughnutChart), new PropertyMetadata(true,
					(o, e) => (o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.AllowSliceSelectionPropertyName, e.OldValue, e.NewValue)));

			IsSurfaceInteractionDisabledProperty = DependencyProperty.Register(
				XamDoughnutChart.IsSurfaceInteractionDisabledPropertyName,
				typeof(bool),
				typeof(XamDoughnutChart), new PropertyMetadata(false,
					(o, e) => (o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.IsSurfaceInteractionDisabledPropertyName, e.OldValue, e.NewValue)));

			AllowSliceExplosionProperty = DependencyProperty.Register(
				XamDoughnutChart.AllowSliceExplosionPropertyName,
				typeof(bool),
				typeof(XamDoughnutChart), new PropertyMetadata(true,
					(o, e) => (o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.AllowSliceExplosionPropertyName, e.OldValue, e.NewValue)));

			InnerExtentProperty = DependencyProperty.Register(
				XamDoughnutChart.InnerExtentPropertyName,
				typeof(double),
				typeof(XamDoughnutChart), new PropertyMetadata(40d,
					(o, e) =>
					{
						// A value outside 0 to 100 is rejected by writing the old value back,
						// which re-enters this callback with a valid value. Setting 150 over 40
						// therefore renders once and raises a change reported as 150 to 40.
						double newValue = (double)e.NewValue;
						if (newValue < 0 || newValue > 100)
						{
							if (e.OldValue != null)
								(o as XamDoughnutChart).InnerExtent = (double)e.OldValue;
							return;
						}
						(o as XamDoughnutChart).RenderChart();
						(o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.InnerExtentPropertyName, (double)e.OldValue, (double)e.NewValue);
					}));

			SelectedStyleProperty = DependencyProperty.Register(
				XamDoughnutChart.SelectedStylePropertyName,
				typeof(Style),
				typeof(XamDoughnutChart), new PropertyMetadata(null,
					(o, e) => (o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.SelectedStylePropertyName, e.OldValue, e.NewValue)));

			CenterDataProperty = DependencyProperty.Register(
				XamDoughnutChart.CenterDataPropertyName,
				typeof(object),
				typeof(XamDoughnutChart), new PropertyMetadata(null,
					(o, e) => (o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.CenterDataPropertyName, e.OldValue, e.NewValue)));
			CenterDataTemplateProperty = DependencyProperty.Register(
				XamDoughnutChart.CenterDataTemplatePropertyName,
				typeof(DataTemplate),
				typeof(XamDoughnutChart), new PropertyMetadata(null,
					(o, e) => (o as XamDoughnutChart).RaisePropertyChanged(XamDoughnutChart.CenterDataTemplatePropertyName, e.OldValue, e.NewValue)));

			Infragistics.Themes.ThemeManager.RegisterControl(typeof(XamDoughnutChart));
		}

		#endregion // Constructors

		#region Properties

		#region Rings
		[TSSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public RingCollection Rings
		{
			get { return this._rings; }
		}
		#endregion // Rings

		#region AllowSliceSelection

		internal const string AllowSliceSelectionPropertyName = "AllowSliceSelection";
		public static readonly DependencyProperty AllowSliceSelectionProperty;

		[WidgetDefaultBoolean(true)]
		public bool AllowSliceSelection
		{
			get { return (bool)this.GetValue(AllowSliceSelectionProperty); }
			set { this.SetValue(AllowSliceSelectionProperty, value); }
		}
		#endregion // AllowSliceSelection

		#region IsSurfaceInteractionDisabled

		internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";
		public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty;

		[WidgetDefaultBoolean(false)]
		public bool IsSurfaceInteractionDisabled
		{		
			get { return (bool)this.GetValue(IsSurfaceInteractionDisabledProperty); }
			set { this.SetValue(IsSurfaceInteractionDisabledProperty, value); }
		}
		#endregion // IsSurfaceInteractionDisabled

		#region AllowSliceExplosion

		internal const string AllowSliceExplosionPropertyName = "AllowSliceExplosion";
		public static readonly DependencyProperty AllowSliceExplosionProperty;

		[WidgetDefaultBoolean(true)]
		public bool AllowSliceExplosion
		{
			get { return (bool)this.GetValue(AllowSliceExplosionProperty); }
			set { this.SetValue(AllowSliceExplosionProperty, value); }
		}
		#endregion // AllowSliceExplosion

		#region Series
		[TSSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[LogicalChildren]
		[DontObfuscate]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		public RingSeriesCollection Series
		{
			get { return this._series; }
		}
		/// <summary>
		/// Old series that are absent from NewItems are torn down, so a Replace that puts the same
		/// series back keeps its view. The ring list is then rebuilt from all current series and
		/// the chart is re-rendered, even for a plain add or move.
		/// </summary>
		void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
				foreach (RingSeriesBase obseleteItem in e.OldItems)
				{
					// remove if it is not present in the new items
					if (e.NewItems == null || !e.NewItems.Contains(obseleteItem))
					{
						obseleteItem.ClearView();
						this.View.RemoveSeries(obseleteItem);
					}
				}

			this.PrepareRingCollection();
			this.RenderChart();
		}
		#endregion // Series

		#region ContentPresenter

		private ContentPresenter _contentPresenter;

		// displays the CenterData for the doughnut chart that contains the ContentPresenter
		public ContentPresenter ContentPresenter
		{
			get { return this._contentPresenter; }
			// Only OnApplyTemplate assigns this, using whatever template part it finds, which may
			// be null.
			private set
			{
				if (this.ContentPresenter != null)
				{
					// make sure that it doesn't contain anything
					this.ContentPresenter.Content = null;
				}

				this._contentPresenter = value;

				if (this.ContentPresenter != null)
				{
					// now that the element is set to we need to provide it to view to use in the center
					this.View.OnContentPresenterProvided();
				}
			}
		}

		#endregion // ContentPresenter

		#region InnerExtent

		internal const string InnerExtentPropertyName = "InnerExtent";
		public static readonly DependencyProperty InnerExtentProperty;

		[WidgetDefaultNumber(40)]
		public double InnerExtent
		{
			get { return (double)this.GetValue(InnerExtentProperty); }
			set { this.SetValue(InnerExtentProperty, value); }
		}
		#endregion // InnerExtent

		#region SelectedSlices

		[SuppressWidgetMember]
		public SliceCollection SelectedSlices
		{
			get { return this._selectedSlices; }
			// Clearing the old collection while it is still attached unflags its slices before it
			// is detached. The new collection is then attached and its existing items are flagged
			// directly, because insertion flags nothing while a collection is detached.
			set
			{
				this._selectedSlices.Clear();
				this._selectedSlices.IsAttached = false;
				this._selectedSlices = value;
				this._selectedSlices.IsAttached = true;
				this._selectedSlices.UseForSelection = true;

				for (int i = 0; i < this._selectedSlices.Count; i++)
				{
					this._selectedSlices[i].Slice.IsSelected = true;
				}
			}
		}

		#endregion // SelectedSlices

		#region ExplodedSlices

		[SuppressWidgetMember]
		public SliceCollection ExplodedSlices
		{
			get { return this._explodedSlices; }
			// Same swap as SelectedSlices, but it drives IsExploded.
			set
			{
				this._explodedSlices.Clear();
				this._explodedSlices.IsAttached = false;
				this._explodedSlices = value;
				this._explodedSlices.IsAttached = true;
				this._explodedSlices.UseForSelection = false;

				for (int i = 0; i < this._explodedSlices.Count; i++)
				{
					this._explodedSlices[i].Slice.IsExploded = true;
				}
			}
		}

		#endregion // ExplodedSlices

		#region SelectedStyle

		internal const string SelectedStylePropertyName = "SelectedStyle";
		public static readonly DependencyProperty SelectedStyleProperty;

		[WFSuppressWidgetMember]
		public Style SelectedStyle
		{
			get { return (Style)this.GetValue(SelectedStyleProperty); }
			set { this.SetValue(SelectedStyleProperty, value); }
		}
		#endregion // SelectedStyle

		#region CenterData

		internal const string CenterDataPropertyName = "CenterData";
		public static readonly DependencyProperty CenterDataProperty;

		[SuppressWidgetMember]
		public object CenterData
		{
			get { return this.GetValue(CenterDataProperty); }
			set { this.SetValue(CenterDataProperty, value); }
		}
		#endregion // CenterData

		#region CenterDataTemplate

		internal const string CenterDataTemplatePropertyName = "CenterDataTemplate";
		public static readonly DependencyProperty CenterDataTemplateProperty;

		[SuppressWidgetMember]
		public DataTemplate CenterDataTemplate
		{
			get { return (DataTemplate)this.GetValue(CenterDataTemplateProperty); }
			set { this.SetValue(CenterDataTemplateProperty, value); }
		}
		#endregion // CenterDataTemplate

		#region PixelScalingRatio

		internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";
		[WidgetDefaultNumber(double.NaN)]
		[XamWPSuppressWidgetMember]
		[WFSuppressWidgetMember]
		public double PixelScalingRatio
		{
			get { return this._pixelScalingRatio; }
			// Raises a change on every set, even when the value is unchanged.
			set
			{
				double oldValue = this._pixelScalingRatio;
				this._pixelScalingRatio = value;
				this.RaisePropertyChanged(PixelScalingRatioPropertyName, oldValue, this._pixelScalingRatio);
			}
		}
		#endregion // PixelScalingRatio

		#region ActualPixelScalingRatio

		internal const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";
		[WidgetDefaultNumber(1.0)]
		[WFSuppressWidgetMember]
		private double ActualPixelScalingRatio
		{
			get { return this._actualPixelScalingRatio; }
			set
			{
				double oldValue = this._actualPixelScalingRatio;
				this._actualPixelScalingRatio = value;
				this.RaisePropertyChanged(ActualPixelScalingRatioPropertyName, oldValue, this._actualPixelScalingRatio);
			}
		}
		#endregion // ActualPixelScalingRatio

		#endregion // Properties

		#region Base class overrides

		#region View

		internal XamDoughnutChartView View { get; set; }

		#endregion // View

		/// <summary>
		/// The ContentPresenter setter hands the template part to the view; the view is told that
		/// the template exists only when that part is present.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			this.ContentPresenter = this.GetTemplateChild(ContentPresenterName) as ContentPresenter;
			if (this.ContentPresenter == null) return;
			this.View.OnTemplateProvided();
		}
		#endregion // Base class overrides

		#region Methods

		#region Destroy

		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[DontObfuscate]
		public void Destroy()
		{
			// Detaches the view from its container, then clears the view of each series.
			this.View.ProvideContainer(null);
			foreach (var series in this.Series)
			{
				series.ClearView();
			}
		}
		#endregion // Destroy

		#region SelectSlice

		// the slice should be correctly populated when supplied here.
		// Search correct slice in Slices through slice
		protected internal virtual void SelectSlice(SliceItem slice, bool shouldSelect)
		{
			if (shouldSelect)
			{
				this.SelectedSlices.Add(slice);
			}
			else
			{
				this.SelectedSlices.Remove(slice);
			}
		}

		#endregion // SelectSlice

		#region ExplodeSlice

		// the slice should be correctly populated when supplied here.
		// Search correct slice in Slices through slice
		protected internal virtual void ExplodeSlice(SliceItem slice, bool explode)
		{
			if (explode)
			{
				this.ExplodedSlices.Add(slice);
			}
			else
			{
				this.ExplodedSlices.Remove(slice);
			}
		}
		#endregion // ExplodeSlice

		#region PropertyUpdatedOverride
		/// <summary>
		/// SelectedStyle is pushed to every series. The two allow flags are copied onto the active
		/// arcs of every ring.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			if (propertyName == XamDoughnutChart.SelectedStylePropertyName)
			{
				foreach (var series in this.Series)
				{
					series.SelectedStyleResolved = (Style)newValue;
				}
			}
			else if (propertyName == XamDoughnutChart.AllowSliceSelectionPropertyName)
			{
				for (int i = 0; i < this._rings.Count; i++)
				{
					foreach (var arc in this._rings[i].RingControl.Arcs.Active)
					{
						arc.AllowSliceSelection = this.AllowSliceSelection;
					}
				}
			}
			else if (propertyName == XamDoughnutChart.AllowSliceExplosionPropertyName)
			{
				for (int i = 0; i < this._rings.Count; i++)
				{
					foreach (var arc in this._rings[i].RingControl.Arcs.Active)
					{
						arc.AllowSliceExplosion = this.AllowSliceExplosion;
					}
				}
			}
		}
		#endregion // PropertyUpdatedOverride

		#region OnDetachedFromUI

		[DontObfuscate()]
		internal void OnDetachedFromUI()
		{
			this.View.OnDetachedFromUI();

			for (int i = 0; i < this._rings.Count; i++)
			{
				foreach (var arc in this._rings[i].RingControl.Arcs.Active)
				{
					arc.OnDetachedFromUI();
				}

				foreach (var arc in this._rings[i].RingControl.Arcs.Inactive)
				{
					arc.OnDetachedFromUI();
				}
			}
		}
		#endregion // OnDetachedFromUI

		#region OnAttachedToUI

		[DontObfuscate()]
		internal void OnAttachedToUI()
		{
			this.View.OnAttachedToUI();

			for (int i = 0; i < this._rings.Count; i++)
			{
				foreach (var arc in this._rings[i].RingControl.Arcs.Active)
				{
					arc.OnAttachedToUI();
				}

				foreach (var arc in this._rings[i].RingControl.Arcs.Inactive)
				{
					arc.OnAttachedToUI();
				}
			}
		}
		#endregion // OnAttachedToUI

		#endregion // Methods

		#region ExportVisualData
		[TSSuppressWidgetMember]
		public DoughnutChartVisualData ExportVisualData()
		{
			DoughnutChartVisualData result = new DoughnutChartVisualData();
			result.Series = new RingSeriesVisualDataList();
			result.Viewport = Infragistics.RectData.FromRect(this.View.Viewport);
			this.View.ExportViewShapes(result);
			return result;
		}
		#endregion // ExportVisualData

		#region Factory Methods

		/// <summary>
		/// Overridable so a subclass can supply its own view; the constructor calls this before the
		/// rest of its setup.
		/// </summary>
		internal virtual XamDoughnutChartView CreateView()
		{
			return new XamDoughnutChartView(this);
		}

		internal virtual void OnViewCreated(XamDoughnutChartView view)
		{
			this.View = view;
		}

		#endregion // Factory Methods

		#region Rendering

		/// <summary>
		/// PrepareRings runs first and sets each ring's size and position before RenderRings draws
		/// the arcs.
		/// </summary>
		internal void RenderChart()
		{
			this.PrepareRings();
			this.RenderSeries();
			this.RenderRings();
			this.PrepareCenterPresenter();

			// THIS SHOULD BE LAST IN THE LIST
			this.View.UpdateView();
		}

		internal void RenderSeries()
		{
			foreach (var series in this.Series)
			{
				series.RenderSeries();
			}
		}

		/// <summary>
		/// The center area is a square whose half side is InnerExtent percent of the shorter
		/// half-dimension, scaled by the first series' RadiusFactor. For a 400 by 300 viewport,
		/// InnerExtent 40 and factor 0.9, the extent is 40 × 150 / 100 × 0.9 = 54, so the presenter
		/// is 108 square at (146, 96).
		/// </summary>
		internal void PrepareCenterPresenter()
		{
			Rect viewport = this.View.Viewport;
			// An empty or zero-sized viewport skips the layout entirely and leaves the previous
			// size in place.
			if (viewport.IsEmpty || viewport.Width == 0.0 || viewport.Height == 0.0)
				return;

			double half = Math.Min(viewport.Width / 2.0, viewport.Height / 2.0);
			Point center = new Point(viewport.Width / 2.0, viewport.Height / 2.0);
			// 0.9 applies only when there are no series at all.
			double radiusFactor = 0.9;
			if (this.Series.Count > 0)
			{
				radiusFactor = this.Series[0].RadiusFactor;
				// NaN, infinite or negative factors collapse the center to zero size, and factors
				// above 1 are capped at 1.
				if (Double.IsNaN(radiusFactor) || Double.IsInfinity(radiusFactor) || radiusFactor < 0)
					radiusFactor = 0;
				else if (radiusFactor > 1)
					radiusFactor = 1;
			}
			double extent = this.InnerExtent * half / 100.0 * radiusFactor;

			this.View.SetCenterPresenterSize(2.0 * extent, 2.0 * extent);
			this.View.PositonCenterPresenter(center.X - extent, center.Y - extent);
		}

		internal void RenderRings()
		{
			// If any ring reports a change from RenderArcs, the series view of every ring is told
			// its size changed, not just the view of the changed ring.
			bool updateView = false;

			foreach (var ring in this._rings)
			{
				if (ring.RenderArcs())
				{
					updateView = true;
				}
			}

			if (updateView)
			{
				foreach (var ring in this._rings)
				{
					ring.RingSeries.View.OnSizeChanged();
				}
			}
		}
		#endregion // Rendering

		#region PrepareRings

		/// <summary>
		/// Each ring is an ellipse whose outer half-axes grow by one breadth per ring beyond the
		/// inner extent.
		/// </summary>
		internal void PrepareRings()
		{
			Rect viewport = this.View.Viewport;
			if (viewport.IsEmpty || viewport.Width == 0.0 || viewport.Height == 0.0)
				return;

			Point center = new Point(viewport.Width / 2.0, viewport.Height / 2.0);
			// After the swap below, a is the horizontal half-axis and b the vertical one.
			double a = Math.Min(viewport.Width / 2.0, viewport.Height / 2.0);
			double b = Math.Max(viewport.Width / 2.0, viewport.Height / 2.0);

			// swap so that a follows the width and b the height
			if (viewport.Width > viewport.Height)
			{
				a = a + b;
				b = a - b;
				a = a - b;
			}

			// The band outside the inner extent is split evenly among the rings along each axis.
			// With no rings these divide by zero, but the loop below does not run.
			double aBreadth = (100.0 - this.InnerExtent) / 100.0 * a / this._rings.Count;
			double bBreadth = (100.0 - this.InnerExtent) / 100.0 * b / this._rings.Count;

			double aInnerExtend = this.InnerExtent * a / 100.0;
			double bInnerExtend = this.InnerExtent * b / 100.0;

			// i counts from 1, so ring i's outer edge sits i breadths out. For 400 by 300,
			// InnerExtent 40 and two rings, the breadths are 60 and 45. The first ring spans 280
			// by 210 at (60, 45) with InnerExtend 100 − 60 / 140 × 100 ≈ 57.1. The second spans
			// 400 by 300 at (0, 0) with InnerExtend 70.
			int i = 1;
			foreach (var ring in this._rings)
			{
				double x = aInnerExtend + aBreadth * i;
				double y = bInnerExtend + bBreadth * i;
				// RingBreadth and InnerExtend are based on the horizontal breadth only.
				ring.RingBreadth = aBreadth;
				ring.ControlSize = new Size(x * 2.0, y * 2.0);
				// Center receives the top-left corner of the ring's box, not its midpoint.
				ring.Center = new Point(center.X - x, center.Y - y);
				ring.InnerExtend = 100.0 - (aBreadth / x) * 100.0;
				ring.PrepareArcs();
				i++;
			}
		}
		#endregion // PrepareRings

		#region PrepareRingCollection

		internal void PrepareRingCollection()
		{
			// Clearing both slice collections first unflags every listed slice before the rings
			// are rebuilt.
			this.ExplodedSlices.Clear();
			this.SelectedSlices.Clear();

			// Cleanup the old structures first
			this._rings.Clear();

			this.View.EnsureCenterPresenter();
			this.View.ClearSeries();

			// index runs across all series, so two rings from the first series and one from the
			// second get 0, 1 and 2.
			int index = 0;
			for (int i = 0; i < this.Series.Count; i++)
			{
				RingSeriesBase series = this.Series[i];
				// Each series is bound to this chart and re-added to the view, which ClearSeries
				// has just emptied.
				series.Chart = this;
				this.View.AddSeries(series);
				var rings = series.AnalyzeRings();
				foreach (var ring in rings)
				{
					ring.Owner = this;
					ring.Index = index;
					this._rings.Add(ring);
					index++;
				}
			}
		}
		#endregion // PrepareRingCollection

		#region OnSizeUpdated

		/// <summary>
		/// A size change reruns the full render but does not rebuild the ring list.
		/// </summary>
		protected internal virtual void OnSizeUpdated()
		{
			this.RenderChart();
		}
		#endregion // OnSizeUpdated

		#region Events 

		#region SliceClick
		[WFSuppressWidgetMember]
		public event SliceClickEventHandler SliceClick;
		[WFSuppressWidgetMember]
		internal void OnSliceClick(object sender, SliceClickEventArgs e)
		{
			// The sender is cast to Arc. A click on a ring whose series resolves interaction as
			// disabled raises no event.
			if (((Arc)sender).Ring.RingSeries.IsSurfaceInteractionDisabledResolved)
				return;

			if (SliceClick != null)
			{
				SliceClick(sender, e);
			}
		}
		#endregion // SliceClick

		#region PropertyChanged
		[SuppressWidgetMember]
		public event PropertyChangedEventHandler PropertyChanged;
		[SuppressWidgetMember]
		public event PropertyUpdatedEventHandler PropertyUpdated;
		/// <summary>
		/// PropertyChanged carries only the name, while PropertyUpdated adds the old and new values
		/// and, through the constructor's handler, drives PropertyUpdatedOverride.
		/// </summary>
		protected void RaisePropertyChanged(string name, object oldValue, object newValue)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}

			if (this.PropertyUpdated != null)
			{
				this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
			}
		}
		#endregion // PropertyChanged

		#endregion // Events 

		#region LogicalChildren

		protected override System.Collections.IEnumerator LogicalChildren
		{
			get
			{
				// Returns null while no view is set.
				if (this.View == null)
					return null;
				return new object[] { this.View.Root }.GetEnumerator();
			}
		}

		#endregion // LogicalChildren
	}
}
