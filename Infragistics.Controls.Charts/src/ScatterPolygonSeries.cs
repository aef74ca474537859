/*
 * Draws a scatter series of polygon shapes and can place markers on them. Each registered
 * dependency property reports its changes through RaisePropertyChanged, and
 * PropertyUpdatedOverride then either refreshes the indexed properties or re-renders.
 * UpdateIndexedProperties works out ActualMarkerTemplate, ActualMarkerBrush and
 * ActualMarkerOutline from the explicit marker settings, the cached fill and outline modes, and
 * the viewer's palette entry for the series Index. RenderWithView passes the shape styles to the
 * ScatterPolygonSeriesView and stores the axes in AxisInfoCache. When a usable template and marker
 * type are set, it also winnows and renders markers and colors them. GetMarkerLocations and the
 * marker helpers read that cache and the view's recorded marker positions, so they depend on an
 * earlier render.
 */
using System; using System.Collections.Generic; using System.Globalization; using System.Linq; using System.Text; using System.Windows; using System.Windows.Controls; using System.Windows.Media; using System.Windows.Shapes; using Infragistics; using System.Diagnostics; using System.Collections; using System.Windows.Media.Imaging; using System.Windows.Documents; using System.ComponentModel; using System.ComponentModel.Design; using System.Collections.Specialized; using System.Windows.Controls.Primitives; using System.Windows.Input; using System.Windows.Media.Animation; using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Charts{
 /// <summary>
 /// Tells style tooling that a Style assigned to ShapeStyle targets Path elements.
 /// </summary>
 [StyleTypedPropertyAttribute(Property = "ShapeStyle", StyleTargetType = typeof(Path))]
public  class ScatterPolygonSeries:ShapeSeriesBase
{
#region ShapeStyleSelector
/// <summary>
/// Identifies the ShapeStyleSelector dependency property.
/// </summary>
 [TSSuppressWidgetMember]
 public System.Windows.Controls.StyleSelector ShapeStyleSelector { get { return (System.Windows.Controls.StyleSelector)this.GetValue(ScatterPolygonSeries.ShapeStyleSelectorProperty); } set { this.SetValue(ScatterPolygonSeries.ShapeStyleSelectorProperty, value); } }
/// <summary>
/// Default is null. On change, the callback passes the old and new values to RaisePropertyChanged.
/// The ShapeStyleSelector case in PropertyUpdatedOverride then hands the selector to the view and
/// re-renders.
/// </summary>
public static readonly System.Windows.DependencyProperty ShapeStyleSelectorProperty = System.Windows.DependencyProperty.Register(
 	"ShapeStyleSelector", typeof(System.Windows.Controls.StyleSelector), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
    ((ScatterPolygonSeries)sender).RaisePropertyChanged("ShapeStyleSelector", e.OldValue, e.NewValue);
}) ));
 /// <summary>
 /// Used as a case label in PropertyUpdatedOverride, so it must stay equal to the name string
 /// registered above.
 /// </summary>
 const String ShapeStyleSelectorPropertyName = "ShapeStyleSelector";

#endregion //ShapeStyleSelector
#region ShapeStyle
/// <summary>
/// Identifies the ShapeStyle dependency property.
/// </summary>
 public System.Windows.Style ShapeStyle { get { return (System.Windows.Style)this.GetValue(ScatterPolygonSeries.ShapeStyleProperty); } set { this.SetValue(ScatterPolygonSeries.ShapeStyleProperty, value); } }
/// <summary>
/// Default is null. The ShapeStyle case in PropertyUpdatedOverride pushes the new style to
/// ShapeView, re-renders and notifies the thumbnail. RenderWithView also pushes it again on every
/// render.
/// </summary>
public static readonly System.Windows.DependencyProperty ShapeStyleProperty = System.Windows.DependencyProperty.Register(
 	"ShapeStyle", typeof(System.Windows.Style), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
    ((ScatterPolygonSeries)sender).RaisePropertyChanged("ShapeStyle", e.OldValue, e.NewValue);
}) ));
 /// <summary>
 /// Case label in PropertyUpdatedOverride; it must match the registered name.
 /// </summary>
 const String ShapeStylePropertyName = "ShapeStyle";
#endregion //ShapeStyle

