using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// When included in a composition that contains any type of <see cref="Series"/>, the charting engine will create composite visualization. The annotation layer will also often update based on updates provided by the other series in the composition. For that reason, an annotation layer should, in most cases, be the last series in such a composition.
	/// </summary>
	[WidgetModuleParent("AnnotationChart")]
	[TSEmitModuleDefinitions("IgxAnnotationLayerProxyModule:./igx-annotation-layer-proxy-module")]
	[HybridJavaSuppressWidget]
	[AutoModuleName("DataChartAnnotation")]
	public abstract class AnnotationLayer : Series
	{
		#region Dependency Properties

		/// <summary>
		/// Backs the <see cref="UseIndex"/> property.
		/// </summary>
		public static readonly DependencyProperty UseIndexProperty = DependencyProperty.Register("UseIndex", typeof(bool), typeof(AnnotationLayer), new PropertyMetadata(false, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(UseIndexPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="UseLegend"/> property.
		/// </summary>
		public static readonly DependencyProperty UseLegendProperty = DependencyProperty.Register("UseLegend", typeof(bool), typeof(AnnotationLayer), new PropertyMetadata(false, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(UseLegendPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="CursorPosition"/> property.
		/// </summary>
		public static readonly DependencyProperty CursorPositionProperty = DependencyProperty.Register("CursorPosition", typeof(Point), typeof(AnnotationLayer), new PropertyMetadata(new Point(Double.NaN, Double.NaN), (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(CursorPositionPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="IsDefaultCrosshairDisabled"/> property.
		/// </summary>
		public static readonly DependencyProperty IsDefaultCrosshairDisabledProperty = DependencyProperty.Register("IsDefaultCrosshairDisabled", typeof(bool), typeof(AnnotationLayer), new PropertyMetadata(true, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(IsDefaultCrosshairDisabledPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="AppearanceMode"/> property.
		/// </summary>
		public static readonly DependencyProperty AppearanceModeProperty = DependencyProperty.Register("AppearanceMode", typeof(AnnotationAppearanceMode), typeof(AnnotationLayer), new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(AppearanceModePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualAppearanceMode"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualAppearanceModeProperty = DependencyProperty.Register("ActualAppearanceMode", typeof(AnnotationAppearanceMode), typeof(AnnotationLayer), new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualAppearanceModePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ShiftAmount"/> property.
		/// </summary>
		public static readonly DependencyProperty ShiftAmountProperty = DependencyProperty.Register("ShiftAmount", typeof(double), typeof(AnnotationLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ShiftAmountPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualShiftAmount"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualShiftAmountProperty = DependencyProperty.Register("ActualShiftAmount", typeof(double), typeof(AnnotationLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualShiftAmountPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="HorizontalAppearanceMode"/> property.
		/// </summary>
		public static readonly DependencyProperty HorizontalAppearanceModeProperty = DependencyProperty.Register("HorizontalAppearanceMode", typeof(AnnotationAppearanceMode), typeof(AnnotationLayer), new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(HorizontalAppearanceModePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualHorizontalAppearanceMode"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualHorizontalAppearanceModeProperty = DependencyProperty.Register("ActualHorizontalAppearanceMode", typeof(AnnotationAppearanceMode), typeof(AnnotationLayer), new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualHorizontalAppearanceModePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="VerticalAppearanceMode"/> property.
		/// </summary>
		public static readonly DependencyProperty VerticalAppearanceModeProperty = DependencyProperty.Register("VerticalAppearanceMode", typeof(AnnotationAppearanceMode), typeof(AnnotationLayer), new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(VerticalAppearanceModePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualVerticalAppearanceMode"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualVerticalAppearanceModeProperty = DependencyProperty.Register("ActualVerticalAppearanceMode", typeof(AnnotationAppearanceMode), typeof(AnnotationLayer), new PropertyMetadata(AnnotationAppearanceMode.Auto, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualVerticalAppearanceModePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="HorizontalShiftAmount"/> property.
		/// </summary>
		public static readonly DependencyProperty HorizontalShiftAmountProperty = DependencyProperty.Register("HorizontalShiftAmount", typeof(double), typeof(AnnotationLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(HorizontalShiftAmountPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualHorizontalShiftAmount"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualHorizontalShiftAmountProperty = DependencyProperty.Register("ActualHorizontalShiftAmount", typeof(double), typeof(AnnotationLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualHorizontalShiftAmountPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="VerticalShiftAmount"/> property.
		/// </summary>
		public static readonly DependencyProperty VerticalShiftAmountProperty = DependencyProperty.Register("VerticalShiftAmount", typeof(double), typeof(AnnotationLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(VerticalShiftAmountPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualVerticalShiftAmount"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualVerticalShiftAmountProperty = DependencyProperty.Register("ActualVerticalShiftAmount", typeof(double), typeof(AnnotationLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualVerticalShiftAmountPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="HorizontalDashArray"/> property.
		/// </summary>
		public static readonly DependencyProperty HorizontalDashArrayProperty = DependencyProperty.Register("HorizontalDashArray", typeof(DoubleCollection), typeof(AnnotationLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(HorizontalDashArrayPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualHorizontalDashArray"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualHorizontalDashArrayProperty = DependencyProperty.Register("ActualHorizontalDashArray", typeof(DoubleCollection), typeof(AnnotationLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualHorizontalDashArrayPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="VerticalDashArray"/> property.
		/// </summary>
		public static readonly DependencyProperty VerticalDashArrayProperty = DependencyProperty.Register("VerticalDashArray", typeof(DoubleCollection), typeof(AnnotationLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(VerticalDashArrayPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Backs the <see cref="ActualVerticalDashArray"/> property.
		/// </summary>
		public static readonly DependencyProperty ActualVerticalDashArrayProperty = DependencyProperty.Register("ActualVerticalDashArray", typeof(DoubleCollection), typeof(AnnotationLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((AnnotationLayer)sender).RaisePropertyChanged(ActualVerticalDashArrayPropertyName, e.OldValue, e.NewValue);
		}));

		#endregion Dependency Properties

		#region Framework Properties

		/// <summary>
		/// Identifies the UseIndex framework property.
		/// </summary>
		internal const string UseIndexPropertyName = "UseIndex";

		/// <summary>
		/// Identifies the UseLegend framework property.
		/// </summary>
		internal const string UseLegendPropertyName = "UseLegend";

		/// <summary>
		/// Identifies the CursorPosition framework property.
		/// </summary>
		internal const string CursorPositionPropertyName = "CursorPosition";

		/// <summary>
		/// Identifies the IsDefaultCrosshairDisabled framework property.
		/// </summary>
		internal const string IsDefaultCrosshairDisabledPropertyName = "IsDefaultCrosshairDisabled";

		/// <summary>
		/// Identifies the AppearanceMode framework property.
		/// </summary>
		internal const string AppearanceModePropertyName = "AppearanceMode";

		/// <summary>
		/// Identifies the ActualAppearanceMode framework property.
		/// </summary>
		internal const string ActualAppearanceModePropertyName = "ActualAppearanceMode";

		/// <summary>
		/// Identifies the ShiftAmount framework property.
		/// </summary>
		internal const string ShiftAmountPropertyName = "ShiftAmount";

		/// <summary>
		/// Identifies the ActualShiftAmount framework property.
		/// </summary>
		internal const string ActualShiftAmountPropertyName = "ActualShiftAmount";

		/// <summary>
		/// Identifies the HorizontalAppearanceMode framework property.
		/// </summary>
		internal const string HorizontalAppearanceModePropertyName = "HorizontalAppearanceMode";

		/// <summary>
		/// Identifies the ActualHorizontalAppearanceMode framework property.
		/// </summary>
		internal const string ActualHorizontalAppearanceModePropertyName = "ActualHorizontalAppearanceMode";

		/// <summary>
		/// Identifies the VerticalAppearanceMode framework property.
		/// </summary>
		internal const string VerticalAppearanceModePropertyName = "VerticalAppearanceMode";

		/// <summary>
		/// Identifies the ActualVerticalAppearanceMode framework property.
		/// </summary>
		internal const string ActualVerticalAppearanceModePropertyName = "ActualVerticalAppearanceMode";

		/// <summary>
		/// Identifies the HorizontalShiftAmount framework property.
		/// </summary>
		internal const string HorizontalShiftAmountPropertyName = "HorizontalShiftAmount";

		/// <summary>
		/// Identifies the ActualHorizontalShiftAmount framework property.
		/// </summary>
		internal const string ActualHorizontalShiftAmountPropertyName = "ActualHorizontalShiftAmount";

		/// <summary>
		/// Identifies the VerticalShiftAmount framework property.
		/// </summary>
		internal const string VerticalShiftAmountPropertyName = "VerticalShiftAmount";

		/// <summary>
		/// Identifies the ActualVerticalShiftAmount framework property.
		/// </summary>
		internal const string ActualVerticalShiftAmountPropertyName = "ActualVerticalShiftAmount";

		/// <summary>
		/// Identifies the HorizontalDashArray framework property.
		/// </summary>
		internal const string HorizontalDashArrayPropertyName = "HorizontalDashArray";

		/// <summary>
		/// Identifies the ActualHorizontalDashArray framework property.
		/// </summary>
		internal const string ActualHorizontalDashArrayPropertyName = "ActualHorizontalDashArray";

		/// <summary>
		/// Identifies the VerticalDashArray framework property.
		/// </summary>
		internal const string VerticalDashArrayPropertyName = "VerticalDashArray";

		/// <summary>
		/// Identifies the ActualVerticalDashArray framework property.
		/// </summary>
		internal const string ActualVerticalDashArrayPropertyName = "ActualVerticalDashArray";

		#endregion Framework Properties

		#region Fields

		/// <summary>
		/// Identifies the current position of the cursor, as determined by the
		/// current AnnotationLayer.CursorPosition.
		/// </summary>
		protected internal Point CurrentPosition = new Point(Double.NaN, Double.NaN);

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Creates an instance of <see cref="AnnotationLayer"/>.
		/// </summary>
		public AnnotationLayer()
		{
			// UserCursorPosition starts as (NaN, NaN), which OnCursorPointMoved reads as "no user
			// position". Until CursorPosition is set, the chart's own pointer position therefore
			// drives CurrentPosition.
			UserCursorPosition = new Point(Double.NaN, Double.NaN);
			// Resolves the Actual appearance properties once, so they hold derived values before
			// any input changes. Because this is a virtual call from the base constructor, derived
			// overrides of UpdateAppearanceSettings and of the GetDefault methods run before the
			// derived constructor body. They must not rely on state that body sets up.
			UpdateAppearanceSettings();
		}

		#endregion Constructors

		#region Methods

		#region Series

		#region Series<->View

		/// <summary>
		/// Creates a new <see cref="SeriesView"/> for the current <see cref="Series"/>.
		/// </summary>
		/// <returns>A new <see cref="SeriesView"/> for the current <see cref="Series"/>.</returns>
		protected override SeriesView CreateView()
		{
			// Each layer gets its own AnnotationLayerView, and OnViewCreated keeps a typed
			// reference to it.
			return new AnnotationLayerView(this);
		}

		/// <summary>
		/// Allows any behavior to execute after the <see cref="SeriesView"/>
		/// for this <see cref="AnnotationLayer"/> has been created.
		/// </summary>
		/// <param name="view"></param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast holds because CreateView here always returns an AnnotationLayerView.
			// AnnotationView stays null until this runs, and both RenderFrame and
			// OnCursorPointMoved dereference it without a null check, so neither may be reached
			// before the view exists.
			AnnotationView = (AnnotationLayerView)view;
		}

		#endregion Series<->View

		/// <summary>
		/// Determines whether a given <see cref="Series"/> is valid for annotation
		/// with the current <see cref="AnnotationLayer"/>.
		/// </summary>
		/// <param name="series">The series to validate for annotation.</param>
		/// <returns><c>true</c> if the given series is a valid series for the current
		/// <see cref="AnnotationLayer"/> to annotate, otherwise <c>false</c>.</returns>
		protected virtual bool IsSeriesValid(Series series)
		{
			// Null is rejected first, before any later check reads a member of the series.
			if (series is null)
			{
				return false;
			}

			// can't annotate other annotation layers
			if (series.IsAnnotationLayer)
			{
				return false;
			}

			// can't annotate value overlays
			if (series.IsValueOverlay)
			{
				return false;
			}

			// can't annotate self
			if (series == this)
			{
				// The reference comparison keeps the layer from annotating itself. Past these
				// checks, the candidate validates against its own view's viewport and window
				// rectangles. The result therefore depends on that series' readiness and data, not
				// on this layer's.
				return false;
			}

			// series must not be empty
			return series.ValidateSeries(series.View.Viewport, series.View.WindowRect, series.View);
		}

		#endregion Series

		#region AnnotationLayer<->AnnotationLayerView

		/// <summary>
		/// Contains and handles the rendering and layout behavior
		/// of this <see cref="AnnotationLayer"/>.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected AnnotationLayerView AnnotationView { get; set; }

		#endregion AnnotationLayer<->AnnotationLayerView

		#region Cursor Position

		/// <summary>
		/// Gets or sets the current user-assigned cursor position - if the position was assigned to the chart itself, the value will be NaN.
		/// </summary>
		protected Point UserCursorPosition { get; set; }

		#endregion Cursor Position

		#region Property Changed

		/// <summary>
		/// Allows any behavior to execute when a property updates on
		/// the current <see cref="AnnotationLayer"/>.
		/// </summary>
		/// <param name="sender">The object instance whose property updated.</param>
		/// <param name="propertyName">The name of the property that updated.</param>
		/// <param name="oldValue">The value of the property just prior to the update.</param>
		/// <param name="newValue">The value of the property just after the update.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Base handling runs first, then this switch reacts to the names the layer cares
			// about. Names not listed get no further action here.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case SeriesViewerPropertyName:
					// Moving between viewers removes the hooks on the old viewer's series and axes
					// before adding hooks on the new viewer's. A layer moved from one chart to
					// another then listens only to the second. Either side may be null, as on
					// first attach or on removal from a chart.
					var oldViewer = (SeriesViewer)oldValue;
					var newViewer = (SeriesViewer)newValue;

					if (oldViewer != null)
					{
						UnregisterSeries(oldViewer.Series);
						oldViewer.Series.CollectionChanged -= Series_CollectionChanged;

						// Only a XamDataChart is treated as having an Axes collection here. For
						// any other SeriesViewer, only series are followed, and axis render
						// requests never reach this layer.
						if (oldViewer is XamDataChart)
						{
							var oldAxes = (XamDataChart)oldViewer;
							UnregisterAxes(oldAxes.Axes);
							oldAxes.Axes.CollectionChanged -= Axes_CollectionChanged;
						}
					}

					if (newViewer != null)
					{
						// RegisterSeries skips this layer itself, so the layer's own
						// RenderRequested never comes back through series_RenderRequested after a
						// viewer change.
						RegisterSeries(newViewer.Series);
						newViewer.Series.CollectionChanged += Series_CollectionChanged;

						if (newViewer is XamDataChart)
						{
							var newAxes = (XamDataChart)newViewer;
							RegisterAxes(newAxes.Axes);
							newAxes.Axes.CollectionChanged += Axes_CollectionChanged;
						}
					}

					break;
				// UseLegend and UseIndex share one path because IsIndexed is true when either one
				// is set. Turning one off while the other stays on keeps the layer indexed.
				case UseLegendPropertyName:
				case UseIndexPropertyName:
					if (IsIndexed)
					{
						// An Index of -1 marks the layer as unnumbered, and only then is a
						// position looked up. An index already held is kept, so switching
						// UseLegend on while UseIndex is already on does not renumber the layer.
						if (Index == -1)
						{
							Index = XamDataChart.FindSeriesIndex(this);
						}
					}
					else
					{
						// Leaving indexing resets Index to -1 and clears ActualBrush and
						// ActualOutline. After that, GetBrush and GetOutline fall back to the
						// user's Brush and Outline.
						Index = -1;
						ActualBrush = null;
						ActualOutline = null;
					}

					if (SeriesViewer != null)
					{
						// The legend is asked to re-sort because the layer's place in it, or
						// whether it appears at all, may have changed with IsUsableInLegend.
						SeriesViewer.OnLegendSortChanged();
					}

					RenderSeries();
					break;
				case TransitionProgressPropertyName:
					// Each tick interpolates from PreviousFrame toward CurrentFrame into
					// TransitionFrame at the current progress. The interpolation runs before the
					// validity check, so TransitionFrame is updated even on a tick that then
					// clears and returns without drawing.
					TransitionFrame.Interpolate((float)TransitionProgress, PreviousFrame, CurrentFrame);

					if (ClearAndAbortIfInvalid(View))
					{
						return;
					}

					// Only an exact progress of 1.0 draws the finished CurrentFrame and fires the
					// completion hook, so the last tick lands on the prepared target rather than
					// on an interpolated copy. A progress of 0.5, for instance, draws
					// TransitionFrame and leaves the animation running.
					if (TransitionProgress == 1.0)
					{
						RenderFrame(CurrentFrame, View);
						OnAnimationCompleted();
					}
					else
					{
						RenderFrame(TransitionFrame, View);
					}

					if (SeriesViewer is not null)
					{
						// The viewer is notified on every tick, including the final one.
						SeriesViewer.RaiseSeriesAnimating(this);
					}
					break;
				case IsDefaultCrosshairDisabledPropertyName:
					if (SeriesViewer is not null)
					{
						// The viewer re-reads its hover overrides, and
						// IsDefaultCrosshairBehaviorDisabled reports this property's value to it.
						SeriesViewer.OnHoverBehaviorOverridesChanged();
					}
					break;
				case CursorPositionPropertyName:
					// Storing the value in UserCursorPosition before the call is what lets
					// OnCursorPointMoved prefer it over the chart's pointer. Setting
					// CursorPosition back to (NaN, NaN) hands control back to the chart.
					UserCursorPosition = CursorPosition;
					OnCursorPointMoved(CursorPosition);
					break;
				// Every user-facing appearance input, including the inherited DashArray that both
				// dash chains fall back on, recomputes all Actual values together, because one
				// input can feed several results. For example, AppearanceMode feeds the overall
				// shift amount and both per-line modes.
				case DashArrayPropertyName:
				case AppearanceModePropertyName:
				case ShiftAmountPropertyName:
				case HorizontalAppearanceModePropertyName:
				case VerticalAppearanceModePropertyName:
				case HorizontalShiftAmountPropertyName:
				case VerticalShiftAmountPropertyName:
				case HorizontalDashArrayPropertyName:
				case VerticalDashArrayPropertyName:
					UpdateAppearanceSettings();
					break;
				// Actual values are outputs only, so a change to one needs a redraw but no further
				// resolving. A single UpdateAppearanceSettings pass can trigger several renders,
				// one for each Actual value that actually changed. WPF invokes the change callback
				// only when the stored value differs.
				case ActualShiftAmountPropertyName:
				case ActualAppearanceModePropertyName:
				case ActualHorizontalAppearanceModePropertyName:
				case ActualVerticalAppearanceModePropertyName:
				case ActualHorizontalShiftAmountPropertyName:
				case ActualVerticalShiftAmountPropertyName:
				case ActualHorizontalDashArrayPropertyName:
				case ActualVerticalDashArrayPropertyName:
					RenderSeries();
					break;
			}
		}
		#endregion Property Changed

		#region Event Listeners

		/// <summary>
		/// Handles updating the current chart when the specified series collection
		/// is updated.
		/// </summary>
		/// <param name="seriesCollection">The series collection that needs to be unregistered</param>
		private void UnregisterSeries(SeriesCollection seriesCollection)
		{
			// The unhooking mirrors RegisterSeries, including the skip of this layer.
			foreach (Series s in seriesCollection)
			{
				if (s != this)
				{
					s.RenderRequested -= series_RenderRequested;
				}
			}

			// A render follows so the layer's drawing reflects the viewer change.
			RenderSeries();
		}

		/// <summary>
		/// Handles updating the current chart when the specified axis collection
		/// is updated.
		/// </summary>
		/// <param name="axisCollection">The axis collection that needs to be unregistered.</param>
		private void UnregisterAxes(AxisCollection axisCollection)
		{
			// Every axis is unhooked without filtering, which matches RegisterAxes hooking every
			// axis.
			foreach (Axis axis in axisCollection)
			{
				axis.RenderRequested -= axis_RenderRequested;
			}

			RenderSeries();
		}

		/// <summary>
		/// Handles updating the current chart when the specified series collection
		/// is updated.
		/// </summary>
		/// <param name="seriesCollection">The series collection that needs to be registered</param>
		private void RegisterSeries(SeriesCollection seriesCollection)
		{
			foreach (Series series in seriesCollection)
			{
				if (series != this)
				{
					series.RenderRequested += series_RenderRequested;
				}
			}

			RenderSeries();
		}

		/// <summary>
		/// Handles updating the current chart when the specified axes collection
		/// is updated.
		/// </summary>
		/// <param name="axisCollection">The axis collection that needs to be registered.</param>
		private void RegisterAxes(AxisCollection axisCollection)
		{
			foreach (Axis axis in axisCollection)
			{
				// All axes are hooked regardless of IsDependentOnAxis. That filter is applied per
				// event in axis_RenderRequested, so an override can change its answer without any
				// re-hooking.
				axis.RenderRequested += axis_RenderRequested;
			}

			RenderSeries();
		}

		/// <summary>
		/// Determines if the specified axis is in any way dependant on the current chart.
		/// </summary>
		/// <param name="axis">The axis in order to determine if it influences the current chart</param>
		/// <returns><c>true</c> if the axes is of significance to the chart, <c>false</c> otherwise</returns>
		protected virtual bool IsDependentOnAxis(Axis axis)
		{
			// Without an override, every non-null axis counts as a dependency, so every axis
			// render request reaches OnDependentAxisRender.
			if (axis == null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Executes when an <see cref="Axis.RenderRequested"/> event is fired, indicating
		/// an <see cref="Axis"/> inside a <see cref="XamDataChart"/> has updated.
		/// </summary>
		/// <param name="sender">The object that executed the <see cref="Axis.RenderRequested"/> event.</param>
		/// <param name="e">The event arguments, containing information about the last render request.</param>
		[Weak]
		private void axis_RenderRequested(object sender, RenderRequestedEventArgs e)
		{
			// The sender is cast to Axis, so this handler expects to be attached only to Axis
			// instances. The request's animate flag is passed on unchanged.
			if (IsDependentOnAxis((Axis)sender))
			{
				OnDependentAxisRender((Axis)sender, e.Animate);
			}
		}

		/// <summary>
		/// Determines if the current <see cref="AnnotationLayer"/> is dependent upon
		/// the specified <see cref="Series"/>.
		/// </summary>
		/// <param name="series"></param>
		/// <returns></returns>
		protected virtual bool IsDependentOnSeries(Series series)
		{
			if (series is null)
			{
				return false;
			}

			// can't depend on annotation layers
			if (series.IsAnnotationLayer)
			{
				// A render request from another annotation layer therefore never reaches
				// OnDependentSeriesRender.
				return false;
			}

			// Any other non-null series counts as a dependency by default, including value
			// overlays that IsSeriesValid refuses to annotate. Derived layers narrow this by
			// overriding.
			return true;
		}

		/// <summary>
		/// Executes when a <see cref="Series.RenderRequested"/> event is fired, indicating
		/// a <see cref="Series"/> inside a <see cref="XamDataChart"/> has updated.
		/// </summary>
		/// <param name="sender">The object that executed the <see cref="Infragistics.Controls.Charts.Series.RenderRequested"/> event.</param>
		/// <param name="e">The event arguments, containing information about the last render request.</param>
		[Weak]
		private void series_RenderRequested(object sender, RenderRequestedEventArgs e)
		{
			// The sender is cast to Series, and only series passing IsDependentOnSeries get
			// through, with the request's animate flag passed on unchanged.
			if (IsDependentOnSeries((Series)sender))
			{
				OnDependentSeriesRender((Series)sender, e.Animate);
			}
		}

		/// <summary>
		/// Allows subclasses to execute logic when a dependent <see cref="Axis"/> has
		/// requested a new <see cref="RenderSeries"/>.
		/// </summary>
		/// <param name="axis">The axis that requested a render.</param>
		/// <param name="animate">Indicates whether the render should animate.</param>
		protected virtual void OnDependentAxisRender(Axis axis, bool animate)
		{

		}

		/// <summary>
		/// Allows subclasses to execute logic when a dependent <see cref="Series"/> has
		/// requested a new <see cref="RenderSeries"/>.
		/// </summary>
		/// <param name="series">The series that requested a render.</param>
		/// <param name="animate">Indicates whether the render should animate.</param>
		protected virtual void OnDependentSeriesRender(Series series, bool animate)
		{

		}

		/// <summary>
		/// Handles modification to the chart's Series collection.
		/// </summary>
		/// <param name="sender">The object that executed the collection modification event.</param>
		/// <param name="e">The event arguments containing information about the last collection modification.</param>
		[Weak]
		private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The private handler only forwards the event. Derived layers change collection
			// handling by overriding OnSeriesCollectionChanged, while the subscription itself
			// stays here.
			OnSeriesCollectionChanged(e);
		}

		/// <summary>
		/// Handles modification to the chart's Axes collection.
		/// </summary>
		/// <param name="sender">The object that executed the collection modification event.</param>
		/// <param name="e">The event arguments containing information about the last collection modification.</param>
		[Weak]
		private void Axes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Forwards to the overridable handler in the same way as for series.
			OnAxisCollectionChanged(e);
		}

		#endregion Event Listeners

		#region Brushing

		/// <summary>
		/// Gets the brush for the current <see cref="AnnotationLayer"/>.
		/// </summary>
		/// <remarks>
		/// ActualBrush is used if it's been populated; otherwise Brush will be used. Can
		/// be overridden by deriving classes to perform custom behavior required to return
		/// the proper brush.
		/// </remarks>
		protected virtual Brush GetBrush()
		{
			// A non-null ActualBrush always wins. ActualBrush is cleared to null when the layer
			// leaves indexing, which is when the user's Brush is returned instead.
			if (ActualBrush != null)
			{
				return ActualBrush;
			}
			return Brush;
		}

		/// <summary>
		/// Gets the outline for the current <see cref="AnnotationLayer"/>.
		/// </summary>
		/// <remarks>
		/// ActualOutline is used if it's been populated; otherwise Outline will be used. Can
		/// be overridden by deriving classes to perform custom behavior required to return
		/// the proper outline.
		/// </remarks>
		protected virtual Brush GetOutline()
		{
			// Same rule as GetBrush: ActualOutline wins when set, otherwise Outline is returned.
			if (ActualOutline != null)
			{
				return ActualOutline;
			}
			return Outline;
		}

		#endregion Brushing

		#region Collection Handlers

		/// <summary>
		/// When [axis collection changed].
		/// </summary>
		/// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnAxisCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// For a Remove, OldItems holds the removed axes and they are unhooked; for an Add,
			// NewItems is hooked; a Replace carries both lists and runs both loops. A Reset
			// carries neither list, so nothing is hooked or unhooked then and only the render
			// runs.
			if (e.OldItems != null)
			{
				foreach (Axis axis in e.OldItems)
				{
					axis.RenderRequested -= axis_RenderRequested;
				}
			}

			if (e.NewItems != null)
			{
				foreach (Axis axis in e.NewItems)
				{
					axis.RenderRequested += axis_RenderRequested;
				}
			}

			RenderSeries();
		}

		/// <summary>
		/// When [series collection changed].
		/// </summary>
		/// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnSeriesCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// The same pattern applies to series: removed items are unhooked and added items
			// hooked, and the render that follows redraws the layer against the new set.
			if (e.OldItems != null)
			{
				foreach (Series series in e.OldItems)
				{
					series.RenderRequested -= series_RenderRequested;
				}
			}

			if (e.NewItems != null)
			{
				foreach (Series series in e.NewItems)
				{
					series.RenderRequested += series_RenderRequested;
				}
			}

			RenderSeries();
		}

		#endregion Collection Handlers

		#region Colorization

		/// <summary>
		/// Gets or sets a <see cref="Frame"/> representing the previous annotation frame.
		/// </summary>
		protected Frame PreviousFrame { get; set; }

		/// <summary>
		/// Gets or sets a <see cref="Frame"/> representing the current annotation frame.
		/// </summary>
		protected Frame CurrentFrame { get; set; }

		/// <summary>
		/// Gets or sets a transition <see cref="Frame"/>.
		/// </summary>
		protected Frame TransitionFrame { get; set; }

		#endregion Colorization

		#region Cascades

		/// <summary>
		/// Allows any behaviors to execute when the window rectangle of
		/// this <see cref="AnnotationLayer"/> has changed.
		/// </summary>
		/// <param name="oldWindowRect">The old window rectangle.</param>
		/// <param name="newWindowRect">The new window rectangle.</param>
		protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
		{
			// A window rectangle change always redraws with animate false, so it never starts a
			// frame transition. A viewport change uses the parameterless RenderSeries instead.
			RenderSeries(false);
		}

		/// <summary>
		/// Allows any behaviors to execute when the viewport rectangle of this <see cref="AnnotationLayer"/>
		/// has changed.
		/// </summary>
		/// <param name="oldViewportRect">The old viewport rectangle.</param>
		/// <param name="newViewportRect">The new viewport rectangle.</param>
		protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
		{
			RenderSeries();
		}

		/// <summary>
		/// Executes after the current series has been validated and requests a render. Can
		/// be overridden by derived classes in order to perform custom logic in tandem with
		/// requesting a new render for the series.
		/// </summary>
		/// <param name="animate">Indicates if a render should animate.</param>
		protected internal override void RenderSeriesOverride(bool animate)
		{
			// Base work runs before the validity check. An invalid view is cleared, and nothing is
			// prepared, swapped or drawn.
			base.RenderSeriesOverride(animate);

			if (ClearAndAbortIfInvalid(View))
			{
				return;
			}

			// SkipPrepare bypasses the frame swap, PrepareFrame and StartAnimation alike. With it
			// set, only the existing CurrentFrame is redrawn.
			if (ShouldAnimate(animate) && !SkipPrepare)
			{
				// The three Frame objects are recycled rather than allocated. The object now in
				// PreviousFrame is the one that will be overwritten, as either the next
				// TransitionFrame or the next CurrentFrame.
				var template = PreviousFrame;

				if (AnimationActive())
				{
					// Pending animator work is flushed before the frames are swapped, so the swap
					// sees the animator's settled state.
					if (Animator.NeedsFlush)
					{
						Animator.Flush();
					}

					// Mid-animation, TransitionFrame is what the last tick drew, so it becomes the
					// starting point. The new animation then runs from what is on screen toward a
					// freshly prepared CurrentFrame, and the old PreviousFrame object becomes the
					// next TransitionFrame.
					PreviousFrame = TransitionFrame;
					TransitionFrame = template;
				}
				else
				{
					// When idle, the finished CurrentFrame becomes the start and the old
					// PreviousFrame object becomes the target. Example: with A in PreviousFrame, B
					// in CurrentFrame and C in TransitionFrame, the idle path gives Previous B and
					// Current A, with A re-prepared. The busy path gives Previous C, Transition A
					// and Current B, with B re-prepared.
					PreviousFrame = CurrentFrame;
					CurrentFrame = template;
				}

				// PrepareFrame overwrites whichever object is now CurrentFrame before
				// StartAnimation begins driving TransitionProgress. The derived override must
				// therefore fill the frame completely and not rely on its old contents.
				PrepareFrame(CurrentFrame, View);
				StartAnimation();
			}
			else
			{
				if (!SkipPrepare)
				{
					// Without animation, the frame is prepared and drawn immediately, and the
					// interpolation path is never entered.
					PrepareFrame(CurrentFrame, View);
				}

				RenderFrame(CurrentFrame, View);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the series is an annotation layer.
		/// </summary>
		/// <value></value>
		/// <returns>Always <c>true</c> for an annotation layer.</returns>
		public override bool IsAnnotationLayer { get { return true; } }

		#endregion Cascades

		#region Rendering

		/// <summary>
		/// Allows any behavior to execute when the current <see cref="AnnotationLayer"/> is asked to prepare
		/// a given <see cref="Frame"/> for a <see cref="View"/>.
		/// </summary>
		/// <param name="frame">The frame to prepare.</param>
		/// <param name="view">A single view for a chart composed of one or more series.</param>
		protected virtual void PrepareFrame(Frame frame, SeriesView view)
		{

		}

		/// <summary>
		/// Allows any behavior to execute when the current <see cref="AnnotationLayer"/> is asked to render
		/// a given <see cref="Frame"/> for a <see cref="View"/>.
		/// </summary>
		/// <param name="frame">The frame to render.</param>
		/// <param name="view">A single view for a chart composed of one or more series.</param>
		protected virtual void RenderFrame(Frame frame, SeriesView view)
		{
			// The view is notified of each drawn frame only here. An override that replaces
			// RenderFrame without calling this base leaves both OnRenderValid and the view's frame
			// notice unrun.
			OnRenderValid();
			AnnotationView.OnRenderingFrame();
		}

		#endregion Rendering

		#region Cursor

		/// <summary>
		/// Gets a value indicating whether or not the position determined by this
		/// <see cref="AnnotationLayer"/>'s <see cref="CurrentPosition"/> is valid for
		/// the indicated <see cref="Series"/>, and what the evaluated cursor position
		/// would be if it is valid.
		/// </summary>
		/// <param name="series">The subject series.</param>
		/// <returns>A tuple, indicating whether the current position is valid and what the
		/// actual current position would be.</returns>
		protected virtual Tuple<bool, Point> GetCategoryPosition(Series series)
		{
			// Point is a struct, so xy is a separate copy, and the zero substitutions below never
			// change CurrentPosition.
			var xy = new Point(CurrentPosition.X, CurrentPosition.Y);

			// A vertical series needs Y and substitutes 0 for a missing X, while a horizontal
			// series needs X and substitutes 0 for a missing Y. Example: a horizontal series with
			// CurrentPosition (120, NaN) gets (true, (120, 0)), but with (NaN, 40) it gets (false,
			// (NaN, 40)).
			if (series.IsVertical)
			{
				// vertical series can't handle vertical cursor positions
				if (Double.IsNaN(CurrentPosition.Y))
				{
					return new Tuple<bool, Point>(false, xy);
				}

				if (Double.IsNaN(CurrentPosition.X))
				{
					xy.X = 0d;
					return new Tuple<bool, Point>(true, xy);
				}
			}
			else
			{
				// horizontal series can't handle horizontal cursor positions
				if (Double.IsNaN(CurrentPosition.X))
				{
					return new Tuple<bool, Point>(false, xy);
				}

				if (Double.IsNaN(CurrentPosition.Y))
				{
					xy.Y = 0d;
					return new Tuple<bool, Point>(true, xy);
				}
			}

			// When both coordinates are present, or after a substitution above, the point is valid
			// whatever the orientation.
			return new Tuple<bool, Point>(true, xy);
		}

		/// <summary>
		/// Resolves the specified cursor position for the current series.
		/// </summary>
		/// <param name="point">The point to resolve.</param>
		protected override void OnCursorPointMoved(Point point)
		{
			// call base
			base.OnCursorPointMoved(point);

			// but our handling is quite different
			if (Double.IsNaN(UserCursorPosition.X) && Double.IsNaN(UserCursorPosition.Y))
			{
				// The chart's point applies only when both user coordinates are NaN, so a user
				// position with one real coordinate, such as (3, NaN), still overrides the chart.
				// A chart point of (NaN, NaN) defers the clear through the view and returns
				// without rendering.
				if (Double.IsNaN(point.X) && Double.IsNaN(point.Y))
				{
					AnnotationView.DeferPositionClear();
					return;
				}
				else
				{
					// Any clear deferred by an earlier exit is reset before the chart's new point
					// is stored in CurrentPosition.
					AnnotationView.ResetDeferredClear();
					CurrentPosition = point;
				}
			}
			else
			{
				// The user position wins regardless of the point passed in. Chart pointer moves
				// while a user position is set re-render at the same stored position.
				AnnotationView.ResetDeferredClear();
				CurrentPosition = UserCursorPosition;
			}

			// Every stored position, whether from the user or the chart, ends in a render; only
			// the deferred-clear case returns early.
			RenderSeries();
		}

		#endregion Cursor

		#region Validation

		/// <summary>
		/// Validates the current series for either horizontal or vertical affinity.
		/// </summary>
		/// <param name="viewportRect">The viewport rect.</param>
		/// <param name="windowRect">The window rect.</param>
		/// <param name="view">A single view for a chart composed of one or more series.</param>
		/// <returns>
		/// <c>true</c> if the series is valid; otherwise <c>false</c>.
		/// </returns>
		protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
		{
			// The base result is computed first but discarded when there is no viewer.
			bool valid = base.ValidateSeries(viewportRect, windowRect, view);

			if (SeriesViewer == null)
			{
				return false;
			}

			// The readiness check uses this layer's View property. While that view is not ready,
			// the layer is invalid whatever the base returned.
			if (!View.Ready())
			{
				valid = false;
				return valid;
			}

			return valid;
		}

		#endregion Validation

		#region Appearance Settings

		/// <summary>
		/// Gets the resolved shift amount - that is the ShiftAmount if it has a value,
		/// the default shift amount corresponding to the actual appearance mode otherwise.
		/// </summary>
		protected double GetResolvedShiftAmount()
		{
			// NaN marks "no user amount" and is replaced by the default for the resolved mode.
			// Example: ShiftAmount NaN with ActualAppearanceMode BrightnessShift returns
			// GetDefaultBrightnessShift. Modes with no case here, Auto among them, fall through
			// and return the NaN, so ActualShiftAmount can stay NaN.
			if (Double.IsNaN(ShiftAmount))
			{
				// This reads ActualAppearanceMode rather than AppearanceMode, so it depends on
				// UpdateAppearanceSettings assigning the mode before the amount.
				switch (ActualAppearanceMode)
				{
					case AnnotationAppearanceMode.BrightnessShift:
						return GetDefaultBrightnessShift();
					case AnnotationAppearanceMode.SaturationShift:
						return GetDefaultSaturationShift();
					case AnnotationAppearanceMode.OpacityShift:
						return GetDefaultOpacityShift();
				}
			}

			return ShiftAmount;
		}

		/// <summary>
		/// Gets the resolved horizontal shift amount - that is the HorizontalShiftAmount if
		/// it has a value, the default shift amount otherwise.
		/// </summary>
		protected double GetResolvedHorizontalShiftAmount()
		{
			// Falls back to the already resolved ActualShiftAmount. Example: ShiftAmount 0.3 with
			// HorizontalShiftAmount NaN gives ActualHorizontalShiftAmount 0.3, while
			// HorizontalShiftAmount 0.5 gives 0.5 whatever ShiftAmount is.
			if (Double.IsNaN(HorizontalShiftAmount))
			{
				return ActualShiftAmount;
			}

			return HorizontalShiftAmount;
		}

		/// <summary>
		/// Gets the resolved vertical shift amount - that is the VerticalShiftAmount if
		/// it has a value, the default shift amount otherwise.
		/// </summary>
		protected double GetResolvedVerticalShiftAmount()
		{
			// Same fallback for the vertical line, again relying on ActualShiftAmount having been
			// resolved first.
			if (Double.IsNaN(VerticalShiftAmount))
			{
				return ActualShiftAmount;
			}

			return VerticalShiftAmount;
		}

		/// <summary>
		/// Gets the resolved appearance mode - that is the AppearanceMode if
		/// it has a value, the default mode otherwise.
		/// </summary>
		protected AnnotationAppearanceMode GetResolvedAppearanceMode()
		{
			// Auto is the "not set" value, and its replacement comes from a virtual so derived
			// layers can pick their own. In this base class the default is Auto itself, so an
			// unset mode stays Auto.
			if (AppearanceMode == AnnotationAppearanceMode.Auto)
			{
				return GetDefaultAppearanceMode();
			}

			return AppearanceMode;
		}

		/// <summary>
		/// Gets the resolved horizontal appearance mode - that is the HorizontalAppearanceMode if
		/// it has a value, the actual appearance mode otherwise.
		/// </summary>
		protected AnnotationAppearanceMode GetResolvedHorizontalAppearanceMode()
		{
			// An Auto horizontal mode inherits the resolved overall mode. For example,
			// AppearanceMode OpacityShift with HorizontalAppearanceMode Auto yields OpacityShift
			// for the horizontal line.
			if (HorizontalAppearanceMode == AnnotationAppearanceMode.Auto)
			{
				return ActualAppearanceMode;
			}

			return HorizontalAppearanceMode;
		}

		/// <summary>
		/// Gets the resolved vertical appearance mode - that is the VerticalAppearanceMode if
		/// it has a value, the actual appearance mode otherwise.
		/// </summary>
		protected AnnotationAppearanceMode GetResolvedVerticalAppearanceMode()
		{
			// Same inheritance for the vertical line, which needs ActualAppearanceMode to be
			// current when this runs.
			if (VerticalAppearanceMode == AnnotationAppearanceMode.Auto)
			{
				return ActualAppearanceMode;
			}

			return VerticalAppearanceMode;
		}

		/// <summary>
		/// Gets the resolved horizontal dash array - the HorizontalDashArray if
		/// it has a value, the current DashArray if it has a value, the default
		/// dash array otherwise.
		/// </summary>
		protected DoubleCollection GetResolvedHorizontalDashArray()
		{
			// Three-level fallback: the line's own array, then the inherited DashArray shared by
			// both lines, then the per-line default. Null marks "not set", so an empty collection
			// is returned as given rather than falling through.
			if (HorizontalDashArray == null)
			{
				if (DashArray == null)
				{
					return GetDefaultHorizontalDashArray();
				}

				return DashArray;
			}

			return HorizontalDashArray;
		}

		/// <summary>
		/// Gets the resolved vertical dash array - the VerticalDashArray if
		/// it has a value, the current DashArray if it has a value, the default
		/// dash array otherwise.
		/// </summary>
		protected DoubleCollection GetResolvedVerticalDashArray()
		{
			// Same chain for the vertical line.
			if (VerticalDashArray == null)
			{
				if (DashArray == null)
				{
					return GetDefaultVerticalDashArray();
				}

				return DashArray;
			}

			return VerticalDashArray;
		}

		/// <summary>
		/// Gets the default appearance mode.
		/// </summary>
		protected virtual AnnotationAppearanceMode GetDefaultAppearanceMode()
		{
			// Returning Auto means a derived layer without an override keeps an unresolved mode.
			// GetResolvedShiftAmount then has no mode default to apply.
			return AnnotationAppearanceMode.Auto;
		}

		/// <summary>
		/// Gets the default horizontal appearance mode.
		/// </summary>
		protected virtual AnnotationAppearanceMode GetDefaultHorizontalAppearanceMode()
		{
			return GetDefaultAppearanceMode();
		}

		/// <summary>
		/// Gets the default vertical appearance mode.
		/// </summary>
		protected virtual AnnotationAppearanceMode GetDefaultVerticalAppearanceMode()
		{
			return GetDefaultAppearanceMode();
		}

		/// <summary>
		/// Gets the default brightness shift.
		/// </summary>
		protected virtual double GetDefaultBrightnessShift()
		{
			// NaN signals that no default exists; derived layers override this to supply a number
			// for their mode.
			return Double.NaN;
		}

		/// <summary>
		/// Gets the default saturation shift.
		/// </summary>
		protected virtual double GetDefaultSaturationShift()
		{
			return Double.NaN;
		}

		/// <summary>
		/// Gets the default opacity shift.
		/// </summary>
		protected virtual double GetDefaultOpacityShift()
		{
			return Double.NaN;
		}

		/// <summary>
		/// Gets the default horizontal shift amount.
		/// </summary>
		protected virtual double GetDefaultHorizontalShiftAmount()
		{
			return Double.NaN;
		}

		/// <summary>
		/// Gets the default vertical shift amount.
		/// </summary>
		protected virtual double GetDefaultVerticalShiftAmount()
		{
			return Double.NaN;
		}

		/// <summary>
		/// Gets the default horizontal dash array.
		/// </summary>
		protected virtual DoubleCollection GetDefaultHorizontalDashArray()
		{
			// With the null default, when neither HorizontalDashArray nor DashArray is set,
			// ActualHorizontalDashArray stays null.
			return null;
		}

		/// <summary>
		/// Gets the default vertical dash array.
		/// </summary>
		protected virtual DoubleCollection GetDefaultVerticalDashArray()
		{
			return null;
		}

		/// <summary>
		/// Updates all of the actual appearance settings for the <see cref="AnnotationLayer"/>.
		/// </summary>
		protected virtual void UpdateAppearanceSettings()
		{
			// Order matters here. ActualAppearanceMode comes first because GetResolvedShiftAmount
			// and both per-line mode resolvers read it, and ActualShiftAmount comes before the
			// per-line amounts that fall back to it. Reordering these lines would resolve from
			// stale Actual values.
			ActualAppearanceMode = GetResolvedAppearanceMode();
			ActualShiftAmount = GetResolvedShiftAmount();
			ActualHorizontalAppearanceMode = GetResolvedHorizontalAppearanceMode();
			ActualHorizontalShiftAmount = GetResolvedHorizontalShiftAmount();
			ActualVerticalAppearanceMode = GetResolvedVerticalAppearanceMode();
			ActualVerticalShiftAmount = GetResolvedVerticalShiftAmount();
			// The dash arrays depend on no Actual value, so they could go anywhere in the
			// sequence. Each assignment that changes a value triggers its own render through
			// PropertyUpdatedOverride.
			ActualHorizontalDashArray = GetResolvedHorizontalDashArray();
			ActualVerticalDashArray = GetResolvedVerticalDashArray();
		}

		#endregion Appearance Settings

		#endregion Methods

		#region Properties

		#region Series

		/// <summary>
		/// Determines if this <see cref="Series"/> is, or at the very least acts, in an
		/// indexed (categorical) way. Some scenarios exist where a series is index based, but
		/// can deal with other types of indices - /i.e./, an actual category index, or
		/// perhaps the value from a different axis that isn't the domain axis.
		/// </summary>
		public override bool IsIndexed { get { return UseIndex || UseLegend; } }

		/// <summary>
		/// Gets a boolean indicating whether or not this <see cref="Series"/> can be used in a legend.
		/// </summary>
		public override bool IsUsableInLegend { get { return UseLegend; } }

		/// <summary>
		/// Gets or sets an indicator that sets whether this annotation layer takes part in
		/// series indexing.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool UseIndex
		{
			get
			{
				return (bool)GetValue(UseIndexProperty);
			}
			set
			{
				SetValue(UseIndexProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets an indicator that sets whether this annotation layer can be used in the complex legend.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool UseLegend
		{
			get
			{
				return (bool)GetValue(UseLegendProperty);
			}
			set
			{
				SetValue(UseLegendProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the cursor position.
		/// </summary>
		/// <value>The cursor position.</value>
		public Point CursorPosition
		{
			get
			{
				// Reads (NaN, NaN), its registered default, until set. A user value stays in
				// effect until it is set back to (NaN, NaN).
				return (Point)GetValue(CursorPositionProperty);
			}
			set
			{
				SetValue(CursorPositionProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the default crosshair behavior is disabled.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool IsDefaultCrosshairDisabled
		{
			get
			{
				return (bool)GetValue(IsDefaultCrosshairDisabledProperty);
			}
			set
			{
				SetValue(IsDefaultCrosshairDisabledProperty, value);
			}
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="AnnotationLayer"/> disables
		/// the default crosshair behavior.
		/// </summary>
		public override bool IsDefaultCrosshairBehaviorDisabled
		{
			get
			{
				// Passes IsDefaultCrosshairDisabled through; since it registers as true, a new
				// layer reports the default crosshair as disabled unless it is turned off.
				return IsDefaultCrosshairDisabled;
			}
		}

		#endregion Series

		#region Appearance

		/// <summary>
		/// Gets or sets the preferred appearance mode of the annotation layer.
		/// </summary>
		[WidgetDefaultString("auto")]
		public AnnotationAppearanceMode AppearanceMode
		{
			get
			{
				// Auto, the registered default, is replaced by GetDefaultAppearanceMode when
				// resolved.
				return (AnnotationAppearanceMode)GetValue(AppearanceModeProperty);
			}
			set
			{
				SetValue(AppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the appearance mode that this <see cref="AnnotationLayer"/>
		/// is actively using.
		/// </summary>
		[WidgetDefaultString("auto")]
		public AnnotationAppearanceMode ActualAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(ActualAppearanceModeProperty);
			}
			// Only this assembly and derived code can assign here, and UpdateAppearanceSettings
			// overwrites any such value on the next appearance input change.
			protected internal set
			{
				SetValue(ActualAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the shift amount for determining softened tertiary (composite) colors.
		/// </summary>
		/// <remarks>
		/// If given the constant value NaN, will use the default shift
		/// amount that corresponds to the current shift mode.
		/// </remarks>
		[WidgetDefaultNumber(Double.NaN)]
		public double ShiftAmount
		{
			get
			{
				// NaN, the registered default, makes GetResolvedShiftAmount look up the default
				// for the current mode.
				return (double)GetValue(ShiftAmountProperty);
			}
			set
			{
				SetValue(ShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the shift amount that this <see cref="AnnotationLayer"/> is
		/// actively using.
		/// </summary>
		[WidgetDefaultNumber(Double.NaN)]
		public double ActualShiftAmount
		{
			get
			{
				return (double)GetValue(ActualShiftAmountProperty);
			}
			protected internal set
			{
				SetValue(ActualShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the preferred appearance mode of the horizontal line.
		/// </summary>
		[WidgetDefaultString("auto")]
		public AnnotationAppearanceMode HorizontalAppearanceMode
		{
			get
			{
				// Auto, the default, makes the horizontal line inherit ActualAppearanceMode.
				return (AnnotationAppearanceMode)GetValue(HorizontalAppearanceModeProperty);
			}
			set
			{
				SetValue(HorizontalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the appearance mode that the horizontal line
		/// of this <see cref="AnnotationLayer"/> is actively using.
		/// </summary>
		[WidgetDefaultString("auto")]
		public AnnotationAppearanceMode ActualHorizontalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(ActualHorizontalAppearanceModeProperty);
			}
			protected internal set
			{
				SetValue(ActualHorizontalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the preferred appearance mode of the vertical line.
		/// </summary>
		[WidgetDefaultString("auto")]
		public AnnotationAppearanceMode VerticalAppearanceMode
		{
			get
			{
				// Auto, the default, makes the vertical line inherit ActualAppearanceMode.
				return (AnnotationAppearanceMode)GetValue(VerticalAppearanceModeProperty);
			}
			set
			{
				SetValue(VerticalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the appearance mode that the vertical line
		/// of this <see cref="AnnotationLayer"/> is actively using.
		/// </summary>
		[WidgetDefaultString("auto")]
		public AnnotationAppearanceMode ActualVerticalAppearanceMode
		{
			get
			{
				return (AnnotationAppearanceMode)GetValue(ActualVerticalAppearanceModeProperty);
			}
			protected internal set
			{
				SetValue(ActualVerticalAppearanceModeProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the shift amount for determining softened tertiary (composite) colors
		/// for the horizontal line.
		/// </summary>
		/// <remarks>
		/// If given the constant value NaN (which is default), the ActualShiftAmount is used.
		/// </remarks>
		[WidgetDefaultNumber(Double.NaN)]
		public double HorizontalShiftAmount
		{
			get
			{
				// NaN, the default, makes the horizontal line inherit ActualShiftAmount.
				return (double)GetValue(HorizontalShiftAmountProperty);
			}
			set
			{
				SetValue(HorizontalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the shift amount that the horizontal line of this
		/// <see cref="AnnotationLayer"/> is actively using.
		/// </summary>
		[WidgetDefaultNumber(Double.NaN)]
		public double ActualHorizontalShiftAmount
		{
			get
			{
				return (double)GetValue(ActualHorizontalShiftAmountProperty);
			}
			protected internal set
			{
				SetValue(ActualHorizontalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the shift amount for determining softened tertiary (composite) colors
		/// for the vertical line.
		/// </summary>
		/// <remarks>
		/// If given the constant value NaN (which is default), the ActualShiftAmount is used.
		/// </remarks>
		[WidgetDefaultNumber(Double.NaN)]
		public double VerticalShiftAmount
		{
			get
			{
				// NaN, the default, makes the vertical line inherit ActualShiftAmount.
				return (double)GetValue(VerticalShiftAmountProperty);
			}
			set
			{
				SetValue(VerticalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the shift amount that the vertical line of this
		/// <see cref="AnnotationLayer"/> is actively using.
		/// </summary>
		[WidgetDefaultNumber(Double.NaN)]
		public double ActualVerticalShiftAmount
		{
			get
			{
				return (double)GetValue(ActualVerticalShiftAmountProperty);
			}
			protected internal set
			{
				SetValue(ActualVerticalShiftAmountProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a collection of doubles representing the dash lengths
		/// for the horizontal line.
		/// </summary>
		public DoubleCollection HorizontalDashArray
		{
			get
			{
				// Null, the default, falls back to DashArray and then to
				// GetDefaultHorizontalDashArray.
				return (DoubleCollection)GetValue(HorizontalDashArrayProperty);
			}
			set
			{
				SetValue(HorizontalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a collection of doubles describing the dash lengths that
		/// the horizontal line of the annotation layer is actively using.
		/// </summary>
		public DoubleCollection ActualHorizontalDashArray
		{
			get
			{
				return (DoubleCollection)GetValue(ActualHorizontalDashArrayProperty);
			}
			protected internal set
			{
				SetValue(ActualHorizontalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a collection of doubles representing the dash lengths
		/// for the vertical line.
		/// </summary>
		public DoubleCollection VerticalDashArray
		{
			get
			{
				// Null, the default, falls back to DashArray and then to
				// GetDefaultVerticalDashArray.
				return (DoubleCollection)GetValue(VerticalDashArrayProperty);
			}
			set
			{
				SetValue(VerticalDashArrayProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets a collection of doubles describing the dash lengths that
		/// the vertical line of the annotation layer is actively using.
		/// </summary>
		public DoubleCollection ActualVerticalDashArray
		{
			get
			{
				// Holds whatever UpdateAppearanceSettings last resolved, which is null when no
				// array is set at any level and the default is null.
				return (DoubleCollection)GetValue(ActualVerticalDashArrayProperty);
			}
			protected internal set
			{
				SetValue(ActualVerticalDashArrayProperty, value);
			}
		}

		#endregion Appearance

		#endregion Properties
	}
}
