/*
 * Defines the shared base for ring-shaped series in a doughnut chart, as a WPF control whose
 * settings are dependency properties. Every property change callback funnels into
 * RaisePropertyChanged, which fires PropertyChanged and then PropertyUpdated; the constructor
 * subscribes PropertyUpdatedOverride to PropertyUpdated, so that method is where property changes
 * turn into work. Setting ItemsSource wraps it in a FastItemsSource, whose data events reach
 * DataUpdatedOverride and cause a full PrepareData. Loaded and Unloaded attach and detach that
 * data handler, with _fastItemsSourceAttached recording whether it is subscribed. Derived classes
 * supply ring analysis, data preparation, brushes and rendering, and the view created in the
 * constructor draws into the template's root canvas.
 */
using Infragistics;
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Automation.Peers;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Charts;





namespace Infragistics.Controls.Charts
{
    [Widget]
    [WidgetModuleParent("PieChart")]
    [WfWidgetDescription(true)]
    [WidgetDependencyProperty]
    [XamWrapper()]
    [TSEmitModuleDefinitions()]
    public abstract class RingSeriesBase : Control, INotifyPropertyChanged, ILegendSeries, ILegendTemplateProvider
    {
        /// <summary>
        /// Adapter that unpacks PropertyUpdatedEventArgs into the four-argument
        /// PropertyUpdatedOverride call; it is kept in a field so that one delegate instance is the
        /// one subscribed to PropertyUpdated.
        /// </summary>
        readonly PropertyUpdatedEventHandler _propertyUpdatedOverride;
        /// <summary>
        /// These names are passed to RaisePropertyChanged and compared in PropertyUpdatedOverride;
        /// they must match the literal names given to DependencyProperty.Register, or change
        /// handling silently stops matching.
        /// </summary>
        internal const string ItemsSourcePropertyName = "ItemsSource";
        internal const string ValueMemberPathPropertyName = "ValueMemberPath";
        internal const string LabelMemberPathPropertyName = "LabelMemberPath";
        internal const string LabelsPositionPropertyName = "LabelsPosition";
        internal const string LeaderLineVisibilityPropertyName = "LeaderLineVisibility";
        internal const string LeaderLineStylePropertyName = "LeaderLineStyle";
        internal const string LeaderLineTypePropertyName = "LeaderLineType";
        internal const string LeaderLineMarginPropertyName = "LeaderLineMargin";
        internal const string ToolTipPropertyName = "ToolTip";
        internal const string OthersCategoryThresholdPropertyName = "OthersCategoryThreshold";
        internal const string OthersCategoryTypePropertyName = "OthersCategoryType";
        internal const string OthersCategoryTextPropertyName = "OthersCategoryText";
        internal const string LegendPropertyName = "Legend";
        internal const string LabelFormatPropertyName = "LabelFormat";
        internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";
        internal const string OthersLabelFormatPropertyName = "OthersLabelFormat";
        internal const string OthersLabelFormatSpecifiersPropertyName = "OthersLabelFormatSpecifiers";
        internal const string LegendLabelFormatPropertyName = "LegendLabelFormat";
        internal const string LegendLabelFormatSpecifiersPropertyName = "LegendLabelFormatSpecifiers";
        internal const string LegendOthersLabelFormatPropertyName = "LegendOthersLabelFormat";
        internal const string LegendOthersLabelFormatSpecifiersPropertyName = "LegendOthersLabelFormatSpecifiers";
        internal const string LabelExtentPropertyName = "LabelExtent";
        internal const string StartAnglePropertyName = "StartAngle";
        internal const string OthersCategoryStylePropertyName = "OthersCategoryStyle";
        internal const string SelectedStylePropertyName = "SelectedStyle";
        internal const string SelectedStyleResolvedPropertyName = "SelectedStyleResolved";
        internal const string ToolTipStylePropertyName = "ToolTipStyle";
        internal const string BrushesPropertyName = "Brushes";
        internal const string OutlinesPropertyName = "Outlines";
        internal const string LabelOuterColorPropertyName = "LabelOuterColor";
        internal const string LabelInnerColorPropertyName = "LabelInnerColor";
        /// <summary>
        /// Backing field for TextStyle, which is a plain CLR property rather than a dependency
        /// property.
        /// </summary>
        string _textStyle;
        internal const string TextStylePropertyName = "TextStyle";
        internal const string LegendItemTemplatePropertyName = "LegendItemTemplate";
        internal const string LegendItemBadgeTemplatePropertyName = "LegendItemBadgeTemplate";
        /// <summary>
        /// Private, unlike the other name constants, so only this class raises the LabelTemplate
        /// notification under this name.
        /// </summary>
        const string LabelTemplatePropertyName = "LabelTemplate";
        /// <summary>
        /// Becomes true the first time the IsSurfaceInteractionDisabled setter runs and never
        /// resets; IsSurfaceInteractionDisabledResolved uses it to decide whether to defer to the
        /// chart's setting.
        /// </summary>
        bool _isSurfaceInteractionUserSet = false;
        internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";
        internal const string RadiusFactorPropertyName = "RadiusFactor";
        internal const string FastItemsSourcePropertyName = "FastItemsSource";
        /// <summary>
        /// True while FastItemsSource_Event is subscribed to the current FastItemsSource; it stops
        /// Loaded from subscribing twice and Unloaded from removing a handler that was never added.
        /// </summary>
        protected bool _fastItemsSourceAttached = false;
        /// <summary>
        /// Built once in the constructor; unsubscribing with -= only works because the same
        /// delegate instance that was added is removed.
        /// </summary>
        protected EventHandler<FastItemsSourceEventArgs> FastItemsSource_Event;
        /// <summary>
        /// Template part name that OnApplyTemplate looks up to obtain RootCanvas.
        /// </summary>
        const string RootCanvasName = "RootCanvas";
        /// <summary>
        /// Lazily created by the SR property on first access and reused afterwards.
        /// </summary>
        private Infragistics.SRProvider _sr;
        /// <summary>
        /// Order matters here: the PropertyUpdated subscription is made first, then the view is
        /// built through the virtual CreateView, handed to OnViewCreated, and initialised. Because
        /// CreateView and OnViewCreated are virtual calls made from this constructor, a derived
        /// override runs before the derived class's own constructor body and cannot rely on fields
        /// that body assigns.
        /// </summary>
        public RingSeriesBase() : base()
        {
            this.Location = new Point(0, 0);
            // Forwards every PropertyUpdated event, including ones this class raises itself, to
            // the overridable handler.
            _propertyUpdatedOverride = (o, e) => PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
            this.PropertyUpdated += _propertyUpdatedOverride;
            this.View = this.CreateView();
            this.OnViewCreated(this.View);
            this.View.OnInit();
            // Any FastItemsSource event, whatever its action, position or count, ends up as a call
            // to DataUpdatedOverride.
            FastItemsSource_Event = (o, e) => DataUpdatedOverride(e.Action, e.Position, e.Count, e.PropertyName);
            // Subscription is tied to the visual tree so that a series taken out of the tree stops
            // reacting to data events and resumes when it is loaded again.
            this.Loaded += RingSeriesBase_Loaded;
            this.Unloaded += RingSeriesBase_Unloaded;
        }