#region MarkerType
/// <summary>
/// Name used both in PropertyUpdatedOverride and as the key passed to RefreshIndexedProperties.
/// </summary>
internal const string MarkerTypePropertyName = "MarkerType";
/// <summary>
/// Identifies the MarkerType dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerTypeProperty = System.Windows.DependencyProperty.Register(
	"MarkerType", typeof(MarkerType), typeof(ScatterPolygonSeries), new PropertyMetadata( Infragistics.Controls.Charts.MarkerType.None, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerType", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// The default is None. ShouldDisplayMarkers treats None and Auto alike: neither shows markers
 /// unless MarkerTemplate is set. Hidden still shows markers, but UpdateIndexedProperties gives
 /// them transparent fill and outline.
 /// </summary>
 [WidgetDefaultString("none")]
 public MarkerType MarkerType { get { return (MarkerType)this.GetValue(ScatterPolygonSeries.MarkerTypeProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerTypeProperty, value); } }
#endregion //MarkerType

#region MarkerTemplate
/// <summary>
/// Name passed to RefreshIndexedProperties when the template changes.
/// </summary>
internal const string MarkerTemplatePropertyName = "MarkerTemplate";
/// <summary>
/// Identifies the MarkerTemplate dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerTemplateProperty = System.Windows.DependencyProperty.Register(
	"MarkerTemplate", typeof(System.Windows.DataTemplate), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerTemplate", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// A non-null template takes precedence in UpdateIndexedProperties over any template resolved from
 /// MarkerType. It also makes ShouldDisplayMarkers true whatever the MarkerType is.
 /// </summary>
 [XamSuppressWidgetMember]
 [JAVASuppressWidgetMember]
 public System.Windows.DataTemplate MarkerTemplate { get { return (System.Windows.DataTemplate)this.GetValue(ScatterPolygonSeries.MarkerTemplateProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerTemplateProperty, value); } }
#endregion //MarkerTemplate

#region MarkerThickness

/// <summary>
/// Name passed to RefreshIndexedProperties when the thickness changes.
/// </summary>
internal const string MarkerThicknessPropertyName = "MarkerThickness";
/// <summary>
/// Identifies the MarkerThickness dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerThicknessProperty = System.Windows.DependencyProperty.Register(
	"MarkerThickness", typeof(double), typeof(ScatterPolygonSeries), new PropertyMetadata( (double)DeviceUtils.ToPixelUnits(2), new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerThickness", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// GetActualMarkerThickness returns this value unchanged.
 /// </summary>
 public double MarkerThickness { get { return (double)this.GetValue(ScatterPolygonSeries.MarkerThicknessProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerThicknessProperty, value); } }

#endregion //MarkerThickness

/// <summary>
/// Plain-field copy of ActualMarkerTemplate, written in the ActualMarkerTemplate case of
/// PropertyUpdatedOverride. ShouldDisplayMarkers and GetActualMarkerShape read this field, not the
/// dependency property, so it only changes through that change notification.
/// </summary>
internal System.Windows.DataTemplate CachedActualMarkerTemplate;

#region ActualMarkerTemplate
/// <summary>
/// Case label for the branch that updates CachedActualMarkerTemplate and rebuilds the view's marker
/// templates.
/// </summary>
internal const string ActualMarkerTemplatePropertyName = "ActualMarkerTemplate";
/// <summary>
/// Identifies the ActualMarkerTemplate dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty ActualMarkerTemplateProperty = System.Windows.DependencyProperty.Register(
	"ActualMarkerTemplate", typeof(System.Windows.DataTemplate), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("ActualMarkerTemplate", e.OldValue, e.NewValue);
    }) ));
 [WFSuppressWidgetMember]
 [JAVASuppressWidgetMember]
 [XamSuppressWidgetMember]
 [UwpSuppressWidgetMember]
 public System.Windows.DataTemplate ActualMarkerTemplate { get { return (System.Windows.DataTemplate)this.GetValue(ScatterPolygonSeries.ActualMarkerTemplateProperty); } internal set { this.SetValue(ScatterPolygonSeries.ActualMarkerTemplateProperty, value); } }
#endregion //ActualMarkerTemplate

#region MarkerBrush
/// <summary>
/// Name reported to RefreshIndexedProperties when the explicit brush changes.
/// </summary>
internal const string MarkerBrushPropertyName = "MarkerBrush";
/// <summary>
/// Identifies the MarkerBrush dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerBrushProperty = System.Windows.DependencyProperty.Register(
	"MarkerBrush", typeof(System.Windows.Media.Brush), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerBrush", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// When non-null and MarkerType is not Hidden, UpdateIndexedProperties binds this brush into
 /// ActualMarkerBrush instead of using a palette brush or one derived from the outline.
 /// </summary>
 public System.Windows.Media.Brush MarkerBrush { get { return (System.Windows.Media.Brush)this.GetValue(ScatterPolygonSeries.MarkerBrushProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerBrushProperty, value); } }
#endregion //MarkerBrush

#region ActualMarkerBrush
/// <summary>
/// Case label. A change re-renders only while ShouldDisplayMarkers is true.
/// </summary>
internal const string ActualMarkerBrushPropertyName = "ActualMarkerBrush";
/// <summary>
/// Identifies the ActualMarkerBrush dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty ActualMarkerBrushProperty = System.Windows.DependencyProperty.Register(
	"ActualMarkerBrush", typeof(System.Windows.Media.Brush), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("ActualMarkerBrush", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// Resolved fill returned by GetActualMarkerBrush. It can come from MarkerBrush, from a
 /// transparent brush when Hidden, from the palette, or from ActualMarkerOutline, and it may be
 /// null.
 /// </summary>
 public System.Windows.Media.Brush ActualMarkerBrush { get { return (System.Windows.Media.Brush)this.GetValue(ScatterPolygonSeries.ActualMarkerBrushProperty); } internal set { this.SetValue(ScatterPolygonSeries.ActualMarkerBrushProperty, value); } }
#endregion //ActualMarkerBrush

#region MarkerOutline
/// <summary>
/// Name reported to RefreshIndexedProperties when the explicit outline changes.
/// </summary>
internal const string MarkerOutlinePropertyName = "MarkerOutline";
/// <summary>
/// Identifies the MarkerOutline dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerOutlineProperty = System.Windows.DependencyProperty.Register(
	"MarkerOutline", typeof(System.Windows.Media.Brush), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerOutline", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// When non-null, this outline is bound into ActualMarkerOutline for every MarkerType, including
 /// Hidden.
 /// </summary>
 public System.Windows.Media.Brush MarkerOutline { get { return (System.Windows.Media.Brush)this.GetValue(ScatterPolygonSeries.MarkerOutlineProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerOutlineProperty, value); } }

#endregion //MarkerOutline

#region ActualMarkerOutline
/// <summary>
/// Case label, handled the same way as ActualMarkerBrushPropertyName.
/// </summary>
internal const string ActualMarkerOutlinePropertyName = "ActualMarkerOutline";
/// <summary>
/// Identifies the ActualMarkerOutline dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty ActualMarkerOutlineProperty = System.Windows.DependencyProperty.Register(
	"ActualMarkerOutline", typeof(System.Windows.Media.Brush), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("ActualMarkerOutline", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// Resolved outline returned by GetActualMarkerOutlineBrush. When the fill mode resolves to
 /// MatchMarkerOutline and no MarkerBrush is set, this outline also becomes the source of
 /// ActualMarkerBrush.
 /// </summary>
 public System.Windows.Media.Brush ActualMarkerOutline { get { return (System.Windows.Media.Brush)this.GetValue(ScatterPolygonSeries.ActualMarkerOutlineProperty); } internal set { this.SetValue(ScatterPolygonSeries.ActualMarkerOutlineProperty, value); } }
#endregion //ActualMarkerOutline

#region MarkerStyle
internal const string MarkerStylePropertyName = "MarkerStyle";
/// <summary>
/// Identifies the MarkerStyle dependency property.
/// </summary>
 [SuppressWidgetMember]
 public System.Windows.Style MarkerStyle { get { return (System.Windows.Style)this.GetValue(ScatterPolygonSeries.MarkerStyleProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerStyleProperty, value); } }
public static readonly System.Windows.DependencyProperty MarkerStyleProperty = System.Windows.DependencyProperty.Register(
 	"MarkerStyle", typeof(System.Windows.Style), typeof(ScatterPolygonSeries), new PropertyMetadata( null, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
    ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerStyle", e.OldValue, e.NewValue);
}) ));

