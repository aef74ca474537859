/*
 * Marks the final value of chart series with annotations on their axes, and keeps those
 * annotations in step with frames and animation. Preparing a frame clears every list in the frame.
 * It then fills the frame from TargetSeries when that series is valid. Otherwise it walks the
 * viewer's series, their stacked sub-series and their layers, filtered by TargetSeriesName. For
 * each series, PrepareSeries finds a final-value point through GetFinalValuePosition, chooses a
 * brush and hands everything to AxisAnnotationFrameManager.Prepare. RenderFrame and
 * OnBeforeContentRefresh push the transition frame during animation, or the current frame
 * otherwise, into per-axis annotation pools. Those pools are created on first use and emptied when
 * SeriesViewer changes.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Series-derived layer whose output is axis annotations; IsAnnotationFinalValue reports true
	/// for it.
	/// </summary>
	public class FinalValueLayer : AnnotationLayer
	{
		#region Constants

		// from constants
		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
/// <summary>
/// These names are the cases switched on in PropertyUpdatedOverride. Each must match the string its
/// dependency property passes to RaisePropertyChanged, or changes to that property will not
/// re-render.
/// </summary>
internal const string TargetSeriesPropertyName = "TargetSeries";
internal const string FinalValueSelectionModePropertyName = "FinalValueSelectionMode";
internal const string AxisAnnotationTextColorPropertyName = "AxisAnnotationTextColor";
internal const string AxisAnnotationBackgroundPropertyName = "AxisAnnotationBackground";
internal const string AxisAnnotationBackgroundCornerRadiusPropertyName = "AxisAnnotationBackgroundCornerRadius";
internal const string AxisAnnotationInterpolatedValuePrecisionPropertyName = "AxisAnnotationInterpolatedValuePrecision";
internal const string AxisAnnotationOutlinePropertyName = "AxisAnnotationOutline";
internal const string AxisAnnotationPaddingPropertyName = "AxisAnnotationPadding";
internal const string AxisAnnotationStrokeThicknessPropertyName = "AxisAnnotationStrokeThickness";
		// end from constants

		#endregion // Constants

		#region Constructor

		public FinalValueLayer()
		{
			// PrepareFrame, UpdateAnnotations and the render paths cast these frames to
			// FinalValueLayerFrame, so all three must stay of that type.
			FinalValueLayerFrame previousFrame = new FinalValueLayerFrame();
			FinalValueLayerFrame currentFrame = new FinalValueLayerFrame();
			FinalValueLayerFrame transitionFrame = new FinalValueLayerFrame();

			this.PreviousFrame = previousFrame;
			this.CurrentFrame = currentFrame;
			this.TransitionFrame = transitionFrame;

			this.DefaultStyleKey = typeof(FinalValueLayer);
		}

		#endregion // Constructor

		/// <summary>
		/// Returns a fresh layer with default property values; nothing from this instance is copied
		/// here.
		/// </summary>
		protected override Series CreateCloneInstance()
		{
			return new FinalValueLayer();
		}

		public override bool IsAnnotationFinalValue
		{
			get
			{
				return true;
			}
		}

		protected override SeriesView CreateView()
		{
			return new FinalValueLayerView(this);
		}

		/// <summary>
		/// The view is cached in its concrete type because PrepareSeries calls GetLightenedBrush on
		/// it. CreateView always returns a FinalValueLayerView, so the cast holds for views this
		/// class creates.
		/// </summary>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);

			this.FinalValueView = (FinalValueLayerView)view;
		}

		[TSSuppressSynthesizedInitializer]
		protected FinalValueLayerView FinalValueView { get; set; }

		#region Public Properties
		 
		// from dependency
		public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register("TargetSeriesName", typeof(string), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("TargetSeriesName", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// With TargetSeries set and valid, PrepareFrame annotates that series alone and skips the
		/// walk over every series in the viewer.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue);
		}));

		public static readonly DependencyProperty FinalValueSelectionModeProperty = DependencyProperty.Register("FinalValueSelectionMode", typeof(FinalValueSelectionMode), typeof(FinalValueLayer), new PropertyMetadata(Infragistics.Controls.Charts.FinalValueSelectionMode.Auto, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("FinalValueSelectionMode", e.OldValue, e.NewValue);
		}));

		public static readonly DependencyProperty AxisAnnotationTextColorProperty = DependencyProperty.Register("AxisAnnotationTextColor", typeof(System.Windows.Media.Brush), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationTextColor", e.OldValue, e.NewValue);
		}));

		public static readonly DependencyProperty AxisAnnotationBackgroundProperty = DependencyProperty.Register("AxisAnnotationBackground", typeof(System.Windows.Media.Brush), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationBackground", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// The default corner radius is 3 converted through DeviceUtils.ToPixelUnits, so the stored
		/// default depends on the device's unit scaling.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationBackgroundCornerRadiusProperty = DependencyProperty.Register("AxisAnnotationBackgroundCornerRadius", typeof(double), typeof(FinalValueLayer), new PropertyMetadata(Infragistics.DeviceUtils.ToPixelUnits(3d), (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationBackgroundCornerRadius", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// The default of -1 is not interpreted here; UpdateAnnotations passes this value unchanged
		/// as both of the frame manager's precision arguments.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register("AxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(FinalValueLayer), new PropertyMetadata(-1, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue);
		}));

		public static readonly DependencyProperty AxisAnnotationOutlineProperty = DependencyProperty.Register("AxisAnnotationOutline", typeof(System.Windows.Media.Brush), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationOutline", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// By default every side is NaN. PrepareSeries passes the padding as-is, so the NaN sides
		/// reach AxisAnnotationFrameManager.Prepare unchanged.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationPaddingProperty = DependencyProperty.Register("AxisAnnotationPadding", typeof(Thickness), typeof(FinalValueLayer), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) =>
		{
			(sender as FinalValueLayer).RaisePropertyChanged("AxisAnnotationPadding", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// NaN by default, and passed through to the frame manager unchanged like the padding.
		/// </summary>
		public static readonly DependencyProperty AxisAnnotationStrokeThicknessProperty = DependencyProperty.Register("AxisAnnotationStrokeThickness", typeof(double), typeof(FinalValueLayer), new PropertyMetadata(double.NaN, (sender, e) =>
		{
			((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationStrokeThickness", e.OldValue, e.NewValue);
		}));
		// end from dependency

		#endregion // Public Properties

		#region Properties

  

		// from dependency
		public string TargetSeriesName
		{
			get
			{
				return (string)GetValue(FinalValueLayer.TargetSeriesNameProperty);
			}
			set
			{
				SetValue(FinalValueLayer.TargetSeriesNameProperty, value);
			}
		}

		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		public Series TargetSeries
		{
			get
			{
				return (Series)GetValue(FinalValueLayer.TargetSeriesProperty);
			}
			set
			{
				SetValue(FinalValueLayer.TargetSeriesProperty, value);
			}
		}

		[WidgetDefaultString("auto")]
		public FinalValueSelectionMode FinalValueSelectionMode
		{
			get
			{
				return (FinalValueSelectionMode)GetValue(FinalValueLayer.FinalValueSelectionModeProperty);
			}
			set
			{
				SetValue(FinalValueLayer.FinalValueSelectionModeProperty, value);
			}
		}

		public System.Windows.Media.Brush AxisAnnotationTextColor
		{
			get
			{
				return (System.Windows.Media.Brush)GetValue( FinalValueLayer.AxisAnnotationTextColorProperty );
			}
			set
			{
				SetValue( FinalValueLayer.AxisAnnotationTextColorProperty, value );
			}
		}

		public System.Windows.Media.Brush AxisAnnotationBackground
		{
			get
			{
				return (System.Windows.Media.Brush)GetValue( FinalValueLayer.AxisAnnotationBackgroundProperty );
			}
			set
			{
				SetValue( FinalValueLayer.AxisAnnotationBackgroundProperty, value );
			}
		}

		[WidgetDefaultNumber(3)]
		public double AxisAnnotationBackgroundCornerRadius
		{
			get
			{
				return (double)GetValue(FinalValueLayer.AxisAnnotationBackgroundCornerRadiusProperty);
			}
			set
			{
				SetValue(FinalValueLayer.AxisAnnotationBackgroundCornerRadiusProperty, value);
			}
		}

		public int AxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				return (int)GetValue(FinalValueLayer.AxisAnnotationInterpolatedValuePrecisionProperty);
			}
			set
			{
				SetValue(FinalValueLayer.AxisAnnotationInterpolatedValuePrecisionProperty, value);
			}
		}

		public System.Windows.Media.Brush AxisAnnotationOutline
		{
			get
			{
				return (System.Windows.Media.Brush)GetValue( FinalValueLayer.AxisAnnotationOutlineProperty );
			}
			set
			{
				SetValue( FinalValueLayer.AxisAnnotationOutlineProperty, value );
			}
		}

		public System.Windows.Thickness AxisAnnotationPadding
		{
			get
			{
				return (System.Windows.Thickness)GetValue(FinalValueLayer.AxisAnnotationPaddingProperty);
			}
			set
			{
				SetValue(FinalValueLayer.AxisAnnotationPaddingProperty, value);
			}
		}		

		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[BlazorSuppressNativeEvent]
		public event AxisFormatLabelEventHandler AxisAnnotationFormatLabel;

		/// <summary>
		/// Lets callers test for handlers without raising the event; it is true once any handler is
		/// attached.
		/// </summary>
		internal bool HasAxisAnnotationFormatLabel()
		{
			return (this.AxisAnnotationFormatLabel != null);
		}
		public double AxisAnnotationStrokeThickness
		{
			get
			{
				return (double)GetValue( FinalValueLayer.AxisAnnotationStrokeThicknessProperty );
			}
			set
			{
				SetValue( FinalValueLayer.AxisAnnotationStrokeThicknessProperty, value );
			}
		}
		// end from dependency
		#endregion // Properties

		#region Methods


  

		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			// A render of a dependent series re-renders this layer only when no target is set or
			// the rendered series is the target. Even then, the call is skipped while ContentInfo
			// is dirty.
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				if (!this.ContentInfo.IsDirty)
				{
					this.RenderSeries(animate);
				}
			}

		}
		
		
		

		/// <summary>
		/// Override of base method.
		/// </summary>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			// Every list is cleared first because PrepareSeries only adds entries. Without the
			// clears, each prepare would pile new annotations on top of the previous frame's.
			base.PrepareFrame(frame, view);

			FinalValueLayerFrame finalValueFrame = (FinalValueLayerFrame)frame;

			finalValueFrame.XAxes.Clear();
			finalValueFrame.YAxes.Clear();

			finalValueFrame.XAxisValues.Clear();
			finalValueFrame.YAxisValues.Clear();
			finalValueFrame.XAxisValuePositions.Clear();
			finalValueFrame.YAxisValuePositions.Clear();

			finalValueFrame.XAxisAnnotationBackgrounds.Clear();
			finalValueFrame.XAxisAnnotationBackgroundCornerRadius.Clear();
			finalValueFrame.XAxisAnnotationOutlines.Clear();
			finalValueFrame.XAxisAnnotationPaddingsLeft.Clear();
			finalValueFrame.XAxisAnnotationPaddingsTop.Clear();
			finalValueFrame.XAxisAnnotationPaddingsRight.Clear();
			finalValueFrame.XAxisAnnotationPaddingsBottom.Clear();
			finalValueFrame.XAxisAnnotationStrokeThicknesses.Clear();
			finalValueFrame.XAxisAnnotationTextColors.Clear();

			finalValueFrame.YAxisAnnotationBackgrounds.Clear();
			finalValueFrame.YAxisAnnotationBackgroundCornerRadius.Clear();
			finalValueFrame.YAxisAnnotationOutlines.Clear();
			finalValueFrame.YAxisAnnotationPaddingsLeft.Clear();
			finalValueFrame.YAxisAnnotationPaddingsTop.Clear();
			finalValueFrame.YAxisAnnotationPaddingsRight.Clear();
			finalValueFrame.YAxisAnnotationPaddingsBottom.Clear();
			finalValueFrame.YAxisAnnotationStrokeThicknesses.Clear();
			finalValueFrame.YAxisAnnotationTextColors.Clear();

			// When TargetSeries fails IsSeriesValid, for example because its name differs from
			// TargetSeriesName, control falls through to the full walk below instead of producing
			// nothing.
			if (IsSeriesValid(TargetSeries))
			{
				PrepareSeries(TargetSeries, finalValueFrame);
				return;
			}
			// Each level is tested on its own: top-level series, sub-series of stacked series,
			// layers of those sub-series, and layers of top-level series. A stacked parent and
			// each of its fragments can therefore all add entries when each passes IsSeriesValid.
			foreach (var series in this.SeriesViewer.Series)
			{
				if (IsSeriesValid(series))
				{
					this.PrepareSeries(series, finalValueFrame);
				}
				if (series.IsStacked)
				{
					series.ForSubVisualSeries(s =>
					{
						if (IsSeriesValid(s))
						{
							this.PrepareSeries(s, finalValueFrame);
						}
						if (s.HasLayers)
						{
							s.ForLayers(s2 =>
							{
								if (IsSeriesValid(s2))
								{
									this.PrepareSeries(s2, finalValueFrame);
								}
								return true;
							});
						}
						return true;
					});
				}
				if (series.HasLayers)
				{
					series.ForLayers(s =>
					{
						if (IsSeriesValid(s))
						{
							this.PrepareSeries(s, finalValueFrame);
						}
						return true;
					});
				}
			}
		}



		/// <summary>
		/// Adds name filtering to the base check, and a null TargetSeriesName disables it.
		/// Fragments are matched by ResolveFragmentName and other series by their
		/// FrameworkElement.Name. string.Equals is ordinal and case-sensitive, so a target of
		/// "Sales" rejects a series named "sales".
		/// </summary>
		protected override bool IsSeriesValid(Series series)
		{
			if (!base.IsSeriesValid(series))
			{
				return false;
			}
			if (this.TargetSeriesName != null)
			{
				if (series.IsFragment)
				{
					string fragmentName = series.ResolveFragmentName();
					if (!this.TargetSeriesName.Equals(fragmentName))
					{
						return false;
					}
				}
				else if (!this.TargetSeriesName.Equals(((FrameworkElement)series).Name))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Nothing is rebuilt when the content is clean and no animation runs. Unlike RenderFrame,
		/// this path never forces an axis update, even while animating.
		/// </summary>
		protected internal override void OnBeforeContentRefresh()
		{
			base.OnBeforeContentRefresh();

			if (!this.ContentInfo.IsDirty && !AnimationActive())
			{
				return;
			}

			if (AnimationActive())
			{
				UpdateAnnotations((FinalValueLayerFrame)TransitionFrame, false);
			}
			else
			{
				UpdateAnnotations((FinalValueLayerFrame)CurrentFrame, false);
			}
		}

		/// <summary>
		/// Auto is treated as FinalVisible, and only FinalVisibleInterpolated asks for an
		/// interpolated position. With a category axis, both FinalVisible modes read the category
		/// coordinate at the content viewport's edge. Any other mode uses a fixed world value at
		/// the axis end, depending on inversion. Without a category axis the coordinate stays NaN
		/// and is passed on as NaN.
		/// </summary>
		private Point GetFinalValuePosition(Series series)
		{
			double xValue = double.NaN, yValue = double.NaN;

			FinalValueSelectionMode mode = this.FinalValueSelectionMode;
			if (mode == Infragistics.Controls.Charts.FinalValueSelectionMode.Auto)
			{
				mode = Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisible;
			}

			bool useInterpolatedPosition = false;
			if (mode == Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisibleInterpolated)
			{
				useInterpolatedPosition = true;
			}

			// A vertical series chooses Y from the viewport's right edge: the bottom when the
			// category axis is inverted, the top otherwise. In the fixed-value modes, Y is 1 when
			// inverted and 0 when not. X is fixed at 0.
			if (series.IsVertical)
			{
				var categoryAxis = series.GetCategoryAxisIfPresent();
				if (categoryAxis != null)
				{
					if (mode == Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisible ||
						mode == Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisibleInterpolated)
					{
						if (categoryAxis.IsInverted)
							yValue = series.ToWorldPosition(new Point(this.GetContentViewport(this.View).Right, this.GetContentViewport(this.View).Bottom)).Y;
						else
							yValue = series.ToWorldPosition(new Point(this.GetContentViewport(this.View).Right, this.GetContentViewport(this.View).Top)).Y;
					}
					else
					{
						if (categoryAxis.IsInverted)
							yValue = 1;
						else
							yValue = 0;
					}
				}

				// isValuePositionOnly is true on both branches, and the interpolation flag comes
				// from the mode chosen above.
				return series.GetSeriesValuePosition(new Point(0, yValue), useInterpolatedPosition, isValuePositionOnly: true);
			}
			else
			{
				// For a horizontal series, X comes from the viewport's left edge when inverted and
				// its right edge otherwise. In the fixed-value modes, a non-inverted axis gives
				// xValue = 1, so the call below receives Point(1, 0), and an inverted axis gives
				// 0.
				var categoryAxis = series.GetCategoryAxisIfPresent();
				if (categoryAxis != null)
				{
					if (mode == Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisible ||
						 mode == Infragistics.Controls.Charts.FinalValueSelectionMode.FinalVisibleInterpolated)
					{
						if (categoryAxis.IsInverted)
							xValue = series.ToWorldPosition(new Point(this.GetContentViewport(this.View).Left, this.GetContentViewport(this.View).Top)).X;
						else
							xValue = series.ToWorldPosition(new Point(this.GetContentViewport(this.View).Right, this.GetContentViewport(this.View).Top)).X;
					}
					else
					{
						if (categoryAxis.IsInverted)
							xValue = 0;
						else
							xValue = 1;
					}
				}

				return series.GetSeriesValuePosition(new Point(xValue, 0), useInterpolatedPosition, isValuePositionOnly: true);
			}
		}

		/// <summary>
		/// The brush falls back in order: the layer's ActualBrush, then its Brush, then the series'
		/// ActualBrush lightened by the view. If all three are null, a null brush is passed on.
		/// </summary>
		private void PrepareSeries(Series series, FinalValueLayerFrame f)
		{
			Point entry = this.GetFinalValuePosition(series);
			this.ToWorldPosition(entry);

			var brush = this.ActualBrush;
			if (brush == null)
				brush = this.Brush;
			if (brush == null)
			{
				brush = series.ActualBrush;
				if (brush != null)
					brush = this.FinalValueView.GetLightenedBrush(brush);
			}

			// Each styling value is passed twice, once for each axis set the frame manager takes.
			// The label flags send a vertical series' annotation to its X axis and any other
			// series' annotation to its Y axis.
			AxisAnnotationFrameManager.Prepare(f,
															entry,
															series,
															this.SeriesViewer,
															this.GetEffectiveViewport(),
			                                       			brush,
			                                       this.AxisAnnotationBackground,
			                                       this.AxisAnnotationBackgroundCornerRadius,
			                                       this.AxisAnnotationTextColor,
			                                       this.AxisAnnotationOutline,
			                                       this.AxisAnnotationPadding,
			                                       this.AxisAnnotationStrokeThickness,
			                                       this.AxisAnnotationBackground,
			                                       this.AxisAnnotationBackgroundCornerRadius,
			                                       this.AxisAnnotationTextColor,
			                                       this.AxisAnnotationOutline,
			                                       this.AxisAnnotationPadding,
			                                       this.AxisAnnotationStrokeThickness,
			                                       labelXAxis: series.IsVertical, labelYAxis: !series.IsVertical);
		}

		/// <summary>
		/// Both collections are created together on the first UpdateAnnotations call. A
		/// SeriesViewer change empties them but leaves them non-null.
		/// </summary>
		List<Axis> _annotatedAxes;
		Dictionary<Axis, Pool<AxisAnnotation>> _annotations;

		/// <summary>
		/// Updates the axis annotations on the affected axes
		/// </summary>
		/// <param name="frame">The frame from which the visuals are built.</param>
		protected void UpdateAnnotations(FinalValueLayerFrame frame, bool forceAxisUpdate)
		{
			var buildVisuals = false;
			if (this._annotations == null)
			{
				buildVisuals = true;

				_annotatedAxes = new List<Axis>();
				_annotations = new Dictionary<Axis, Pool<AxisAnnotation>>();
			}

			AxisAnnotationFrameManager.UpdateAnnoations(this, frame, 
																	buildVisuals, 
																	_annotations, 
			                                       _annotatedAxes, 
			                                       forceAxisUpdate,
			                                       this.AxisAnnotationInterpolatedValuePrecision, 
			                                       this.AxisAnnotationInterpolatedValuePrecision, 
			                                       this.AxisAnnotationFormatLabel, 
			                                       this.AxisAnnotationFormatLabel);
		}

		
		

		/// <summary>
		/// During animation the transition frame is pushed with forceAxisUpdate true; otherwise the
		/// current frame is pushed without forcing.
		/// </summary>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			base.RenderFrame(frame, view);

			if (this.AnimationActive())
			{
				UpdateAnnotations((FinalValueLayerFrame)this.TransitionFrame, true);
			}
			else
			{
				UpdateAnnotations((FinalValueLayerFrame)this.CurrentFrame, false);
			}
		}

		
		
		/// <summary>
		/// Always true, so this layer asks for a prepare on every render request.
		/// </summary>
		protected override bool RequiresPrepare()
		{
			return true;
		}
		#region Updated

		

		
		#region PropertyUpdated
		/// <summary>
		/// This method gets invoked when a dependency or notify property changes. This is the main
		/// point of change for this element.
		/// </summary>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// The base handler runs first. Target and styling changes then re-render with
			// animation, since RenderSeries receives true.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch ( propertyName )
			{
			case TargetSeriesNamePropertyName:
			case TargetSeriesPropertyName:
				RenderSeries(true);
				break;

			case AxisAnnotationBackgroundPropertyName:
			case AxisAnnotationBackgroundCornerRadiusPropertyName:
			case AxisAnnotationInterpolatedValuePrecisionPropertyName:
			case AxisAnnotationOutlinePropertyName:
			case AxisAnnotationPaddingPropertyName:
			case AxisAnnotationStrokeThicknessPropertyName:
			case AxisAnnotationTextColorPropertyName:
			case FinalValueSelectionModePropertyName:
				RenderSeries(true);
				break;
			// On a viewer change, every pooled annotation is taken off the axis it was recorded
			// under, and then the pools and maps are emptied. This keeps the old viewer's axes
			// free of this layer's annotations.
			case SeriesViewerPropertyName:

				var annotatedAxes = _annotatedAxes;
				var annotations = _annotations;

				if (annotations != null)
				{
					foreach (var keypair in annotations)
					{
						var pool = keypair.Value;
						pool.DoToAll(annotation =>
						{
							// The dictionary key is the axis that received the annotation, so
							// removal targets exactly that axis's Annotations collection.
							keypair.Key.Annotations.Remove(annotation);
						});
						pool.Clear();
					}
					annotatedAxes.Clear();
					annotations.Clear();
				}
				break;
			}
		}



		#endregion // PropertyUpdated



		#endregion //Updated
		#endregion // Methods
	}
}