        /// <summary>
        /// Detaches only when a handler is known to be attached, then clears the flag so a later
        /// Loaded can re-attach.
        /// </summary>
        private void RingSeriesBase_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.FastItemsSource != null && _fastItemsSourceAttached)
            {
                this.FastItemsSource.Event -= this.FastItemsSource_Event;
                _fastItemsSourceAttached = false;
            }
        }

        /// <summary>
        /// Re-attaches after an earlier Unloaded; on first load the flag is normally already true,
        /// because setting FastItemsSource subscribes immediately, so this does nothing.
        /// </summary>
        private void RingSeriesBase_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.FastItemsSource != null && _fastItemsSourceAttached == false)
            {
                this.FastItemsSource.Event += this.FastItemsSource_Event;
                _fastItemsSourceAttached = true;
            }
        }

        #region Properties
        /// <summary>
        /// Owning chart, assigned internally and null until then; SelectedStyleResolved checks it
        /// for null, while IsSurfaceInteractionDisabledResolved reads it whenever no local value
        /// has been set.
        /// </summary>
        [WFSuppressWidgetMember()]
        [TSSuppressWidgetMember()]
        [Weak()]
        public XamDoughnutChart Chart { get; internal set; }

        /// <summary>
        /// A change here is handled in PropertyUpdatedOverride, which wraps the new collection in a
        /// new FastItemsSource. As with any dependency property, assigning the same reference again
        /// raises no callback, so nothing is rebuilt.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(ItemsSourcePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WFSuppressWidgetMember()]
        [TSSuppressWidgetMember()]
        [DontObfuscate]
        [JsonAPITreatAsRef()]
        [TSWidgetMemberName("dataSource")]
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }
		
        /// <summary>
        /// A change to this path causes PrepareData in PropertyUpdatedOverride, so values are read
        /// again from the items.
        /// </summary>
        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register("ValueMemberPath", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(ValueMemberPathPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        public string ValueMemberPath
        {
            get
            {
                return (string)GetValue(ValueMemberPathProperty);
            }
            set
            {
                SetValue(ValueMemberPathProperty, value);
            }
        }
		
        /// <summary>
        /// Registered with only a callback, so the default is null; this class raises the
        /// notification but its PropertyUpdatedOverride does not re-prepare data for this property.
        /// </summary>
        public static readonly DependencyProperty LabelMemberPathProperty =
            DependencyProperty.Register("LabelMemberPath", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata((o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LabelMemberPathPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        public string LabelMemberPath
        {
            get
            {
                return (string)GetValue(LabelMemberPathProperty);
            }
            set
            {
                SetValue(LabelMemberPathProperty, value);
            }
        }
		
		
        /// <summary>
        /// Plain notification carrying only the property name, raised before PropertyUpdated.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Richer notification with old and new values; the constructor's subscription makes
        /// PropertyUpdatedOverride one of its handlers.
        /// </summary>
        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// Every dependency property callback here and the CLR setters for SelectedStyleResolved
        /// and TextStyle come through this method. PropertyChanged fires first, then
        /// PropertyUpdated, each only if it has subscribers.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            if (this.PropertyUpdated != null)
            {
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
            }
        }
        /// <summary>
        /// Defaults to center placement; this class raises the change but does not re-prepare data
        /// for it.
        /// </summary>
        public static readonly DependencyProperty LabelsPositionProperty =
            DependencyProperty.Register("LabelsPosition", typeof(LabelsPosition), typeof(RingSeriesBase),
            new PropertyMetadata(LabelsPosition.Center, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LabelsPositionPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("center")]
        public LabelsPosition LabelsPosition
        {
            get
            {
                return (LabelsPosition)GetValue(LabelsPositionProperty);
            }
            set
            {
                SetValue(LabelsPositionProperty, value);
            }
        }
		
        /// <summary>
        /// Leader lines start visible.
        /// </summary>
        public static readonly DependencyProperty LeaderLineVisibilityProperty =
            DependencyProperty.Register("LeaderLineVisibility", typeof(Visibility), typeof(RingSeriesBase),
            new PropertyMetadata(Visibility.Visible, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LeaderLineVisibilityPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("visible")]
        public Visibility LeaderLineVisibility
        {
            get
            {
                return (Visibility)GetValue(LeaderLineVisibilityProperty);
            }
            set
            {
                SetValue(LeaderLineVisibilityProperty, value);
            }
        }
        public static readonly DependencyProperty LeaderLineStyleProperty =
            DependencyProperty.Register("LeaderLineStyle", typeof(Style), typeof(RingSeriesBase),
            new PropertyMetadata((o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LeaderLineStylePropertyName, e.OldValue, e.NewValue);
            }
            ));

        public Style LeaderLineStyle
        {
            get
            {
                return (Style)GetValue(LeaderLineStyleProperty);
            }
            set
            {
                SetValue(LeaderLineStyleProperty, value);
            }
        }
		
        /// <summary>
        /// Leader lines default to the straight type.
        /// </summary>
        public static readonly DependencyProperty LeaderLineTypeProperty =
            DependencyProperty.Register("LeaderLineType", typeof(LeaderLineType), typeof(RingSeriesBase),
            new PropertyMetadata(LeaderLineType.Straight, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LeaderLineTypePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("straight")]
        public LeaderLineType LeaderLineType
        {
            get
            {
                return (LeaderLineType)GetValue(LeaderLineTypeProperty);
            }
            set
            {
                SetValue(LeaderLineTypeProperty, value);
            }
        }
		
        /// <summary>
        /// The default is written as the double literal 6.0 because WPF requires a default value of
        /// exactly the registered type; an int literal would make registration throw.
        /// </summary>
        public static readonly DependencyProperty LeaderLineMarginProperty =
            DependencyProperty.Register("LeaderLineMargin", typeof(double), typeof(RingSeriesBase),
            new PropertyMetadata(6.0, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LeaderLineMarginPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultNumber(6)]
        [TreatAsDP]
        public double LeaderLineMargin
        {
            get
            {
                return (double)GetValue(LeaderLineMarginProperty);
            }
            set
            {
                SetValue(LeaderLineMarginProperty, value);
            }
        }
		
        /// <summary>
        /// Typed as object so any content can be assigned; only the notification is raised here.
        /// </summary>
        public static readonly DependencyProperty ToolTipProperty =
            DependencyProperty.Register("ToolTip", typeof(object), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(ToolTipPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [TypeConverter(typeof(ObjectConverter))]
        [SuppressWidgetMember]
        [DontObfuscate]
        public object ToolTip
        {
            get
            {
                return (object)GetValue(ToolTipProperty);
            }
            set
            {
                SetValue(ToolTipProperty, value);
            }
        }
		
        /// <summary>
        /// Default threshold 3.0 is paired with the default OthersCategoryType of Percent; this
        /// class only raises the change and does not call PrepareData for it.
        /// </summary>
        public static readonly DependencyProperty OthersCategoryThresholdProperty =
            DependencyProperty.Register("OthersCategoryThreshold", typeof(double), typeof(RingSeriesBase),
            new PropertyMetadata(3.0, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(OthersCategoryThresholdPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultNumber(3)]
        [WFSuppressWidgetMember()]
        public double OthersCategoryThreshold
        {
            get
            {
                return (double)GetValue(OthersCategoryThresholdProperty);
            }
            set
            {
                SetValue(OthersCategoryThresholdProperty, value);
            }
        }
		
        public static readonly DependencyProperty OthersCategoryTypeProperty =
            DependencyProperty.Register("OthersCategoryType", typeof(OthersCategoryType), typeof(RingSeriesBase),
            new PropertyMetadata(OthersCategoryType.Percent, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(OthersCategoryTypePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("percent")]
        public OthersCategoryType OthersCategoryType
        {
            get
            {
                return (OthersCategoryType)GetValue(OthersCategoryTypeProperty);
            }
            set
            {
                SetValue(OthersCategoryTypeProperty, value);
            }
        }
		
        /// <summary>
        /// The default text is read from a newly created SRProvider once, when the static field is
        /// initialised, and that one value is shared as the default by every instance.
        /// </summary>
        public static readonly DependencyProperty OthersCategoryTextProperty =
            DependencyProperty.Register("OthersCategoryText", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata(new SRProvider().PieChart_Others, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(OthersCategoryTextPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("Others")]
        public string OthersCategoryText
        {
            get
            {
                return (string)GetValue(OthersCategoryTextProperty);
            }
            set
            {
                SetValue(OthersCategoryTextProperty, value);
            }
        }
		
        /// <summary>
        /// A legend change causes PrepareData in PropertyUpdatedOverride.
        /// </summary>
        public static readonly DependencyProperty LegendProperty =
            DependencyProperty.Register("Legend", typeof(LegendBase), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LegendPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [SuppressWidgetMemberCopy()]
        [TSSuppressWidgetMember()]
        [DontObfuscate()]
        [JsonAPITreatAsRef()]
        [JsonAPIIncludeMember()]
        public LegendBase Legend
        {
            get
            {
                return (LegendBase)GetValue(LegendProperty);
            }
            set
            {
                SetValue(LegendProperty, value);
            }
        }
		
        public static readonly DependencyProperty LabelFormatProperty =
            DependencyProperty.Register("LabelFormat", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(LabelFormatPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        public string LabelFormat
        {
            get
            {
                return (string)GetValue(LabelFormatProperty);
            }
            set
            {
                SetValue(LabelFormatProperty, value);
            }
        }
		
        /// <summary>
        /// Format specifiers are an array; replacing the array raises a change, but editing its
        /// elements in place does not, because the dependency property sees the same reference.
        /// </summary>
        public static readonly DependencyProperty LabelFormatSpecifiersProperty =
            DependencyProperty.Register("LabelFormatSpecifiers", typeof(object[]), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(LabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        public object[] LabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(LabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(LabelFormatSpecifiersProperty, value);
            }
        }
		
        public static readonly DependencyProperty OthersLabelFormatProperty =
            DependencyProperty.Register("OthersLabelFormat", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(OthersLabelFormatPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        public string OthersLabelFormat
        {
            get
            {
                return (string)GetValue(OthersLabelFormatProperty);
            }
            set
            {
                SetValue(OthersLabelFormatProperty, value);
            }
        }
		
        public static readonly DependencyProperty OthersLabelFormatSpecifiersProperty =
            DependencyProperty.Register("OthersLabelFormatSpecifiers", typeof(object[]), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(OthersLabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        public object[] OthersLabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(OthersLabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(OthersLabelFormatSpecifiersProperty, value);
            }
        }
		
        public static readonly DependencyProperty LegendLabelFormatProperty =
            DependencyProperty.Register("LegendLabelFormat", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(LegendLabelFormatPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        public string LegendLabelFormat
        {
            get
            {
                return (string)GetValue(LegendLabelFormatProperty);
            }
            set
            {
                SetValue(LegendLabelFormatProperty, value);
            }
        }
		
        public static readonly DependencyProperty LegendLabelFormatSpecifiersProperty =
            DependencyProperty.Register("LegendLabelFormatSpecifiers", typeof(object[]), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(LegendLabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        public object[] LegendLabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(LegendLabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(LegendLabelFormatSpecifiersProperty, value);
            }
        }
		
        public static readonly DependencyProperty LegendOthersLabelFormatProperty =
            DependencyProperty.Register("LegendOthersLabelFormat", typeof(string), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(LegendOthersLabelFormatPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        public string LegendOthersLabelFormat
        {
            get
            {
                return (string)GetValue(LegendOthersLabelFormatProperty);
            }
            set
            {
                SetValue(LegendOthersLabelFormatProperty, value);
            }
        }
		
        public static readonly DependencyProperty LegendOthersLabelFormatSpecifiersProperty =
            DependencyProperty.Register("LegendOthersLabelFormatSpecifiers", typeof(object[]), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                ((RingSeriesBase)sender).RaisePropertyChanged(LegendOthersLabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultString("null")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        public object[] LegendOthersLabelFormatSpecifiers
        {
            get
            {
                return (object[])GetValue(LegendOthersLabelFormatSpecifiersProperty);
            }
            set
            {
                SetValue(LegendOthersLabelFormatSpecifiersProperty, value);
            }
        }
		
        /// <summary>
        /// Default extent 10.0, registered as a double to match the property type.
        /// </summary>
        public static readonly DependencyProperty LabelExtentProperty =
            DependencyProperty.Register("LabelExtent", typeof(double), typeof(RingSeriesBase),
            new PropertyMetadata(10.0, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LabelExtentPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultNumber(10)]
        [TreatAsDP]
        public double LabelExtent
        {
            get
            {
                return (double)GetValue(LabelExtentProperty);
            }
            set
            {
                SetValue(LabelExtentProperty, value);
            }
        }
		
        /// <summary>
        /// Start angle defaults to 0.0; this class raises the change without re-preparing data.
        /// </summary>
        public static readonly DependencyProperty StartAngleProperty =
            DependencyProperty.Register("StartAngle", typeof(double), typeof(RingSeriesBase),
            new PropertyMetadata(0.0, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(StartAnglePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultNumber(0)]
        public double StartAngle
        {
            get
            {
                return (double)GetValue(StartAngleProperty);
            }
            set
            {
                SetValue(StartAngleProperty, value);
            }
        }
		
        public static readonly DependencyProperty OthersCategoryStyleProperty =
            DependencyProperty.Register("OthersCategoryStyle", typeof(Style), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(OthersCategoryStylePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [SuppressWidgetMember]
        public Style OthersCategoryStyle
        {
            get
            {
                return (Style)GetValue(OthersCategoryStyleProperty);
            }
            set
            {
                SetValue(OthersCategoryStyleProperty, value);
            }
        }
		
        /// <summary>
        /// When this changes, PropertyUpdatedOverride assigns the new style to
        /// SelectedStyleResolved so that a resolved-style notification follows.
        /// </summary>
        public static readonly DependencyProperty SelectedStyleProperty =
            DependencyProperty.Register("SelectedStyle", typeof(Style), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(SelectedStylePropertyName, e.OldValue, e.NewValue);
            }
            ));

        public Style SelectedStyle
        {
            get
            {
                return (Style)GetValue(SelectedStyleProperty);
            }
            set
            {
                SetValue(SelectedStyleProperty, value);
            }
        }
		
        /// <summary>
        /// Resolves the selection style: the series' own SelectedStyle when set, otherwise the
        /// chart's SelectedStyle when a chart is attached, otherwise null. The setter stores
        /// nothing; it only raises a notification.
        /// </summary>
        [SuppressWidgetMember]
        public Style SelectedStyleResolved
        {
            get
            {
                if (this.SelectedStyle != null)
                {
                    return this.SelectedStyle;
                }
                if (this.Chart != null && this.Chart.SelectedStyle != null)
                {
                    return this.Chart.SelectedStyle;
                }
                return null;
            }
            set
            {
                // When reached from the SelectedStyle change handler, the dependency property
                // already holds the new style, so this getter already returns the new style.
                var oldValue = this.SelectedStyleResolved;
                // A series-level SelectedStyle overrides the assigned value: with SelectedStyle =
                // A and B assigned, the notification reports A as the new value.
                if (this.SelectedStyle != null && value != this.SelectedStyle)
                {
                    value = this.SelectedStyle;
                }
                // This goes through RaisePropertyChanged, so PropertyUpdatedOverride also sees it,
                // but it has no branch for this name in this class.
                this.RaisePropertyChanged(SelectedStyleResolvedPropertyName, oldValue, value);
            }
        }
		
        /// <summary>
        /// Style for tooltips; this class only raises its change.
        /// </summary>
        public static readonly DependencyProperty ToolTipStyleProperty =
            DependencyProperty.Register("ToolTipStyle", typeof(Style), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(ToolTipStylePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [SuppressWidgetMember]
        public Style ToolTipStyle
        {
            get
            {
                return (Style)GetValue(ToolTipStyleProperty);
            }
            set
            {
                SetValue(ToolTipStyleProperty, value);
            }
        }
		
        /// <summary>
        /// Fill brushes for the series, null by default; turning them into per-slice brushes is
        /// left to the derived PrepareBrushes.
        /// </summary>
        public static readonly DependencyProperty BrushesProperty =
            DependencyProperty.Register("Brushes", typeof(BrushCollection), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(BrushesPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WFSuppressWidgetMember()]
        [XamWrapperCreateDefaultValue()]
        public BrushCollection Brushes
        {
            get
            {
                return (BrushCollection)GetValue(BrushesProperty);
            }
            set
            {
                SetValue(BrushesProperty, value);
            }
        }
		
        /// <summary>
        /// Outline brushes, null by default, alongside Brushes.
        /// </summary>
        public static readonly DependencyProperty OutlinesProperty =
            DependencyProperty.Register("Outlines", typeof(BrushCollection), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(OutlinesPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WFSuppressWidgetMember()]
        [XamWrapperCreateDefaultValue()]
        public BrushCollection Outlines
        {
            get
            {
                return (BrushCollection)GetValue(OutlinesProperty);
            }
            set
            {
                SetValue(OutlinesProperty, value);
            }
        }
		
        /// <summary>
        /// Brush for labels placed outside the ring, null by default.
        /// </summary>
        public static readonly DependencyProperty LabelOuterColorProperty =
            DependencyProperty.Register("LabelOuterColor", typeof(Brush), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LabelOuterColorPropertyName, e.OldValue, e.NewValue);
            }
            ));

        public Brush LabelOuterColor
        {
            get
            {
                return (Brush)GetValue(LabelOuterColorProperty);
            }
            set
            {
                SetValue(LabelOuterColorProperty, value);
            }
        }
		
        /// <summary>
        /// Brush for labels placed inside the ring, null by default.
        /// </summary>
        public static readonly DependencyProperty LabelInnerColorProperty =
            DependencyProperty.Register("LabelInnerColor", typeof(Brush), typeof(RingSeriesBase),
            new PropertyMetadata(null, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(LabelInnerColorPropertyName, e.OldValue, e.NewValue);
            }
            ));

        public Brush LabelInnerColor
        {
            get
            {
                return (Brush)GetValue(LabelInnerColorProperty);
            }
            set
            {
                SetValue(LabelInnerColorProperty, value);
            }
        }
		
        /// <summary>
        /// Unlike the dependency properties, this setter raises a notification on every assignment,
        /// even when the new string equals the old one.
        /// </summary>
        [SuppressWidgetMember]
        [WidgetFontProperty("", "labels", "Verdana", 13.0, false, false)]
        public string TextStyle
        {
            get
            {
                return _textStyle;
            }

            set
            {
                string oldValue = _textStyle;
                _textStyle = value;
                this.RaisePropertyChanged(TextStylePropertyName, oldValue, value);
            }
        }
		
        /// <summary>
        /// Template for this series' legend items; its change is only raised here.
        /// </summary>
        public static readonly DependencyProperty LegendItemTemplateProperty =
            DependencyProperty.Register("LegendItemTemplate", typeof(DataTemplate), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(LegendItemTemplatePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [SuppressWidgetMember]
        public DataTemplate LegendItemTemplate
        {
            get
            {
                return (DataTemplate)GetValue(LegendItemTemplateProperty);
            }
            set
            {
                SetValue(LegendItemTemplateProperty, value);
            }
        }
		
        /// <summary>
        /// Template for the badge shown with a legend item.
        /// </summary>
        public static readonly DependencyProperty LegendItemBadgeTemplateProperty =
            DependencyProperty.Register("LegendItemBadgeTemplate", typeof(DataTemplate), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(LegendItemBadgeTemplatePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [SuppressWidgetMember]
        public DataTemplate LegendItemBadgeTemplate
        {
            get
            {
                return (DataTemplate)GetValue(LegendItemBadgeTemplateProperty);
            }
            set
            {
                SetValue(LegendItemBadgeTemplateProperty, value);
            }
        }
		
        /// <summary>
        /// Registered under the private LabelTemplatePropertyName constant's text.
        /// </summary>
        public static readonly DependencyProperty LabelTemplateProperty =
            DependencyProperty.Register("LabelTemplate", typeof(DataTemplate), typeof(RingSeriesBase),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(LabelTemplatePropertyName, e.OldValue, e.NewValue);
            }
            ));

        [SuppressWidgetMember]
        public DataTemplate LabelTemplate
        {
            // The property is registered as DataTemplate, so the as cast yields either that
            // template or null.
            get { return GetValue(LabelTemplateProperty) as DataTemplate; }
            set { SetValue(LabelTemplateProperty, value); }
        }
		
        /// <summary>
        /// Defaults to false; the value actually used comes from
        /// IsSurfaceInteractionDisabledResolved.
        /// </summary>
        public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty =
            DependencyProperty.Register("IsSurfaceInteractionDisabled", typeof(bool), typeof(RingSeriesBase),
            new PropertyMetadata(false, (sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(IsSurfaceInteractionDisabledPropertyName, e.OldValue, e.NewValue);
            }
            ));

        public bool IsSurfaceInteractionDisabled
        {
            get
            {
                return (bool)GetValue(IsSurfaceInteractionDisabledProperty);
            }
            set
            {
                // The flag is set before SetValue and stays set. Values written by calling
                // SetValue directly skip this line, but they are still local values that
                // ReadLocalValue detects.
                _isSurfaceInteractionUserSet = true;
                SetValue(IsSurfaceInteractionDisabledProperty, value);
            }
        }

        /// <summary>
        /// Defers to the chart only when the series has no local value and its setter has never
        /// run. For example, if the setter once set true and ClearValue later removed it, the flag
        /// is still true, so this returns the series default false rather than the chart's value.
        /// </summary>
        internal bool IsSurfaceInteractionDisabledResolved
        {
            get
            {
                if (ReadLocalValue(IsSurfaceInteractionDisabledProperty) == DependencyProperty.UnsetValue && _isSurfaceInteractionUserSet == false)
                {
                    return Chart.IsSurfaceInteractionDisabled;
                }
                else
                {
                    return this.IsSurfaceInteractionDisabled;
                }
            }
        }
        /// <summary>
        /// Defaults to 0.9, matching the widget default number.
        /// </summary>
        public static DependencyProperty RadiusFactorProperty =
            DependencyProperty.Register("RadiusFactor", typeof(double), typeof(RingSeriesBase),
            new PropertyMetadata(0.9, (o, e) =>
            {
                (o as RingSeriesBase).RaisePropertyChanged(RadiusFactorPropertyName, e.OldValue, e.NewValue);
            }
            ));

        [WidgetDefaultNumber(.9)]
        public double RadiusFactor
        {
            get
            {
                return (double)GetValue(RadiusFactorProperty);
            }
            set
            {
                SetValue(RadiusFactorProperty, value);
            }
        }
		
        /// <summary>
        /// Internal wrapper over ItemsSource; PropertyUpdatedOverride creates it and moves the
        /// data-event subscription from the old wrapper to the new one.
        /// </summary>
        internal static readonly DependencyProperty FastItemsSourceProperty =
            DependencyProperty.Register("FastItemsSource", typeof(FastItemsSource), typeof(RingSeriesBase),
            new PropertyMetadata((sender, e) =>
            {
                (sender as RingSeriesBase).RaisePropertyChanged(FastItemsSourcePropertyName, e.OldValue, e.NewValue);
            }
            ));

        internal FastItemsSource FastItemsSource
        {
            get
            {
                return (FastItemsSource)GetValue(FastItemsSourceProperty);
            }
            set
            {
                SetValue(FastItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Set to the origin in the constructor.
        /// </summary>
        internal Point Location { get; set; }

        /// <summary>
        /// Created in the constructor through CreateView; OnApplyTemplate and ClearView go through
        /// it.
        /// </summary>
        internal RingSeriesBaseView View { get; set; }
        #endregion Properties

        #region Overrides
        /// <summary>
        /// The branches are separate ifs, not else-ifs. An ItemsSource change assigns
        /// FastItemsSource, which re-enters this method through the property callback with
        /// FastItemsSourcePropertyName; that nested call swaps subscriptions and runs PrepareData.
        /// A null ItemsSource still produces a FastItemsSource wrapping null.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            if (propertyName == ItemsSourcePropertyName)
            {
                this.FastItemsSource = new FastItemsSource()
                {
                    ItemsSource = (IEnumerable)newValue
                };
            }
            if (propertyName == FastItemsSourcePropertyName)
            {
                // The old wrapper is unsubscribed first so it can no longer trigger PrepareData
                // for data the series no longer shows.
                if (oldValue is FastItemsSource)
                {
                    (oldValue as FastItemsSource).Event -= FastItemsSource_Event;
                    _fastItemsSourceAttached = false;
                }
                // The new wrapper is subscribed at once, before Loaded, which is why the first
                // Loaded usually finds the flag already set.
                if (newValue is FastItemsSource)
                {
                    (newValue as FastItemsSource).Event += FastItemsSource_Event;
                    _fastItemsSourceAttached = true;
                }
                // Runs after the subscription swap, so data is prepared from the new source.
                this.PrepareData();
            }
            if (propertyName == SelectedStylePropertyName)
            {
                // Raises the resolved-style notification; the return then ends handling for this
                // name.
                this.SelectedStyleResolved = (Style)newValue;
                return;
            }
            // These two changes need new data preparation; other properties only raise
            // notifications in this class.
            if (propertyName == ValueMemberPathPropertyName ||
                propertyName == LegendPropertyName)
            {
                this.PrepareData();
            }
        }
        /// <summary>
        /// Children of the previous RootCanvas are cleared before the reference is replaced, so
        /// visuals from the old template are removed from it. The new canvas is looked up by name
        /// and is null if the template has no such part; the view is told afterwards so it can use
        /// the canvas.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (this.RootCanvas != null)
            {
                this.RootCanvas.Children.Clear();
            }
            this.RootCanvas = this.GetTemplateChild(RootCanvasName) as Canvas;
            this.View.OnTemplateProvided();

        }
        /// <summary>
        /// Assigned only in OnApplyTemplate, so it is null until a template has been applied.
        /// </summary>
        [SuppressWidgetMember()]
        public Canvas RootCanvas { get; private set; }

        /// <summary>
        /// Legend owner for this series is the owning chart, which is null until it is assigned.
        /// </summary>
        ILegendOwner ILegendSeries.Container
        {
            get { return this.Chart; }
        }

        /// <summary>
        /// Fixed legend facts for a ring: not stacked, not vertical, usable in a legend, no markers
        /// and no sub-items.
        /// </summary>
        bool ILegendSeries.IsStacked
        {
            get { return false; }
        }

        bool ILegendSeries.IsVertical
        {
            get { return false; }
        }

        bool ILegendSeries.IsUsableInLegend
        {
            get { return true; }
        }

        bool ILegendSeries.HasMarkers
        {
            get
            {
                return false;
            }
        }

        bool ILegendSeries.HasSubItems
        {
            get { return false; }
        }


        /// <summary>
        /// The action, position, count and property name are ignored; any data change triggers a
        /// full PrepareData.
        /// </summary>
        protected virtual void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            this.PrepareData();
        }
        #endregion Overrides

        #region Methods
        /// <summary>
        /// Derived classes supply the ring layout, data preparation, brush preparation and
        /// rendering; this class only calls PrepareData itself.
        /// </summary>
        protected internal abstract RingCollection AnalyzeRings();

        protected internal abstract void PrepareData();

        protected internal abstract void PrepareBrushes();

        protected internal abstract void RenderSeries();

        protected internal abstract void RenderLegendItems();

        /// <summary>
        /// Factory called from the constructor; an override can return a specialised view, and it
        /// runs before the derived constructor's body.
        /// </summary>
        internal virtual RingSeriesBaseView CreateView()
        {
            return new RingSeriesBaseView(this);
        }

        /// <summary>
        /// Hook called from the constructor right after CreateView and before View.OnInit; empty
        /// here.
        /// </summary>
        internal virtual void OnViewCreated(RingSeriesBaseView view)
        {

        }

        /// <summary>
        /// Null-guarded, so it is harmless if no view is set.
        /// </summary>
        internal void ClearView()
        {
            if (View != null)
            {
                View.ClearView();
            }
        }

        /// <summary>
        /// Returns -1, reporting no resolved legend index for this series.
        /// </summary>
        int ILegendSeries.ResolveLegendIndex()
        {
            return -1;
        }

        /// <summary>
        /// No-op, in line with HasSubItems being false.
        /// </summary>
        void ILegendSeries.ForSubItems(Action<object> action)
        {

        }
        /// <summary>
        /// The resource provider is created on first use and the same instance is returned
        /// afterwards.
        /// </summary>
        internal Infragistics.SRProvider SR
        {
            get
            {
                if (_sr == null)
                {
                    _sr = new Infragistics.SRProvider();
                }
                return _sr;
            }
        }
        /// <summary>
        /// An explicit OthersCategoryText wins whenever it is not null, even when it is empty. Only
        /// when it is null does the resource text apply, and "Others" replaces that text when it is
        /// null or whitespace. Since the property's default is the resource string, the fallback is
        /// reached only after the property is set to null.
        /// </summary>
        internal string ResolveOthersCategoryText()
        {
            string result = this.SR.PieChart_Others;
            if (string.IsNullOrWhiteSpace(result))
            {
                result = "Others";
            }
            if (this.OthersCategoryText != null)
            {
                return this.OthersCategoryText;
            }
            return result;
        }
        #endregion Methods
    }
}