#endregion //MarkerStyle

#region MarkerCollisionAvoidance
/// <summary>
/// Name of the property whose change only triggers a re-render and a thumbnail notification.
/// </summary>
internal const string MarkerCollisionAvoidancePropertyName = "MarkerCollisionAvoidance";
/// <summary>
/// Identifies the MarkerCollisionAvoidance dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerCollisionAvoidanceProperty = System.Windows.DependencyProperty.Register(
	"MarkerCollisionAvoidance", typeof(CollisionAvoidanceType), typeof(ScatterPolygonSeries), new PropertyMetadata( CollisionAvoidanceType.None, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
    (sender as ScatterPolygonSeries).RaisePropertyChanged("MarkerCollisionAvoidance", e.OldValue, e.NewValue);
}) ));
 /// <summary>
 /// The default is None.
 /// </summary>
 [WidgetDefaultString("none")]
 public CollisionAvoidanceType MarkerCollisionAvoidance { get { return (CollisionAvoidanceType)this.GetValue(ScatterPolygonSeries.MarkerCollisionAvoidanceProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerCollisionAvoidanceProperty, value); } }
#endregion //MarkerCollisionAvoidance

/// <summary>
/// Backing fields for the resolved modes. They start as Normal and are replaced by OnIndexChanged
/// or by a change to MarkerOutlineMode or MarkerFillMode.
/// </summary>
private MarkerOutlineMode _cachedOutlineMode = Infragistics.Controls.Charts.MarkerOutlineMode.Normal;
private MarkerFillMode _cachedFillMode = Infragistics.Controls.Charts.MarkerFillMode.Normal;

internal MarkerOutlineMode CachedMarkerOutlineMode
{
get{return _cachedOutlineMode;}
set{_cachedOutlineMode = value;}
}
/// <summary>
/// Maps Auto to Normal and passes every other value through. For example, MatchMarkerBrush stays
/// MatchMarkerBrush. It is virtual, so a subclass can resolve Auto differently.
/// </summary>
protected internal virtual MarkerOutlineMode ResolveMarkerOutlineMode() => MarkerOutlineMode == Infragistics.Controls.Charts.MarkerOutlineMode.Auto ? Infragistics.Controls.Charts.MarkerOutlineMode.Normal : MarkerOutlineMode;
/// <summary>
/// After the base update, writing the dependency property raises its change. The MarkerOutlineMode
/// case then re-resolves CachedMarkerOutlineMode and refreshes all indexed properties.
/// </summary>
internal override void UpdateMarkerOutlineMode(MarkerOutlineMode markerOutlineMode)
{
base.UpdateMarkerOutlineMode(markerOutlineMode);
this.MarkerOutlineMode=markerOutlineMode;
}

