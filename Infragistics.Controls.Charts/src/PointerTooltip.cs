/*
 * Implements a chart tooltip control that shows content in a box with a pointer reaching out to a
 * given point. Every dependency property change goes through RaisePropertyChanged, which raises
 * PropertyChanged and PropertyUpdated. The constructor routes PropertyUpdated into
 * PropertyUpdatedOverride, which invalidates measure when the pointer position or visibility
 * changes. In measure, MeasureCore asks the PointerTooltipView for the content size and picks the
 * pointer edge, choosing the nearest of eight box anchor points when the location is Auto. It
 * places the pointer base on that edge and, when the tip lies above or left of the box, shifts the
 * box so the tip lands at zero on that axis. It then publishes the geometry through the Actual*
 * properties and point collections, pushes the points into the template's Polygon and Polyline,
 * and caches its inputs so it can skip recomputing.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.DataVisualization;
using Infragistics.DataVisualization.Behaviors;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls;
using Infragistics.Windows.DataVisualization;




namespace Infragistics.Controls.Charts
{
    public partial class PointerTooltip
    {
        #region Non-Public Members
        private Infragistics.SRProvider _sr;
        /// <summary>
        /// Stays null until the SeriesVisualDataManager getter first reads it, and is then reused
        /// for the life of the control.
        /// </summary>
        private ISeriesVisualDataManager _seriesVisualDataManager;
        #endregion
        protected Infragistics.SRProvider Res
        {
            get
            {
                // Created lazily, on the first read, and the same provider instance is returned
                // from then on.
                if (this._sr == null)
                {
                    this._sr = new Infragistics.SRProvider();
                }
                return this._sr;
            }
        }
        internal ISeriesVisualDataManager SeriesVisualDataManager
        {
            get
            {
                if (this._seriesVisualDataManager == null)
                {
                    // Resolved from DVContainer on first access. The error message is passed as a
                    // delegate, so the resource string is read only if the container invokes it.
                    this._seriesVisualDataManager = (ISeriesVisualDataManager)DVContainer.Instance.CreateInstance(typeof(ISeriesVisualDataManager), () => Res.DataChart_VisualDataNotLoaded);
                }
                return this._seriesVisualDataManager;
            }
        }

        #region Internal constants

        /// <summary>
        /// Each string matches a public property name below. It is used in
        /// DependencyProperty.Register, carried in both change events, and compared in
        /// PropertyUpdatedOverride, so a renamed property needs its constant kept in step.
        /// </summary>
        internal const string ToolTipStylePropertyName = "ToolTipStyle";
        internal const string PointerPositionPropertyName = "PointerPosition";
        internal const string PointerInsetPropertyName = "PointerInset";
        internal const string PointerWidthPropertyName = "PointerWidth";
        internal const string PointerVisibilityPropertyName = "PointerVisibility";
        internal const string PointerLocationPropertyName = "PointerLocation";
        internal const string ActualPointerStartPositionPropertyName = "ActualPointerStartPosition";
        internal const string ActualPointerFirstPositionPropertyName = "ActualPointerFirstPosition";
        internal const string ActualPointerSecondPositionPropertyName = "ActualPointerSecondPosition";
        internal const string ActualBoxTopLeftPositionPropertyName = "ActualBoxTopLeftPosition";
        internal const string ActualBoxTopRightPositionPropertyName = "ActualBoxTopRightPosition";
        internal const string ActualBoxBottomLeftPositionPropertyName = "ActualBoxBottomLeftPosition";
        internal const string ActualBoxBottomRightPositionPropertyName = "ActualBoxBottomRightPosition";
        internal const string ActualBoxWidthPropertyName = "ActualBoxWidth";
        internal const string ActualBoxHeightPropertyName = "ActualBoxHeight";
        internal const string ActualBoxFullHeightPropertyName = "ActualBoxFullHeight";
        internal const string ActualBoxFullWidthPropertyName = "ActualBoxFullWidth";
        internal const string PointerPointsPropertyName = "PointerPoints";
        internal const string PointerOutlinePointsPropertyName = "PointerOutlinePoints";

        #endregion
    }

    /// <summary>
    /// The XamDataChart PointerTooltip control.
    /// </summary>
    [TemplatePart(Name = "PART_CONTENT", Type = typeof(ContentControl))]
    [TemplatePart(Name = "PART_POINTER", Type = typeof(Polygon))]
    [TemplatePart(Name = "PART_POINTEROUTLINE", Type = typeof(Polyline))]
    public partial class PointerTooltip : ContentControl, INotifyPropertyChanged
    {
        

        #region Properties


        /// <summary>
        /// Created in the constructor. CheckContentSize, DismissContainer, MeasureCore and
        /// ExportVisualData all delegate to it, so it must be set before any of them runs.
        /// </summary>
        protected internal PointerTooltipView View { get; set; }
        #region ToolTipStyle
        /// <summary>
        /// Identifies the ToolTipStyle dependency property
        /// </summary>
        public static readonly DependencyProperty ToolTipStyleProperty =
            DependencyProperty.Register(ToolTipStylePropertyName,
            typeof(Style), typeof(PointerTooltip),
            new PropertyMetadata(null, (sender, e) => (sender as PointerTooltip).RaisePropertyChanged(ToolTipStylePropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ToolTipStyle property.
        /// </summary>
        [SuppressWidgetMember]
        public Style ToolTipStyle
        {
            // A change here raises both change events, but PropertyUpdatedOverride does not
            // request a new measure for it.
            get { return (Style)GetValue(ToolTipStyleProperty); }
            set { SetValue(ToolTipStyleProperty, value); }
        }
        #endregion
        #region PointerPosition
        /// <summary>
        /// Identifies the PointerPosition dependency property
        /// </summary>
        public static readonly DependencyProperty PointerPositionProperty =
            DependencyProperty.Register(PointerPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerPosition property.
        /// </summary>
        public Point PointerPosition
        {
            // The tip target in this control's own coordinates, where the box spans (0,0) to
            // (width,height) before any shift. Negative values put the tip above or left of the
            // box. Changing it invalidates measure through PropertyUpdatedOverride.
            get { return (Point)GetValue(PointerPositionProperty); }
            set { SetValue(PointerPositionProperty, value); }
        }
        #endregion
        #region PointerInset
        /// <summary>
        /// Identifies the PointerInset dependency property
        /// </summary>
        public static readonly DependencyProperty PointerInsetProperty =
            DependencyProperty.Register(PointerInsetPropertyName,
            typeof(double), typeof(PointerTooltip),
            new PropertyMetadata(DeviceUtils.ToPixelUnits(7.5), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerInsetPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerInset property.
        /// </summary>
        public double PointerInset
        {
            // Distance along the edge from a box corner to the pointer base. Only the six corner
            // locations (TopLeft, TopRight, RightTop, RightBottom, BottomRight, BottomLeft,
            // LeftBottom, LeftTop) use it; the three Middle cases center the base and ignore it.
            get { return (double)GetValue(PointerInsetProperty); }
            set { SetValue(PointerInsetProperty, value); }
        }
        #endregion
        #region PointerWidth
        /// <summary>
        /// Identifies the PointerWidth dependency property
        /// </summary>
        public static readonly DependencyProperty PointerWidthProperty =
            DependencyProperty.Register(PointerWidthPropertyName,
            typeof(double), typeof(PointerTooltip),
            new PropertyMetadata(DeviceUtils.ToPixelUnits(5), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerWidthPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerWidth property.
        /// </summary>
        public double PointerWidth
        {
            // Length of the pointer base along the box edge. For a Middle location the base spans
            // the edge center minus w/2 to plus w/2.
            get { return (double)GetValue(PointerWidthProperty); }
            set { SetValue(PointerWidthProperty, value); }
        }
        #endregion
        #region PointerVisibility
        /// <summary>
        /// Identifies the PointerVisibility dependency property
        /// </summary>
        public static readonly DependencyProperty PointerVisibilityProperty =
            DependencyProperty.Register(PointerVisibilityPropertyName,
            typeof(Visibility), typeof(PointerTooltip),
            new PropertyMetadata(Visibility.Visible, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerVisibilityPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerVisibility property.
        /// </summary>
        public Visibility PointerVisibility
        {
            // When Collapsed, MeasureCore still computes and publishes the pointer geometry but
            // reports only the box size, so no room is reserved for the pointer. A change
            // invalidates measure.
            get { return (Visibility)GetValue(PointerVisibilityProperty); }
            set { SetValue(PointerVisibilityProperty, value); }
        }
        #endregion
        #region PointerLocation
        /// <summary>
        /// Identifies the PointerLocation dependency property
        /// </summary>
        public static readonly DependencyProperty PointerLocationProperty =
            DependencyProperty.Register(PointerLocationPropertyName,
            typeof(PointerTooltipPointerLocation), typeof(PointerTooltip),
            new PropertyMetadata(PointerTooltipPointerLocation.Auto, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerLocationPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerLocation property.
        /// </summary>
        public PointerTooltipPointerLocation PointerLocation
        {
            // Auto is resolved on each full measure from the tip's distance to the box anchors.
            // Any other value is used as given, whatever the tip position.
            get { return (PointerTooltipPointerLocation)GetValue(PointerLocationProperty); }
            set { SetValue(PointerLocationProperty, value); }
        }
        #endregion
        #region ActualPointerStartPosition
        /// <summary>
        /// Identifies the ActualPointerStartPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualPointerStartPositionProperty =
            DependencyProperty.Register(ActualPointerStartPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualPointerStartPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualPointerStartPosition property.
        /// </summary>
        public Point ActualPointerStartPosition
        {
            // The pointer tip after MeasureCore has shifted the box. A coordinate that was
            // negative in PointerPosition is clamped to 0 here.
            get { return (Point)GetValue(ActualPointerStartPositionProperty); }
            protected internal set { SetValue(ActualPointerStartPositionProperty, value); }
        }
        #endregion
        #region ActualPointerFirstPosition
        /// <summary>
        /// Identifies the ActualPointerFirstPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualPointerFirstPositionProperty =
            DependencyProperty.Register(ActualPointerFirstPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualPointerFirstPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualPointerFirstPosition property.
        /// </summary>
        public Point ActualPointerFirstPosition
        {
            // One end of the pointer base on the box edge. The matching second point lies w
            // further along the edge, toward or away from the nearest corner depending on the
            // location case.
            get { return (Point)GetValue(ActualPointerFirstPositionProperty); }
            protected internal set { SetValue(ActualPointerFirstPositionProperty, value); }
        }
        #endregion
        #region ActualPointerSecondPosition
        /// <summary>
        /// Identifies the ActualPointerSecondPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualPointerSecondPositionProperty =
            DependencyProperty.Register(ActualPointerSecondPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualPointerSecondPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualPointerSecondPosition property.
        /// </summary>
        public Point ActualPointerSecondPosition
        {
            get { return (Point)GetValue(ActualPointerSecondPositionProperty); }
            protected internal set { SetValue(ActualPointerSecondPositionProperty, value); }
        }
        #endregion
        #region ActualBoxTopLeftPosition
        /// <summary>
        /// Identifies the ActualBoxTopLeftPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxTopLeftPositionProperty =
            DependencyProperty.Register(ActualBoxTopLeftPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxTopLeftPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxTopLeftPosition property.
        /// </summary>
        public Point ActualBoxTopLeftPosition
        {
            // Box corners after any shift for a tip above or left of the box, so they can sit at
            // positive offsets rather than at zero.
            get { return (Point)GetValue(ActualBoxTopLeftPositionProperty); }
            protected internal set { SetValue(ActualBoxTopLeftPositionProperty, value); }
        }
        #endregion
        #region ActualBoxTopRightPosition
        /// <summary>
        /// Identifies the ActualBoxTopRightPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxTopRightPositionProperty =
            DependencyProperty.Register(ActualBoxTopRightPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxTopRightPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxTopRightPosition property.
        /// </summary>
        public Point ActualBoxTopRightPosition
        {
            get { return (Point)GetValue(ActualBoxTopRightPositionProperty); }
            protected internal set { SetValue(ActualBoxTopRightPositionProperty, value); }
        }

        /// <summary>
        /// Pure pass-through to the view, which holds the container logic.
        /// </summary>
        internal void DismissContainer()
        {
            this.View.DismissContainer();
        }

        #endregion
        #region ActualBoxBottomLeftPosition
        /// <summary>
        /// Identifies the ActualBoxBottomLeftPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxBottomLeftPositionProperty =
            DependencyProperty.Register(ActualBoxBottomLeftPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxBottomLeftPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxBottomLeftPosition property.
        /// </summary>
        public Point ActualBoxBottomLeftPosition
        {
            get { return (Point)GetValue(ActualBoxBottomLeftPositionProperty); }
            protected internal set { SetValue(ActualBoxBottomLeftPositionProperty, value); }
        }
        #endregion
        #region ActualBoxBottomRightPosition
        /// <summary>
        /// Identifies the ActualBoxBottomRightPosition dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxBottomRightPositionProperty =
            DependencyProperty.Register(ActualBoxBottomRightPositionPropertyName,
            typeof(Point), typeof(PointerTooltip),
            new PropertyMetadata(new Point(0, 0), (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxBottomRightPositionPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxBottomRightPosition property.
        /// </summary>
        public Point ActualBoxBottomRightPosition
        {
            get { return (Point)GetValue(ActualBoxBottomRightPositionProperty); }
            protected internal set { SetValue(ActualBoxBottomRightPositionProperty, value); }
        }
        #endregion
        #region ActualBoxWidth
        /// <summary>
        /// Identifies the ActualBoxWidth dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxWidthProperty =
            DependencyProperty.Register(ActualBoxWidthPropertyName,
            typeof(double), typeof(PointerTooltip),
            new PropertyMetadata(0d, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxWidthPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxWidth property.
        /// </summary>
        public double ActualBoxWidth
        {
            // Content width reported by the view. ActualBoxFullWidth adds any extra width needed
            // to reach a tip outside the box.
            get { return (double)GetValue(ActualBoxWidthProperty); }
            protected internal set { SetValue(ActualBoxWidthProperty, value); }
        }
        #endregion
        #region ActualBoxHeight
        /// <summary>
        /// Identifies the ActualBoxHeight dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxHeightProperty =
            DependencyProperty.Register(ActualBoxHeightPropertyName,
            typeof(double), typeof(PointerTooltip),
            new PropertyMetadata(0d, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxHeightPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxHeight property.
        /// </summary>
        public double ActualBoxHeight
        {
            get { return (double)GetValue(ActualBoxHeightProperty); }
            protected internal set { SetValue(ActualBoxHeightProperty, value); }
        }
        #endregion
        #region ActualBoxFullHeight
        /// <summary>
        /// Identifies the ActualBoxFullHeight dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxFullHeightProperty =
            DependencyProperty.Register(ActualBoxFullHeightPropertyName,
            typeof(double), typeof(PointerTooltip),
            new PropertyMetadata(0d, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxFullHeightPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxFullHeight property.
        /// </summary>
        public double ActualBoxFullHeight
        {
            // Box height plus the room needed for the pointer above or below it. This is the
            // height MeasureCore returns unless the pointer is collapsed.
            get { return (double)GetValue(ActualBoxFullHeightProperty); }
            protected internal set { SetValue(ActualBoxFullHeightProperty, value); }
        }
        #endregion
        #region ActualBoxFullWidth
        /// <summary>
        /// Identifies the ActualBoxFullWidth dependency property
        /// </summary>
        public static readonly DependencyProperty ActualBoxFullWidthProperty =
            DependencyProperty.Register(ActualBoxFullWidthPropertyName,
            typeof(double), typeof(PointerTooltip),
            new PropertyMetadata(0d, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(ActualBoxFullWidthPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the ActualBoxFullWidth property.
        /// </summary>
        public double ActualBoxFullWidth
        {
            get { return (double)GetValue(ActualBoxFullWidthProperty); }
            protected internal set { SetValue(ActualBoxFullWidthProperty, value); }
        }
        #endregion
        #region PointerPoints
        /// <summary>
        /// Identifies the PointerPoints dependency property
        /// </summary>
        public static readonly DependencyProperty PointerPointsProperty =
            DependencyProperty.Register(PointerPointsPropertyName,
            typeof(PointCollection), typeof(PointerTooltip),
            new PropertyMetadata(null, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerPointsPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerPoints property.
        /// </summary>
        public PointCollection PointerPoints
        {
            // Replaced with a new five-point collection on each full recompute and left unchanged
            // on the cached path.
            get { return (PointCollection)GetValue(PointerPointsProperty); }
            protected internal set { SetValue(PointerPointsProperty, value); }
        }
        #endregion
        #region PointerOutlinePoints
        /// <summary>
        /// Identifies the PointerOutlinePoints dependency property
        /// </summary>
        public static readonly DependencyProperty PointerOutlinePointsProperty =
            DependencyProperty.Register(PointerOutlinePointsPropertyName,
            typeof(PointCollection), typeof(PointerTooltip),
            new PropertyMetadata(null, (sender, e) => ((PointerTooltip)sender).RaisePropertyChanged(PointerOutlinePointsPropertyName, e.OldValue, e.NewValue)
        ));

        /// <summary>
        /// Gets/Sets the value of the PointerOutlinePoints property.
        /// </summary>
        public PointCollection PointerOutlinePoints
        {
            // The three points the outline strokes: second base point, tip, first base point.
            get { return (PointCollection)GetValue(PointerOutlinePointsProperty); }
            protected internal set { SetValue(PointerOutlinePointsProperty, value); }
        }
        #endregion
        #endregion




        
        #region Functionality

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="name">The name of the property that changed.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected void RaisePropertyChanged(string name, object oldValue, object newValue)
        {
            // PropertyChanged is raised first with only the name. PropertyUpdated follows with the
            // old and new values.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
			// The constructor subscribes this instance to PropertyUpdated, so every registered
			// property change also reaches PropertyUpdatedOverride through this line.
			if (this.PropertyUpdated != null)
            	this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
        }

        #endregion

        #region Events
        
        /// <summary>
        /// Occurs when a property has been changed.
        /// </summary>
        [SuppressWidgetMember]
        public event PropertyChangedEventHandler PropertyChanged;

	
        /// <summary>
        /// Occurs when a property has been changed.
        /// </summary>
        [SuppressWidgetMember]
        public event PropertyUpdatedEventHandler PropertyUpdated;
        #endregion

		#region Constructors
		/// <summary>
        /// Creates a new <see cref="PointerTooltip"/> instance.
        /// </summary>
        public PointerTooltip()
            : base()
        {
            // Runs before the style key and the view are set up.
            VisualDataFactoryManager.Register();
            // Points the framework's default style lookup at this type, so the theme template that
            // supplies the PART_ elements is applied.
            this.DefaultStyleKey = typeof(Infragistics.Controls.Charts.PointerTooltip);
            // Routes this control's own PropertyUpdated event into the overridable handler, so
            // derived classes can react to changes without subscribing themselves.
            this.PropertyUpdated += (object o, PropertyUpdatedEventArgs e) =>
            {
                this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
            };

            // The view is created last and receives this instance, so it can read the control's
            // state.
            this.View = new PointerTooltipView(this);
        }
		#endregion //Constructors

        #region Overrides
        

		#region PropertyUpdatedOverride
        /// <summary>
        /// Called when any property has changed.
        /// </summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="propertyName">The name of the changed property</param>
		/// <param name="oldValue">The previous value of the changed property</param>
		/// <param name="newValue">The new value of the changed property</param>
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
			// Only pointer position and visibility changes request a new measure here. Other
			// properties rely on other calls to MeasureInvalid or on the framework's own
			// invalidation.
			switch (propertyName)
			{
				case PointerTooltip.PointerPositionPropertyName:
				case PointerTooltip.PointerVisibilityPropertyName:				
					this.MeasureInvalid();
				break;
			}
        }
		#endregion //PropertyUpdatedOverride
        #endregion


		#region SubControls
		#region ContentControl
		
        /// <summary>
		/// Gets the ContentControl.
        /// </summary>
		protected internal ContentControl ContentControl { get; set; }
		#endregion // ContentControl

		#region PointerShape
		
        /// <summary>
		/// Gets the polygon visual used for the pointer.
        /// </summary>
		protected internal Polygon PointerShape { get; set; }
		#endregion // PointerShape

		#region PointerOutlineShape
		
        /// <summary>
		/// Gets the polyline visual used for the pointer outline.
        /// </summary>
		protected internal Polyline PointerOutlineShape { get; set; }
		#endregion // PointerOutlineShape
		#endregion // SubControls

        
        
        

        #region Overrides
        #region OnApplyTemplate
        /// <summary>
        /// Builds the visual tree for the <see cref='PointerTooltip'/> control
        /// when a new template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // get the container template parts
            this.ContentControl = (ContentControl)GetTemplateChild("PART_CONTENT");
            // PART_POINTER and PART_POINTEROUTLINE use `as`, so a missing or mistyped part leaves
            // the property null, and MeasureCore checks for null before assigning Points.
            // PART_CONTENT uses a direct cast, which throws if the element has a different type.
            this.PointerShape = GetTemplateChild("PART_POINTER") as Polygon;
            this.PointerOutlineShape = GetTemplateChild("PART_POINTEROUTLINE") as Polyline;

			// Setting the cached position to NaN makes CloseEnough fail on the next measure, which
			// forces a full recompute for the new template parts.
			this._lastPosition = new Point(double.NaN, double.NaN);
			
        }
        #endregion OnApplyTemplate







		#region IsMeasureInvalid

		/// <summary>
        /// Gets or sets whether true if an invalidation of the measure pass was called.
        /// </summary>
        protected bool IsMeasureInvalid { get; set; }
		#endregion // IsMeasureInvalid

		#region Methods
        internal void CheckContentSize()
        {
            // Re-measures only when the view reports that the content size changed, avoiding a
            // layout pass for unchanged content.
            if (this.View.ContentSizeChanged(Content))
                MeasureInvalid();
        }

        /// <summary>
        /// Invalidates the measure and triggers a re-measure on next layout pass.
        /// </summary>        
        internal void MeasureInvalid()
        {
            // The flag is set before InvalidateMeasure, and MeasureCore clears it at its start, so
            // a true value means a requested measure has not yet run.
            this.IsMeasureInvalid = true;
			this.InvalidateMeasure();
        }

		#endregion // Methods



        #region Private

        /// <summary>
        /// The PointerLocation property value, not the resolved edge, from the last full recompute.
        /// It is part of the cache key checked at the top of MeasureCore.
        /// </summary>
        private PointerTooltipPointerLocation _lastLocation;
        /// <summary>
        /// Starts as NaN, so the very first measure always takes the full path: any comparison with
        /// NaN in CloseEnough is false.
        /// </summary>
        private Point _lastPosition = new Point(double.NaN, double.NaN);
        /// <summary>
        /// Extra width and height added for the pointer on the last full recompute. They are reused
        /// on the cached path so the returned size stays consistent.
        /// </summary>
        private double _lastWidthDelta = 0;
        private double _lastHeightDelta = 0;
		/// <summary>
		/// Tolerance of 0.00001. A NaN on either side makes the difference NaN, the comparison
		/// false, and the method returns false.
		/// </summary>
		private bool CloseEnough(double value1, double value2)
		{
			if (Math.Abs(value1 - value2) < .00001)
				return true;
			return false;
		}
        #endregion Private


		#region MeasureCore

		
        /// <summary>
        /// Determines the size that the control should be, before the layout pass.
        /// </summary>
        /// <param name="availableSize">The size available for this control.</param>
        protected internal Size MeasureCore(Size availableSize)
        {
            // Cleared first, so a MeasureInvalid call made during this pass leaves the flag set
            // again.
            this.IsMeasureInvalid = false;


            double width = 0;
            double height = 0;
            // The content's desired size becomes the box size. Every anchor and corner below is
            // derived from these two values.
            var tooltipDesiredSize = View.GetDesiredContentSize(availableSize);
            width = tooltipDesiredSize.Width;
            height = tooltipDesiredSize.Height;

            // The cached path needs four things unchanged: the same requested location, the same
            // tip X and Y, and a box width and height within tolerance of the published values.
            if (this._lastLocation == this.PointerLocation)
            {
                if (this.CloseEnough(this._lastPosition.X, this.PointerPosition.X))
                {
                    if (this.CloseEnough(this._lastPosition.Y, this.PointerPosition.Y) &&
                        this.CloseEnough(this.ActualBoxWidth, width) &&
                        this.CloseEnough(this.ActualBoxHeight, height))
                    {
                        // then we don't need to re-compute these elements.
                        this.ActualBoxWidth = width;
                        this.ActualBoxHeight = height;

                        // On the cached path the stored deltas rebuild the full size. For example,
                        // a 100x40 box with a stored height delta of 20 returns 100x60, matching
                        // the last full recompute.
                        if (this.PointerVisibility != System.Windows.Visibility.Collapsed)
                        {
                            width += this._lastWidthDelta;
                            height += this._lastHeightDelta;

                            // The Full values are rewritten even on the cached path, because
                            // PointerVisibility may have changed since, and it decides whether the
                            // deltas apply.
                            this.ActualBoxFullWidth = this.ActualBoxWidth + this._lastWidthDelta;
                            this.ActualBoxFullHeight = this.ActualBoxHeight + this._lastHeightDelta;
                        }
                        else
                        {
                            this.ActualBoxFullWidth = this.ActualBoxWidth;
                            this.ActualBoxFullHeight = this.ActualBoxHeight;
                        }
                        // Leaves the Actual* positions and point collections from the last full
                        // recompute as they are.
                        return new Size(width, height);
                    }
                }
            }
            




			// Eight anchor points: the four corners plus the midpoints of each edge. leftBottom
			// lies at the middle of the left edge, (0, height/2).
			Point topLeft = new Point(0, 0);
			Point topMiddle = new Point(width * .5, 0);
			Point topRight = new Point(width, 0);
			Point bottomRight = new Point(width, height);
			Point bottomMiddle = new Point(width * .5, height);
			Point bottomLeft = new Point(0, height);
			Point leftBottom = new Point(0, height * .5);
			Point rightMiddle = new Point(width, height * .5);

			double tooltipWidth = width;
			double tooltipHeight = height;

			double tooltipWidthFull = width;
			double tooltipHeightFull = height;


			Point firstPointerPoint = new Point( 0, 0 ); 
			Point secondPointerPoint = new Point( 0, 0 );
			Point firstPointerPointUnder = new Point( 0, 0 ); 
			Point secondPointerPointUnder = new Point( 0, 0 );

			// Copied once so that the same values are used throughout the calculation.
			double inset = this.PointerInset;
			double w = this.PointerWidth;
			PointerTooltipPointerLocation location = this.PointerLocation;
			Point position = this.PointerPosition;

			double xDelta = 0;
			double yDelta = 0;


			// Squared distances are compared rather than true distances. The order is the same and
			// no square root is needed.
			var distanceSquared_TopLeft =
				Math.Pow(topLeft.X
					- position.X, 2) +
				Math.Pow(topLeft.Y
					- position.Y, 2);
			var distanceSquared_TopMiddle =
				Math.Pow(topMiddle.X
					- position.X, 2) +
				Math.Pow(topMiddle.Y
					- position.Y, 2);
			var distanceSquared_TopRight =
				Math.Pow(topRight.X
					- position.X, 2) +
				Math.Pow(topRight.Y
					- position.Y, 2);
			var distanceSquared_RightMiddle =
				Math.Pow(rightMiddle.X
					- position.X, 2) +
				Math.Pow(rightMiddle.Y
					- position.Y, 2);
			var distanceSquared_BottomRight =
				Math.Pow(bottomRight.X
					- position.X, 2) +
				Math.Pow(bottomRight.Y
					- position.Y, 2);
			var distanceSquared_BottomMiddle =
				Math.Pow(bottomMiddle.X
					- position.X, 2) +
				Math.Pow(bottomMiddle.Y
					- position.Y, 2);
			var distanceSquared_BottomLeft =
				Math.Pow(bottomLeft.X
					- position.X, 2) +
				Math.Pow(bottomLeft.Y
					- position.Y, 2);
			var distanceSquared_LeftBottom =
				Math.Pow(leftBottom.X
					- position.X, 2) +
				Math.Pow(leftBottom.Y
					- position.Y, 2);


			// min holds the smallest of the eight squared distances. Each if below compares
			// against it exactly, so any anchor that ties the minimum matches.
			var min = double.MaxValue;
			min= Math.Min(min, distanceSquared_TopLeft);
			min= Math.Min(min, distanceSquared_TopMiddle);
			min= Math.Min(min, distanceSquared_TopRight);
			min= Math.Min(min, distanceSquared_RightMiddle);
			min= Math.Min(min, distanceSquared_BottomRight);
			min= Math.Min(min, distanceSquared_BottomMiddle);
			min= Math.Min(min, distanceSquared_BottomLeft);
			min= Math.Min(min, distanceSquared_LeftBottom);

			// The ifs are not exclusive. When several anchors tie, the last matching one wins, in
			// the order TopLeft, LeftBottom, BottomLeft, TopRight, RightMiddle, BottomRight,
			// TopMiddle, BottomMiddle. For a zero-size box all eight points coincide, so
			// BottomMiddle is always chosen.
			if (location == PointerTooltipPointerLocation.Auto)
			{
				if (min == distanceSquared_TopLeft)
				{
					location = PointerTooltipPointerLocation.LeftTop;

					// topLeft.X is 0 here. A tip at X of 0 or more (above or inside the box near
					// the corner) puts the pointer on the top edge. A tip left of the box puts it
					// on the left edge. Example: a 100x40 box with tip (-5,-5) resolves to
					// LeftTop, and tip (5,-20) to TopLeft.
					if (position.X >= topLeft.X)
						location = PointerTooltipPointerLocation.TopLeft;
				}
				if (min == distanceSquared_LeftBottom)
				{
					location = PointerTooltipPointerLocation.LeftMiddle;
				}
				if (min == distanceSquared_BottomLeft)
				{
					location = PointerTooltipPointerLocation.LeftBottom;

					if (position.X >= bottomLeft.X)
						location = PointerTooltipPointerLocation.BottomLeft;
				}

				// Mirror of the left-side test. A tip at X of width or less resolves to TopRight,
				// and a tip right of the box to RightTop. The same holds for the bottom-right
				// corner below.
				if (min == distanceSquared_TopRight)
				{
					location = PointerTooltipPointerLocation.RightTop;

					if (position.X <= topRight.X)
						location = PointerTooltipPointerLocation.TopRight;
				}
				if (min == distanceSquared_RightMiddle)
				{
					location = PointerTooltipPointerLocation.RightMiddle;
				}
				if (min == distanceSquared_BottomRight)
				{
					location = PointerTooltipPointerLocation.RightBottom;

					if (position.X <= bottomRight.X)
						location = PointerTooltipPointerLocation.BottomRight;
				}

				// Checked late so it wins ties. For a 100x40 box with tip (25,-100), topLeft and
				// topMiddle are both at squared distance 625+10000, and the location becomes
				// TopMiddle.
				if (min == distanceSquared_TopMiddle)
				{
					location = PointerTooltipPointerLocation.TopMiddle;
				}
				if (min == distanceSquared_BottomMiddle)
				{
					location = PointerTooltipPointerLocation.BottomMiddle;
				}
			}


            // d is how far the "under" points sit inside the box from the edge. The filled pointer
            // shape therefore overlaps the box border instead of meeting it at a hairline.
            double d = DeviceUtils.ToPixelUnits( 3.0);
            switch (location)
            {
                // Top-edge cases keep both base points at y=0 and the under points d lower.
                // TopLeft measures inset and w rightward from the left corner.
                case PointerTooltipPointerLocation.TopLeft:
                    firstPointerPoint = new Point(topLeft.X + inset, topLeft.Y);
                    secondPointerPoint = new Point(topLeft.X + inset + w, topLeft.Y);
                    firstPointerPointUnder = new Point(topLeft.X + inset, topLeft.Y + d);
                    secondPointerPointUnder = new Point(topLeft.X + inset + w, topLeft.Y + d);
                    break;
                case PointerTooltipPointerLocation.TopMiddle:
                    // Centers the base on the edge. For width 100 and w of 5 the base runs from
                    // x=47.5 to x=52.5.
                    firstPointerPoint = new Point((topLeft.X + topRight.X) / 2 - w / 2, topLeft.Y);
                    secondPointerPoint = new Point((topLeft.X + topRight.X) / 2 + w / 2, topLeft.Y);
                    firstPointerPointUnder = new Point((topLeft.X + topRight.X) / 2 - w / 2, topLeft.Y + d);
                    secondPointerPointUnder = new Point((topLeft.X + topRight.X) / 2 + w / 2, topLeft.Y + d);
                    break;
                case PointerTooltipPointerLocation.TopRight:
                    // Right-hand corner cases measure leftward from the right corner, so
                    // secondPointerPoint lies further from the corner than firstPointerPoint.
                    firstPointerPoint = new Point(topRight.X - inset, topRight.Y);
                    secondPointerPoint = new Point(topRight.X - inset - w, topRight.Y);
                    firstPointerPointUnder = new Point(topRight.X - inset, topRight.Y + d);
                    secondPointerPointUnder = new Point(topRight.X - inset - w, topRight.Y + d);
                    break;
                // Right-edge cases keep x at width, and the under points move d leftward into the
                // box. RightTop measures inset and w downward from the top corner.
                case PointerTooltipPointerLocation.RightTop:
                    firstPointerPoint = new Point(topRight.X, topRight.Y + inset);
                    secondPointerPoint = new Point(topRight.X, topRight.Y + inset + w);
                    firstPointerPointUnder = new Point(topRight.X - d, topRight.Y + inset);
                    secondPointerPointUnder = new Point(topRight.X - d, topRight.Y + inset + w);
                    break;
                case PointerTooltipPointerLocation.RightMiddle:
                    firstPointerPoint = new Point(topRight.X, (topRight.Y + bottomRight.Y) / 2 - w / 2);
                    secondPointerPoint = new Point(topRight.X, (topRight.Y + bottomRight.Y) / 2 + w / 2);
                    firstPointerPointUnder = new Point(topRight.X - d, (topRight.Y + bottomRight.Y) / 2 - w / 2);
                    secondPointerPointUnder = new Point(topRight.X - d, (topRight.Y + bottomRight.Y) / 2 + w / 2);
                    break;
                case PointerTooltipPointerLocation.RightBottom:
                    firstPointerPoint = new Point(bottomRight.X, bottomRight.Y - inset);
                    secondPointerPoint = new Point(bottomRight.X, bottomRight.Y - inset - w);
                    firstPointerPointUnder = new Point(bottomRight.X - d, bottomRight.Y - inset);
                    secondPointerPointUnder = new Point(bottomRight.X - d, bottomRight.Y - inset - w);
                    break;
                case PointerTooltipPointerLocation.BottomRight:
                    firstPointerPoint = new Point(bottomRight.X - inset, bottomRight.Y);
                    secondPointerPoint = new Point(bottomRight.X - inset - w, bottomRight.Y);
                    firstPointerPointUnder = new Point(bottomRight.X - inset, bottomRight.Y - d);
                    secondPointerPointUnder = new Point(bottomRight.X - inset - w, bottomRight.Y - d);
                    break;
                case PointerTooltipPointerLocation.BottomMiddle:
                    firstPointerPoint = new Point((bottomLeft.X + bottomRight.X) / 2 - w / 2, bottomRight.Y);
                    secondPointerPoint = new Point((bottomLeft.X + bottomRight.X) / 2 + w / 2, bottomRight.Y);
                    firstPointerPointUnder = new Point((bottomLeft.X + bottomRight.X) / 2 - w / 2, bottomRight.Y - d);
                    secondPointerPointUnder = new Point((bottomLeft.X + bottomRight.X) / 2 + w / 2, bottomRight.Y - d);
                    break;
                case PointerTooltipPointerLocation.BottomLeft:
                    firstPointerPoint = new Point(bottomLeft.X + inset, bottomLeft.Y);
                    secondPointerPoint = new Point(bottomLeft.X + inset + w, bottomLeft.Y);
                    firstPointerPointUnder = new Point(bottomLeft.X + inset, bottomLeft.Y - d);
                    secondPointerPointUnder = new Point(bottomLeft.X + inset + w, bottomLeft.Y - d);
                    break;
                // Left-edge cases keep x at 0 and move the under points d rightward. LeftBottom
                // measures upward from the bottom corner, LeftTop downward from the top.
                case PointerTooltipPointerLocation.LeftBottom:
                    firstPointerPoint = new Point(topLeft.X, bottomLeft.Y - inset);
                    secondPointerPoint = new Point(topLeft.X, bottomLeft.Y - inset - w);
                    firstPointerPointUnder = new Point(topLeft.X + d, bottomLeft.Y - inset);
                    secondPointerPointUnder = new Point(topLeft.X + d, bottomLeft.Y - inset - w);
                    break;
                case PointerTooltipPointerLocation.LeftMiddle:
                    firstPointerPoint = new Point(topLeft.X, (topLeft.Y + bottomLeft.Y) / 2 - w / 2);
                    secondPointerPoint = new Point(topLeft.X, (topLeft.Y + bottomLeft.Y) / 2 + w / 2);
                    firstPointerPointUnder = new Point(topLeft.X + d, (topLeft.Y + bottomLeft.Y) / 2 - w / 2);
                    secondPointerPointUnder = new Point(topLeft.X + d, (topLeft.Y + bottomLeft.Y) / 2 + w / 2);
                    break;
                case PointerTooltipPointerLocation.LeftTop:
                    firstPointerPoint = new Point(topLeft.X, topLeft.Y + inset);
                    secondPointerPoint = new Point(topLeft.X, topLeft.Y + inset + w);
                    firstPointerPointUnder = new Point(topLeft.X + d, topLeft.Y + inset);
                    secondPointerPointUnder = new Point(topLeft.X + d, topLeft.Y + inset + w);
                    break;
            }

			// The tip begins at the requested position. It is moved only on an axis where it lies
			// before the box origin.
			Point pointerStartPosition = new Point(position.X, position.Y);


			// A tip above the box pushes the box and base points down by yDelta, putting the tip
			// at y=0. Example: a 100x40 box with tip (50,-12) resolves to TopMiddle, yDelta is 12,
			// the tip becomes (50,0), the full height is 52, and the top edge and base move to
			// y=12.
			if (pointerStartPosition.Y < topLeft.Y)
			{
				yDelta = (topLeft.Y - pointerStartPosition.Y);
				pointerStartPosition = new Point(pointerStartPosition.X, 0d);
				tooltipHeightFull += yDelta;

				topLeft = new Point(topLeft.X, topLeft.Y + yDelta);
				topRight = new Point(topRight.X, topRight.Y + yDelta);
				bottomLeft = new Point(bottomLeft.X, bottomLeft.Y + yDelta);
				bottomRight = new Point(bottomRight.X, bottomRight.Y + yDelta);

				firstPointerPoint = new Point(firstPointerPoint.X, firstPointerPoint.Y + yDelta);
				secondPointerPoint = new Point(secondPointerPoint.X, secondPointerPoint.Y + yDelta);
				firstPointerPointUnder = new Point(firstPointerPointUnder.X, firstPointerPointUnder.Y + yDelta);
				secondPointerPointUnder = new Point(secondPointerPointUnder.X, secondPointerPointUnder.Y + yDelta);
			}
			else
				tooltipHeightFull = Math.Max(pointerStartPosition.Y, tooltipHeight);

			// Same treatment horizontally. topLeft.X is still 0 here because the vertical shift
			// only changed Y. Example: tip (-10,20) on a 100x40 box resolves to LeftMiddle, xDelta
			// is 10, and the full width is 110.
			if (pointerStartPosition.X < topLeft.X)
			{
				xDelta = (topLeft.X - pointerStartPosition.X);
				pointerStartPosition = new Point(0d, pointerStartPosition.Y);
				tooltipWidthFull += xDelta;

				topLeft = new Point(topLeft.X + xDelta, topLeft.Y);
				topRight = new Point(topRight.X + xDelta, topRight.Y);
				bottomLeft = new Point(bottomLeft.X + xDelta, bottomLeft.Y);
				bottomRight = new Point(bottomRight.X + xDelta, bottomRight.Y);

				firstPointerPoint = new Point(firstPointerPoint.X + xDelta, firstPointerPoint.Y);
				secondPointerPoint = new Point(secondPointerPoint.X + xDelta, secondPointerPoint.Y);
				firstPointerPointUnder = new Point(firstPointerPointUnder.X + xDelta, firstPointerPointUnder.Y);
				secondPointerPointUnder = new Point(secondPointerPointUnder.X + xDelta, secondPointerPointUnder.Y);
			}
			else
				tooltipWidthFull = Math.Max(pointerStartPosition.X, tooltipWidth);


			// The extra room taken by the pointer beyond the content box, always 0 or more. It is
			// stored for the cached path.
			var widthDelta = tooltipWidthFull - tooltipWidth;
			var heightDelta = tooltipHeightFull - tooltipHeight;

            this._lastWidthDelta = widthDelta;
            this._lastHeightDelta = heightDelta;
            // Stores the requested property value, so Auto stays Auto. That way the cache check
            // compares the settings that drove this result, not the edge that Auto picked.
            this._lastLocation = this.PointerLocation;
            this._lastPosition = this.PointerPosition;

			// Publishing these raises the change events for each value that differs, which lets
			// template bindings follow the new geometry.
			this.ActualPointerStartPosition = pointerStartPosition;
			this.ActualPointerFirstPosition = firstPointerPoint;
			this.ActualPointerSecondPosition = secondPointerPoint;
             
            this.ActualBoxWidth = tooltipWidth;
            this.ActualBoxHeight = tooltipHeight;

            this.ActualBoxFullWidth = tooltipWidthFull;
            this.ActualBoxFullHeight = tooltipHeightFull;

            this.ActualBoxTopLeftPosition = topLeft;
            this.ActualBoxTopRightPosition = topRight;
            this.ActualBoxBottomRightPosition = bottomRight;
            this.ActualBoxBottomLeftPosition = bottomLeft;


            // Polygon order: second under point, second base point, tip, first base point, first
            // under point. Closing the shape runs back through the box interior from the first
            // under point to the second.
            var pts = new PointCollection();
            pts.Add(secondPointerPointUnder);
            pts.Add(this.ActualPointerSecondPosition);
            pts.Add(this.ActualPointerStartPosition);
            pts.Add(this.ActualPointerFirstPosition);
            pts.Add(firstPointerPointUnder);

            this.PointerPoints = pts;
            // Assigned directly as well as through PointerPoints, so the shape updates even when
            // the template does not bind to the property.
            if (this.PointerShape != null)
            {
                this.PointerShape.Points = pts;
            }

            // The outline leaves out the under points, so only the two sides running from the base
            // to the tip are stroked, and no line is drawn across the box edge.
            var ptsOutline = new PointCollection();
            ptsOutline.Add(this.ActualPointerSecondPosition);
            ptsOutline.Add(this.ActualPointerStartPosition);
            ptsOutline.Add(this.ActualPointerFirstPosition);

            this.PointerOutlinePoints = ptsOutline;
            if (this.PointerOutlineShape != null)
            {
                this.PointerOutlineShape.Points = ptsOutline;
            }


            // A collapsed pointer reserves no space. The reported size is just the content box,
            // even though the geometry above was computed and published.
            if (this.PointerVisibility == System.Windows.Visibility.Collapsed)
                return new Size(width, height);

			return new Size(tooltipWidthFull, tooltipHeightFull);
		}
		#endregion // MeasureCore

		#region MeasureOverride
		
        /// <summary>
        /// Determines the size that the control should be, before the layout pass.
        /// </summary>
        /// <param name="availableSize">The size available for this control.</param>
        protected override Size MeasureOverride(Size availableSize)
		{
			// All measuring logic is in MeasureCore, which is also reachable internally without
			// going through the framework override.
			return this.MeasureCore(availableSize);
		}
		#endregion // MeasureOverride







        #region ExportVisualData

		/// <summary>
		/// Exports the tooltip contents visuals as a raw data object in xaml.
		/// </summary>
        /// <returns>The tooltip contents visuals as a raw data object in xaml.</returns>
		public object ExportVisualData( )
        {
            // A collapsed tooltip exports nothing. Otherwise the export comes entirely from the
            // view.
            if (this.Visibility == System.Windows.Visibility.Collapsed)
                return null;
            return View.ExportVisualData();
        }

		#endregion
        
        #endregion
    }
}