#region MarkerOutlineMode
/// <summary>
/// Case label that re-resolves CachedMarkerOutlineMode.
/// </summary>
internal const string MarkerOutlineModePropertyName = "MarkerOutlineMode";
/// <summary>
/// Identifies the MarkerOutlineMode dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerOutlineModeProperty = System.Windows.DependencyProperty.Register(
	"MarkerOutlineMode", typeof(MarkerOutlineMode), typeof(ScatterPolygonSeries), new PropertyMetadata( Infragistics.Controls.Charts.MarkerOutlineMode.Auto, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerOutlineMode", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// The default is Auto, which ResolveMarkerOutlineMode turns into Normal.
 /// </summary>
 [WidgetDefaultString("auto")]
 public MarkerOutlineMode MarkerOutlineMode { get { return (MarkerOutlineMode)this.GetValue(ScatterPolygonSeries.MarkerOutlineModeProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerOutlineModeProperty, value); } }
#endregion //MarkerOutlineMode


/// <summary>
/// Read by UpdateIndexedProperties to choose between a palette fill and a fill taken from the
/// outline.
/// </summary>
internal MarkerFillMode CachedMarkerFillMode
{
get{return _cachedFillMode;}
set{_cachedFillMode = value;}
}
/// <summary>
/// Maps Auto to MatchMarkerOutline, so by default the marker fill is derived from the resolved
/// outline. Outline Auto, by contrast, becomes Normal.
/// </summary>
protected internal virtual MarkerFillMode ResolveMarkerFillMode() => MarkerFillMode == Infragistics.Controls.Charts.MarkerFillMode.Auto ? Infragistics.Controls.Charts.MarkerFillMode.MatchMarkerOutline : MarkerFillMode;
/// <summary>
/// Writing the dependency property after the base update triggers the MarkerFillMode case, which
/// re-resolves CachedMarkerFillMode.
/// </summary>
internal override void UpdateMarkerFillMode(MarkerFillMode markerFillMode)
{
base.UpdateMarkerFillMode(markerFillMode);
this.MarkerFillMode = markerFillMode;
}
/// <summary>
/// Mirrors the base update onto MarkerThickness. That in turn refreshes the indexed properties for
/// MarkerThicknessPropertyName.
/// </summary>
internal override void UpdateMarkerThickness(double markerThickness)
{
base.UpdateMarkerThickness(markerThickness);
MarkerThickness=markerThickness;
}

#region MarkerFillMode
/// <summary>
/// Case label that re-resolves CachedMarkerFillMode.
/// </summary>
internal const string MarkerFillModePropertyName = "MarkerFillMode";
/// <summary>
/// Identifies the MarkerFillMode dependency property.
/// </summary>
public static readonly System.Windows.DependencyProperty MarkerFillModeProperty = System.Windows.DependencyProperty.Register(
	"MarkerFillMode", typeof(MarkerFillMode), typeof(ScatterPolygonSeries), new PropertyMetadata( Infragistics.Controls.Charts.MarkerFillMode.Auto, new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e) => {
        ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerFillMode", e.OldValue, e.NewValue);
    }) ));
 /// <summary>
 /// The default is Auto, which ResolveMarkerFillMode turns into MatchMarkerOutline.
 /// </summary>
 [WidgetDefaultString("auto")]
 public MarkerFillMode MarkerFillMode { get { return (MarkerFillMode)this.GetValue(ScatterPolygonSeries.MarkerFillModeProperty); } set { this.SetValue(ScatterPolygonSeries.MarkerFillModeProperty, value); } }
#endregion //MarkerFillMode


	#region Overrides
	/// <summary>
	/// Supplies a new, unconfigured instance of this type for Series cloning.
	/// </summary>
	protected override Series CreateCloneInstance() => new ScatterPolygonSeries();
		public override bool IsPolygon
		{
			get{return true;}
		}


	/// <summary>
	/// Reports that this series prefers to be shown without markers.
	/// </summary>
	public override bool IsMarkerlessDisplayPreferred { get { return true; } }

	public ScatterPolygonSeries()
	{
		// Makes the default style lookup use this type as its key.
		this.DefaultStyleKey = typeof(ScatterPolygonSeries);
	}

	/// <summary>
	/// Positions are recorded only under the same condition that makes RenderWithView render
	/// markers. Otherwise view.MarkerPositions may stay empty, and GetMarkerLocations then returns
	/// NaN points.
	/// </summary>
	protected override bool ShouldRecordMarkerPositions()
	{
		return ShouldDisplayMarkers();
	}
	/// <summary>
	/// Hold unit-rectangle scalers until the first RenderWithView replaces them with the real
	/// window, viewport and inversion.
	/// </summary>
	private ScalerParams xParams = new ScalerParams(unitRect, unitRect, false);
	private ScalerParams yParams = new ScalerParams(unitRect, unitRect, false);
	/// <summary>
	/// A static field is initialized when the type is initialized, before any instance field
	/// initializer reads it, so declaring it below the instance fields is fine.
	/// </summary>
	private static Rect unitRect = new Rect(0, 0, 1, 1);

	/// <summary>
	/// This override update's this series' view.
	/// </summary>
	protected override void RenderWithView(SeriesView view)
	{
		// A direct cast; CreateView always produces a ScatterPolygonSeriesView. The current style
		// and selector are handed over before base.RenderWithView runs.
		ScatterPolygonSeriesView scatterView = (ScatterPolygonSeriesView)view;
		scatterView.ShapeStyleChanged(this.ShapeStyle);
		scatterView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);


		base.RenderWithView(view);

		// When the series cannot render, the view is cleared and no axis cache or markers are
		// refreshed.
		if (this.ClearAndAbortIfInvalid(view))
		{
			return;
		}

		Rect windowRect, viewport;

		view.GetViewInfo(out windowRect, out viewport);
		Rect axisViewport = this.GetEffectiveViewport(view);
		// Both scalers are rebuilt on every render from the current window, viewport, axis
		// inversion and effective viewport, and are kept in the fields.
		this.xParams = new ScalerParams(windowRect, viewport, this.XAxis.IsInverted)
		{
			EffectiveViewportRect = axisViewport
		};

		this.yParams = new ScalerParams(windowRect, viewport, this.YAxis.IsInverted)
		{
			EffectiveViewportRect = axisViewport
		};


		// If either window dimension is below 1, the method returns after the scalers are updated.
		// AxisInfoCache then keeps its previous value, and markers are not re-rendered.
		if (windowRect.Width < 1 || windowRect.Height < 1)
		{
			return;
		}

		// Snapshot of the axes, their inversion, the items source and the shape column.
		// GetMarkerLocations reads this snapshot instead of the live properties.
		AxisInfoCache = new ShapeAxisInfoCache {
			XAxis = this.XAxis,
			YAxis = this.YAxis,
			XAxisIsInverted = this.XAxis.IsInverted,
			YAxisIsInverted = this.YAxis.IsInverted,
			FastItemsSource = this.FastItemsSource,
			ShapeColumn = this.ShapeColumn
		};

		if (ShouldDisplayMarkers())
		{
			// WinnowMarkers fills this dictionary, keyed by object, with the markers to show for
			// the current viewport, window and ActualResolution. The marker manager then renders
			// from it.
			Dictionary<object, OwnedPoint> list = new Dictionary<object, OwnedPoint>();
			scatterView.MarkerManager.WinnowMarkers(list, 400, viewport, windowRect, this.ActualResolution);

			scatterView.MarkerManager.Render(list, false);

			// Per-marker coloring runs only when marker style overriding is active.
			if (ShouldOverrideMarkerStyle())
			{
				ColorizeMarkers((ScatterPolygonSeriesView)view);
			}
		}
	}

	/// <summary>
	/// Marks the view's marker appearance as handled and sets up the render manager's shape-marker
	/// settings, with GetShapeItems as the item source. It then visits every visible marker.
	/// MarkerOverrideArgs is non-null only when overriding produced arguments; only then is the
	/// per-index override run before the appearance is applied.
	/// </summary>
	internal void ColorizeMarkers(ScatterPolygonSeriesView view)
	{
		view.MarkerAppearanceHandled = true;
		RenderManager.InitShapeMarkerRenderSettings(this, ShouldOverrideMarkerStyle(), GetShapeItems);
		AssigningSeriesStyleEventArgsBase args = RenderManager.MarkerOverrideArgs;
		bool areMarkerStylesOverriden = args != null;

		Rect axisViewport = GetEffectiveViewport(view);

		// With no items source, the count passed to the style override is 0.
		int valueCount = FastItemsSource == null ? 0 : FastItemsSource.Count;

		view.DoToAllMarkers(marker =>
		{
			if(marker.Visibility == Visibility.Visible)
			{
				int index = marker.CurrentIndex;
				// A direct cast, so a Content value of another type throws. A null Content gets a
				// fresh DataContext, so SetMarkerAppearance always receives a context.
				DataContext context = (DataContext)marker.Content;
				if (context == null)
				{
					context = new DataContext();
					marker.Content = context;
				}

				if (areMarkerStylesOverriden)
				{
					PerformShapeMarkerStyleOverride(index, valueCount, view.IsThumbnailView);
				}

				RenderManager.SetMarkerAppearance(marker, context);
			}
		});
	}

	/// <summary>
	/// Needs both a cached actual template and either a concrete MarkerType or an explicit
	/// MarkerTemplate. For example, MarkerType Circle with a cached template gives true, while
	/// MarkerType Auto without a MarkerTemplate gives false even if a template is cached.
	/// </summary>
	private bool ShouldDisplayMarkers()
	{
		return this.CachedActualMarkerTemplate != null && ((this.MarkerType != MarkerType.None && this.MarkerType != MarkerType.Auto) || this.MarkerTemplate != null);
	}

	protected override SeriesView CreateView()
	{
		// The only view type this series creates. RenderWithView and OnViewCreated cast to it.
		return new ScatterPolygonSeriesView(this);
	}

	protected internal override void OnViewCreated(SeriesView view)
	{
		base.OnViewCreated(view);
		// PropertyUpdatedOverride and UpdateIndexedProperties dereference ShapeView, so they rely
		// on this assignment having run.
		this.ShapeView = (ScatterPolygonSeriesView)view;
	}

	[TSSuppressSynthesizedInitializer]
	internal ScatterPolygonSeriesView ShapeView
	{
		get;
		set;
	}

	/// <summary>
	/// Null until a RenderWithView gets past the window-size check. GetMarkerLocations dereferences
	/// it without a check.
	/// </summary>
	internal ShapeAxisInfoCache AxisInfoCache
	{
		get;
		set;
	}

	public override bool HasMarkers
	{
		get
		{
			// Reports markers whatever MarkerType is.
			return true;
		}
	}

	public override System.Windows.Media.Brush GetActualMarkerBrush()
	{
		return this.ActualMarkerBrush;
	}

	public override System.Windows.Media.Brush GetActualMarkerOutlineBrush()
	{
		return this.ActualMarkerOutline;
	}

	public override System.Windows.DataTemplate GetActualMarkerTemplate()
	{
		return this.ActualMarkerTemplate;
	}
	[JAVASuppressWidgetMember]
	[TSSuppressWidgetMember]
	[SwiftSuppressWidgetMember]
	[DartSuppressWidgetMember]
	public override string GetActualMarkerShape()
	{
		// The shape name is derived from the cached template, not from the ActualMarkerTemplate
		// dependency property.
		return this.GetActualMarkerShapeFor(this, this.CachedActualMarkerTemplate);
	}


	protected internal override double GetActualMarkerThickness()
	{
		return this.MarkerThickness;

	}

	/// <summary>
	/// This override handles property change events we subscribed to.
	/// </summary>
	protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
	{
		// The base handling runs first. The switch then reacts only to this class's marker and
		// shape properties.
		base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

		switch (propertyName)
		{
			// Direct marker settings rebuild the indexed properties for that property name and
			// flag a visual change. Re-rendering is left to the Actual* changes that follow.
			case ScatterPolygonSeries.MarkerBrushPropertyName:
			case ScatterPolygonSeries.MarkerTypePropertyName:
			case ScatterPolygonSeries.MarkerOutlinePropertyName:
			case ScatterPolygonSeries.MarkerTemplatePropertyName:
			case ScatterPolygonSeries.MarkerThicknessPropertyName:

				RefreshIndexedProperties(propertyName);
				this.OnVisualPropertiesChanged();
				break;
			case ScatterPolygonSeries.MarkerOutlineModePropertyName:
				// A mode change affects both fill and outline resolution, so every indexed
				// property is refreshed, signalled by the null name.
				CachedMarkerOutlineMode = ResolveMarkerOutlineMode();
				RefreshIndexedProperties(null);
				this.OnVisualPropertiesChanged();
				break;
			case ScatterPolygonSeries.MarkerFillModePropertyName:
				CachedMarkerFillMode = ResolveMarkerFillMode();
				RefreshIndexedProperties(null);
				this.OnVisualPropertiesChanged();
				break;
			case ScatterPolygonSeries.ActualMarkerTemplatePropertyName:
				// Switching to or from null or MarkerSeries.NullMarkerTemplate adds or removes
				// markers, so the view rebuilds its marker templates before rendering.
				CachedActualMarkerTemplate = (DataTemplate)newValue;
				if(oldValue == MarkerSeries.NullMarkerTemplate 
					|| newValue == MarkerSeries.NullMarkerTemplate 
					|| oldValue == null 
					|| newValue == null)
				{
					ShapeView.DoUpdateMarkerTemplates();
					this.RenderSeries(false);
				}
				this.RenderSeries(false);
				NotifyThumbnailAppearanceChanged();
				break;
			case ScatterPolygonSeries.ShapeStylePropertyName:
				// The view receives the new style before the series re-renders.
				ShapeView.ShapeStyleChanged(this.ShapeStyle);
				this.RenderSeries(false);
				NotifyThumbnailAppearanceChanged();
				break;
			case ScatterPolygonSeries.ShapeStyleSelectorPropertyName:
				ShapeView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
				this.RenderSeries(false);
				NotifyThumbnailAppearanceChanged();
				break;
			case ScatterPolygonSeries.MarkerCollisionAvoidancePropertyName:
				this.RenderSeries(false);
				NotifyThumbnailAppearanceChanged();
				break;
			case ScatterPolygonSeries.ActualMarkerBrushPropertyName: 
			case ScatterPolygonSeries.ActualMarkerOutlinePropertyName:
				// Resolved brush changes need a re-render only while markers are actually
				// displayed.
				if(ShouldDisplayMarkers())
				{
					this.RenderSeries(false);
				}
				break;
		}
	}
	#endregion
	/// <summary>
	/// Removes from the pool every active key that is missing from the dictionary. Keys are
	/// collected first so that the pool is not modified while its ActiveKeys are being enumerated.
	/// </summary>
	internal void RemoveUnusedMarkers(IDictionary<object, OwnedPoint> list, Infragistics.HashPool<object, Infragistics.Controls.Charts.Marker> markers)
	{
		var removeList = new List<object>();
		foreach(var key in markers.ActiveKeys)
		{
			if(!list.ContainsKey(key))
			{
				removeList.Add(key);
			}
		}

		foreach(var key in removeList)
		{
			markers.Remove(key);
		}
	}

	/// <summary>
	/// Clears the list, then adds one point per visible marker in the view. Returns false only when
	/// HasMarkers is false.
	/// </summary>
	public override bool GetVisiblePointsOfInterest(List<SeriesPointOfInterest> points, bool useValueAsLabel, bool useInterpolatedValueForLabel, int labelPrecision)
	{
		if (!this.HasMarkers)
		    return false;

		NumericXAxis xAxis = this.XAxis;
		ScalerParams xParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.Viewport, xAxis.IsInverted);
		xParams.EffectiveViewportRect = this.GetEffectiveViewport(this.View);
		NumericYAxis yAxis = this.YAxis;
		ScalerParams yParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.Viewport, yAxis.IsInverted);
		yParams.EffectiveViewportRect = this.GetEffectiveViewport(this.View);

		points.Clear();
		this.ShapeView.DoToAllMarkers(
		    (Marker item) =>
		    {
		        SeriesPointOfInterest p;
		        object val, n;
		        if (item.Visibility == System.Windows.Visibility.Visible)
		        {
		            p = new SeriesPointOfInterest();
		            p.Marker = item;
		            p.Series = this;

		            p.ValueAsLabel = null;
		            // The label is either the marker's own label, or the item's X and Y values
		            // read through the member paths and joined as "x, y".
		            if (useValueAsLabel)
		            {
		                p.ValueAsLabel = item.Label;
		            }
		            else
		            {
		                object xItem = null, yItem = null;

		                if (this.FastItemsSource.TryGetItem(item.Item, "X", this.XMemberPath, out xItem) == true &&
		            this.FastItemsSource.TryGetItem(item.Item, "Y", this.YMemberPath, out yItem) == true)
		                {
		                    // With a non-negative precision, X is rounded. Y is rounded only when
		                    // the rounded X is not the same object as xItem; otherwise Y is
		                    // printed as it is. With a negative precision, both raw values are
		                    // used; for example, X 3 and Y 4 give "3, 4".
		                    if (labelPrecision >= 0)
		                    {
		                        n = NumberUtilities.TryRoundValue(this.XAxis, xItem, labelPrecision);
		                        val = n;
		                        if (xItem != n)
		                        {
		                            n = NumberUtilities.TryRoundValue(this.YAxis, yItem, labelPrecision);
		                            val = val.ToString() + ", " + n.ToString();
		                        }
		                        else
		                        {
		                            val = val.ToString() + ", " + yItem.ToString();
		                        }

		                        p.ValueAsLabel = val;
		                    }
		                    else
		                    {
		                        p.ValueAsLabel = xItem.ToString() + ", " + yItem.ToString();
		                    }
		                }

		            }


		            // The marker label is the fallback when either value lookup fails, or when
		            // useValueAsLabel left the label null.
		            if (p.ValueAsLabel == null)
		            {
		                p.ValueAsLabel = item.Label;
		            }

		            points.Add(p);
		        }

		    });
		return true;
	}

	/// <summary>
	/// Returns one pixel point per item in the cached items source, in source order. The given
	/// array is reused only when its length already matches the count. Each point is the center of
	/// the recorded shape's FullBounds when that center lies inside the viewport, and NaN
	/// otherwise.
	/// </summary>
	internal Point[] GetMarkerLocations(ScatterPolygonSeriesView view, Infragistics.HashPool<object, Infragistics.Controls.Charts.Marker> markers, Point[] locations, Rect windowRect, Rect viewport)
	{

		if (locations == null || locations.Length != this.AxisInfoCache.FastItemsSource.Count)
		{
			locations = new Point[this.AxisInfoCache.FastItemsSource.Count];
		}

		ScalerParams xParams, yParams;

		xParams = new ScalerParams(windowRect, viewport, this.XAxis.IsInverted);
		xParams.EffectiveViewportRect = this.GetEffectiveViewport(view);

		yParams = new ScalerParams(windowRect, viewport, this.YAxis.IsInverted);
		yParams.EffectiveViewportRect = this.GetEffectiveViewport(view);

		Rect contentViewport = GetContentViewport(view);

		// Converts the content viewport edges to axis values. For an inverted axis the edges map
		// the other way round, so the pairs are swapped to keep each minimum at or below its
		// maximum.
		double viewport_xmin = this.AxisInfoCache.XAxis.GetUnscaledValue(contentViewport.Left, xParams);
		double viewport_xmax = this.AxisInfoCache.XAxis.GetUnscaledValue(contentViewport.Right, xParams);


		double viewport_ymin = this.AxisInfoCache.YAxis.GetUnscaledValue(contentViewport.Bottom, yParams);
		double viewport_ymax = this.AxisInfoCache.YAxis.GetUnscaledValue(contentViewport.Top, yParams);

		if (this.AxisInfoCache.XAxisIsInverted)
		{
			double temp = viewport_xmin;
			viewport_xmin = viewport_xmax;
			viewport_xmax = temp;
		}
		if (this.AxisInfoCache.YAxisIsInverted)
		{
			double temp = viewport_ymin;
			viewport_ymin = viewport_ymax;
			viewport_ymax = temp;
		}

		var cache = this.AxisInfoCache;
		var xAxis = cache.XAxis;
		var yAxis = cache.YAxis;
		double x, y;

        // Pixel bounds for the visibility test. Screen y grows downward, so a point is inside when
        // it lies between top and bottom. For example, a viewport at (10,20) of size 300x200
        // rejects a center at (50,230), because 230 is greater than the bottom, 220.
        double s_left = xParams.ViewportRect.Left;
        double s_right = xParams.ViewportRect.Right;
        double s_top = yParams.ViewportRect.Top;
        double s_bottom = yParams.ViewportRect.Bottom;

		for (int i = 0; i < this.AxisInfoCache.FastItemsSource.Count; i++)
		{
			x = 0;
			y = 0;

			FlattenedShape shape = null;
			// Positions are keyed by item index. An index with no recorded shape gets NaN
			// coordinates.
			view.MarkerPositions.TryGetValue(i, out shape);

		    if (shape == null)
		    {
		        locations[i].X = double.NaN;
		        locations[i].Y = double.NaN;
		    }
		    else
		    {
			Point center = RectUtil.GetCenter(shape.FullBounds);
			x = center.X;
			y = center.Y;

		        if (x >= s_left && x <= s_right && y >= s_top && y <= s_bottom) 
		        {
		            locations[i].X = x;
		            locations[i].Y = y;
				}
				else
				{
					locations[i].X = double.NaN;
					locations[i].Y = double.NaN;
				}
		    }
		}

		return locations;
	}

	/// <summary>
	/// Fills the given list, cleared first, or a new one sized to ActiveCount, with the source
	/// index of each active marker key, in ActiveKeys order. A key that is not found in the source
	/// adds whatever IndexOf returns for a missing item.
	/// </summary>
	internal List<int> GetActiveIndexes(Infragistics.HashPool<object, Infragistics.Controls.Charts.Marker> markers, List<int> indexes)
	{
		if(indexes == null)
		{
			indexes = new List<int>(markers.ActiveCount);
		}
		else
		{
			indexes.Clear();
		}

		int count = 0;
		var source = this.FastItemsSource;
		foreach(var item in markers.ActiveKeys)
		{
			indexes.Add(source.IndexOf(item));
			count++;
		}

		return indexes;
	}


	#region Properties


	/// <summary>
	/// Resolves the marker template first, then the fill, then the outline, and finally a fill
	/// derived from the outline. A negative Index skips all of it, because palette lookups are by
	/// index.
	/// </summary>
	protected override void UpdateIndexedProperties()
	{
		base.UpdateIndexedProperties();

		if (this.Index < 0)
		{
			return;
		}



        // An explicit template replaces the resolved one: the actual value is cleared, then bound
        // to MarkerTemplate.
        if (this.MarkerTemplate != null)
        {
            this.ShapeView.ClearActualMarkerTemplate();
            this.ShapeView.BindMarkerTemplateToActual();
        }
        else
        {
		// Otherwise the template name comes from the resolved MarkerType. When no name exists, the
		// NullMarkerTemplate marker is stored, which the ActualMarkerTemplate change handler
		// treats as having no markers.
		string actualTemplate = MarkerSeries.GetMarkerTemplatePropertyName(MarkerSeries.ResolveMarkerType(this, this.MarkerType));
		if (actualTemplate == null)
		{
		    this.ActualMarkerTemplate = MarkerSeries.NullMarkerTemplate;
		}
		else
		{
            this.ShapeView.BindActualToMarkerTemplate(actualTemplate);
		}
        }

		// An explicit brush is rebound while overlay propagation for ActualMarkerBrush is
		// suppressed. Propagation resumes with a dirty flag computed from the old and new brushes
		// and the innermost indexed-property context, if there is one.
		if (this.MarkerBrush != null && this.MarkerType != MarkerType.Hidden)
		{
			this.StartSuppressOverlayPropagation(ScatterPolygonSeries.ActualMarkerBrushPropertyName);

			Brush oldActualBrush = this.ActualMarkerBrush;
			this.ShapeView.ClearActualMarkerBrush();
			this.ShapeView.BindMarkerBrushToActual();
			Brush newActualBrush = this.ActualMarkerBrush;

			bool isDirty = this.IsIndexedPropertyChanged(ScatterPolygonSeries.ActualMarkerBrushPropertyName,
				_indexedPropertyContext.Count > 0 ? _indexedPropertyContext.Peek() : null, oldActualBrush, newActualBrush);

			this.StopSuppressOverlayPropagation(ScatterPolygonSeries.ActualMarkerBrushPropertyName, isDirty);
		}
		else if (this.MarkerType == MarkerType.Hidden)
		    this.ActualMarkerBrush = View.GetTransparentBrush();
        else if (this.CachedMarkerFillMode != MarkerFillMode.MatchMarkerOutline)
		{
			// The palette brush at Index gets ActualMarkerFillOpacity when that value is a number
			// other than 1, and is frozen when freezing is enabled and possible. Without a viewer,
			// the fill becomes null.
			if(this.SeriesViewer != null)
			{
				var brush = this.SeriesViewer.GetMarkerBrushByIndex(this.Index);
				if(!double.IsNaN(ActualMarkerFillOpacity) && ActualMarkerFillOpacity != 1)
				{
					brush = BrushUtil.ModifyOpacity(brush, ActualMarkerFillOpacity);
					if(ShouldFreezeBrushesCached && brush.CanFreeze)
					{
						brush.Freeze();
					}
				}
				this.ActualMarkerBrush = brush;
			}
			else
			{
				this.ActualMarkerBrush = null;
			}
		}

		// An explicit outline wins even for Hidden. Otherwise Hidden gives a transparent brush,
		// MatchMarkerBrush copies the fill resolved just above, and any other mode takes the
		// viewer's palette outline at Index, or null without a viewer.
		if (this.MarkerOutline != null)
		{
			this.ShapeView.ClearActualMarkerOutline();
			this.ShapeView.BindMarkerOutlineToActual();
		}
            else if(this.MarkerType == MarkerType.Hidden)
                this.ActualMarkerOutline = View.GetTransparentBrush();
            else if (this.MarkerOutlineMode == MarkerOutlineMode.MatchMarkerBrush)
                this.ActualMarkerOutline = this.ActualMarkerBrush;
            else
		    this.ActualMarkerOutline = this.SeriesViewer == null ? null : this.SeriesViewer.GetMarkerOutlineByIndex(this.Index);

        // This step must follow outline resolution, because it reads ActualMarkerOutline. With
        // both modes left at Auto and no explicit brushes, the fill resolves to MatchMarkerOutline
        // and the outline to Normal. The fill then becomes the palette outline at Index, with
        // ActualMarkerFillOpacity applied when that is a number other than 1.
        if (this.CachedMarkerFillMode == MarkerFillMode.MatchMarkerOutline && MarkerBrush == null && MarkerType != MarkerType.Hidden)
        {
            if (ActualMarkerOutline != null)
            {
                Brush markerOutlineBrush = ActualMarkerOutline;
                if (!double.IsNaN(ActualMarkerFillOpacity) && ActualMarkerFillOpacity != 1)
                {
                    markerOutlineBrush = BrushUtil.ModifyOpacity(markerOutlineBrush, ActualMarkerFillOpacity);
                    if (ShouldFreezeBrushesCached && markerOutlineBrush.CanFreeze)
                    {
                        markerOutlineBrush.Freeze();
                    }
                }
                ActualMarkerBrush = markerOutlineBrush;
            }
            else
            {
                ActualMarkerBrush = null;
            }
        }
	}

	protected override void OnIndexChanged()
	{
		base.OnIndexChanged();
        // A new index is where the cached modes first replace their initial Normal values. The
        // next indexed-property update then uses the resolved modes.
        CachedMarkerOutlineMode = ResolveMarkerOutlineMode();
        CachedMarkerFillMode = ResolveMarkerFillMode();
	}
	#endregion

    internal override string DefaultTooltipTemplateName
    {
        get
        {
            return _defaultTooltipTemplateName;
        }
    }

    /// <summary>
    /// Template name returned by DefaultTooltipTemplateName.
    /// </summary>
    private string _defaultTooltipTemplateName = "ScatterPolygonSeriesTooltipTemplate";

	internal override DataContext GetTooltipContext(object item)
	{
		// An item found in the items source gets a scatter value context with a null Value. A null
		// item, or one that is not in the source, gets a plain DataContext that carries only the
		// series and the item. FastItemsSource is dereferenced whenever the item is not null.
		if (item != null && this.FastItemsSource.IndexOf(item) != -1)
		{
			object value = null;
            return new ScatterSeriesValueDataContext()
            {
                Series = this,
                Item = item,
                Value = value,
            };
		}
        else
        {
            return new DataContext()
            {
                Series = this,
                Item = item
            };
        }
	}
}
}
