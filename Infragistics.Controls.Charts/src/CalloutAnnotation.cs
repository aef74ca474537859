using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an arbitrary sticky rectangular container with content, that is 
    /// attached to a specific series on the chart by the target x and y values.
    /// </summary>
    [Widget]
    [WidgetModule("Chart")]
    [WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
    [WidgetTypeName("IgBlazorChartModule", "Blazor")]
    [WidgetTypeName("igCoreChart", "ReactJS")]
    [WidgetTypeName("IgChart", "WPF")]
    [WidgetTypeName("XamChart", "WebComponents")]
    [WidgetTypeName("igCoreChart", "Angular")]
    [DontObfuscate]
    public class CalloutAnnotation : Freezable, INotifyPropertyChanged
    {
        #region Constants

        internal const string XValuePropertyName = "XValue";
        internal const string YValuePropertyName = "YValue";
        internal const string TextPropertyName = "Text";
        internal const string KeyPropertyName = "Key";
        internal const string ContentPropertyName = "Content";
        internal const string SeriesPropertyName = "Series";
        internal const string ForegroundPropertyName = "Foreground";
        internal const string BackgroundPropertyName = "Background";
        internal const string OutlinePropertyName = "Outline";
        internal const string LeaderBrushPropertyName = "LeaderBrush";
        internal const string StrokeThicknessPropertyName = "StrokeThickness";
        internal const string BackgroundPaddingPropertyName = "BackgroundPadding";
        internal const string BackgroundCornerRadiusPropertyName = "BackgroundCornerRadius";

        #endregion // Constants

        #region Events

        /// <summary>
        /// Occurs when the value of a property of this <see cref="CalloutAnnotation"/> instance changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion // Events

        #region Properties

        #region Wrapper

        /// <summary>
        /// Gets or sets the wrapper for the callout annotation
        /// </summary>
        [Weak]
        internal CalloutAnnotationWrapper Wrapper { get; set; }

        #endregion // Wrapper

        #region CreateInstanceCore

        /// <summary>
        /// Creates a new <see cref="CalloutAnnotation"/> instance.
        /// </summary>
        /// <returns>A newly created <see cref="CalloutAnnotation"/> instance.</returns>
        protected override Freezable CreateInstanceCore()
        {
            return new CalloutAnnotation();
        } 

        #endregion // CreateInstanceCore

        #region XValue

        /// <summary>
        /// Gets or sets the determined x value of which location the annotation is attached to.
        /// </summary>
        public object XValue
        {
            get { return GetValue(XValueProperty); }
            set { SetValue(XValueProperty, value); }
        }
        #endregion // XValue

        #region YValue

        /// <summary>
        /// Gets or sets the determined y value of which location the annotation is attached to.
        /// </summary>
        public object YValue
        {
            get { return GetValue(YValueProperty); }
            set { SetValue(YValueProperty, value); }
        }
        #endregion // YValue

        #region Text
        /// <summary>
        /// Gets or sets the concatenated text string shown for the annotation in the x and y value with state being local.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        internal string UnformattedText { get; set; }

        #endregion // Text

        #region Key        

        /// <summary>
        /// Gets or sets the key associated with this annotation. 
        /// </summary>
        /// <remarks>
        /// This key will be used for locating the item in the series for determining the value.
        /// </remarks>
        public object Key
        {
            get { return (object)GetValue(KeyProperty); }
            set { SetValue(KeyProperty, value); }
        }
        #endregion // Key

        #region Content

        /// <summary>
        /// Gets or sets the content of the annotation.
        /// </summary>
        /// <remarks>
        /// This property is set to the data item of the FinalValueAnnotation. This object
        /// will be shown directly in the annotation data label when no Key and no Template is set. If
        /// this property is not assigned, then the data context will either be determined by the
        /// Key, or the Label of the annotation itself.
        /// </remarks>
        public object Content
        {
            get { return (object)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        #endregion // Content

        #region Series

        /// <summary>
        /// Gets or sets the attached series for the callout annotation.
        /// </summary>   
        public Series Series
        {
            get { return (Series)GetValue(SeriesProperty); }
            set { SetValue(SeriesProperty, value); }
        }

        #endregion // Series

        #region PropertyChanged

        private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);

            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case "XValue":
                    this.CachedXValue = newValue;
                    break;
                case "YValue":
                    this.CachedYValue = newValue;
                    break;
                case "Series":
                    this.CachedSeries = (Series)newValue;
                    break;
                case "Content":
                    this.CachedContent = (object)newValue;
                    break;
                case "Key":
                    this.CachedKey = (object)newValue;
                    break;
                case "Text":
                    this.CachedText = (string)newValue;
                    break;
                case "Foreground":
                    this.CachedForeground = (Brush)newValue;
                    break;
                case "LeaderBrush":
                    this.CachedLeaderBrush = (Brush)newValue;
                    break;
                case "Outline":
                    this.CachedOutline = (Brush)newValue;
                    break;
                case "Background":
                    this.CachedBackground = (Brush)newValue;
                    break;
                case "StrokeThickness":
                    this.CachedStrokeThickness = (double)newValue;
                    break;
                case "BackgroundPadding":
                    this.CachedBackgroundPadding = (Thickness)newValue;
                    break;
            }

            this.CheckDirty = true;
        }
        #endregion // PropertyChanged

        #region FormatLabel event
        /// <summary>
        /// Fires when it is time to apply a label to this <see cref="CalloutAnnotation"/>.
        /// </summary>
        /// <remarks>
        /// For custom label formatting, the <see cref="FormatLabel"/> event can be handled.
        /// If <see cref="CalloutAnnotation.Text"/> is specified, it takes precedence over <see cref="FormatLabel"/>.
        /// </remarks>
        public event AxisFormatLabelEventHandler FormatLabel;
        #endregion // FormatLabel event

        #region Foreground

        /// <summary>
        /// Gets or sets the Foreground <see cref="System.Windows.Media.Brush"/> of a yet to
        /// be determined visual element.
        /// </summary>
        public Brush Foreground
        {
            get
            {
                return (Brush)GetValue(ForegroundProperty);
            }
            set
            {
                SetValue(ForegroundProperty, value);
            }
        }
        #endregion // Foreground

        #region Background

        /// <summary>
        /// Gets or sets the Background <see cref="System.Windows.Media.Brush"/> of a yet to be determined
        /// visual element.
        /// </summary>
        public Brush Background
        {
            get
            {
                return (Brush)GetValue(BackgroundProperty);
            }
            set
            {
                SetValue(BackgroundProperty, value);
            }
        }
        #endregion // Background

        #region Outline

        /// <summary>
        /// Gets or sets <see cref="System.Windows.Media.Brush"/> used to draw a stroke around a yet to
        /// be determined visual element.
        /// </summary>
        public Brush Outline
        {
            get
            {
                return (Brush)GetValue(OutlineProperty);
            }
            set
            {
                SetValue(OutlineProperty, value);
            }
        }
        #endregion // Outline

        #region LeaderBrush

        /// <summary>
        /// Gets or sets the <see cref="System.Windows.Media.Brush"/> of a yet to determined
        /// visual element.
        /// </summary>
        public Brush LeaderBrush
        {
            get
            {
                return (Brush)GetValue(LeaderBrushProperty);
            }
            set
            {
                SetValue(LeaderBrushProperty, value);
            }
        }
        #endregion // LeaderBrush

        #region SymbolOutline

        /// <summary>
        /// Gets or sets the stroke thickness used to draw a stroke around a yet to be determined visual element.
        /// </summary>
        public double StrokeThickness
        {
            get
            {
                return (double)GetValue(StrokeThicknessProperty);
            }
            set
            {
                SetValue(StrokeThicknessProperty, value);
            }
        }
        #endregion // SymbolOutline

        #region CheckDirty

        internal bool CheckDirty { get; set; }
        internal object CachedXValue = (object)0d;
        internal object CachedYValue = (object)0d;
        internal string CachedText;
        internal object CachedKey;
        internal object CachedContent;
        internal Series CachedSeries;
        internal Brush CachedForeground;
        internal Brush CachedBackground;
        internal Brush CachedOutline;
        internal Brush CachedLeaderBrush;
        internal double CachedStrokeThickness;
        internal Thickness CachedBackgroundPadding = new Thickness(double.NaN, double.NaN, double.NaN, double.NaN);

        #endregion // CheckDirty

        #region BackgroundPadding

        /// <summary>
        /// Gets or sets the padding around the background.
        /// </summary>
        public Thickness BackgroundPadding
        {
            get
            {
                return (Thickness)GetValue(BackgroundPaddingProperty);
            }
            set
            {
                SetValue(BackgroundPaddingProperty, value);
            }
        }
        #endregion // BackgroundPadding

        #region BackgroundCornerRadius

        /// <summary>
        /// Gets or sets the <see cref="Double"/> value representing the corner radius for the background of the AxisAnnotation.
        /// </summary>
        /// <remarks>
        /// This property specifies the corner radius in double units. 
        /// </remarks>
        public double BackgroundCornerRadius
        {
            get
            {
                return (double)GetValue(BackgroundCornerRadiusProperty);
            }
            set
            {
                SetValue(BackgroundCornerRadiusProperty, value);
            }
        }

        #endregion // BackgroundCornerRadius

        
        #endregion // Properties
        #region Constructor
        /// <summary>
        /// Constructs a new <see cref="CalloutAnnotation"/> instance.
        /// </summary>
        public CalloutAnnotation()
        {
        }

        #endregion // Constructor

        #region Fields

        #region XValueProperty

        /// <summary>
        /// Identifies the <see cref="XValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XValueProperty = DependencyProperty.Register(
            "XValue", typeof(object), typeof(CalloutAnnotation),
            new PropertyMetadata((object)0d,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("XValue", e.OldValue, e.NewValue);
                }));

        #endregion // XValueProperty

        #region YValueProperty

        /// <summary>
        /// Identifies the <see cref="YValue"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YValueProperty = DependencyProperty.Register(
            "YValue", typeof(object), typeof(CalloutAnnotation),
            new PropertyMetadata((object)0d,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("YValue", e.OldValue, e.NewValue);
                }));

        #endregion // YValueProperty

        #region TextProperty

        /// <summary>
        /// Identifies the <see cref="Text"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Text", e.OldValue, e.NewValue);
                }));

        #endregion // TextProperty

        #region KeyProperty

        /// <summary>
        /// Identifies the <see cref="Key"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty KeyProperty = DependencyProperty.Register(
            "Key", typeof(object), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Key", e.OldValue, e.NewValue);
                }));
        #endregion // Key property

        #region ContentProperty

        /// <summary>
        /// Identifies the <see cref="Content"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
            "Content", typeof(object), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Content", e.OldValue, e.NewValue);
                }));
        #endregion // Content property

        #region SeriesProperty

        /// <summary>
        /// Identifies the <see cref="Series"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register(
            "Series", typeof(Series), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Series", e.OldValue, e.NewValue);
                }));
        #endregion // Series property

        #region ForegroundProperty

        /// <summary>
        /// Identifies the <see cref="Foreground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(
            "Foreground", typeof(Brush), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Foreground", e.OldValue, e.NewValue);
                }));

        #endregion // ForegroundProperty

        #region BackgroundProperty

        /// <summary>
        /// Identifies the <see cref="Background"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(
            "Background", typeof(Brush), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Background", e.OldValue, e.NewValue);
                }));

        #endregion // BackgroundProperty

        #region OutlineProperty

        /// <summary>
        /// Identifies the <see cref="Outline"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OutlineProperty = DependencyProperty.Register(
            "Outline", typeof(Brush), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("Outline", e.OldValue, e.NewValue);
                }));

        #endregion // OutlineProperty

        #region LeaderBrushProperty

        /// <summary>
        /// Identifies the <see cref="LeaderBrush"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LeaderBrushProperty = DependencyProperty.Register(
            "LeaderBrush", typeof(Brush), typeof(CalloutAnnotation),
            new PropertyMetadata(null,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("LeaderBrush", e.OldValue, e.NewValue);
                }));

        #endregion // LeaderBrushProperty

        #region StrokeThicknessProperty

        /// <summary>
        /// Identifies the <see cref="StrokeThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register(
            "StrokeThickness", typeof(double), typeof(CalloutAnnotation),
            new PropertyMetadata(0.0,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("StrokeThickness", e.OldValue, e.NewValue);
                }));

        #endregion // StrokeThicknessProperty

        #region BackgroundPaddingProperty

        /// <summary>
        /// Identifies the <see cref="BackgroundPadding"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingProperty = DependencyProperty.Register(
            "BackgroundPadding", typeof(Thickness), typeof(CalloutAnnotation),
            new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN),
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundPadding", e.OldValue, e.NewValue);
                }));

        #endregion // BackgroundPaddingProperty

        #region BackgroundCornerRadiusProperty

        /// <summary>
        /// Identifies the <see cref="BackgroundCornerRadius"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundCornerRadiusProperty = DependencyProperty.Register(
            "BackgroundCornerRadius", typeof(double), typeof(CalloutAnnotation),
            new PropertyMetadata(double.NaN,
                (sender, e) =>
                {
                    ((CalloutAnnotation)sender).RaisePropertyChanged("BackgroundCornerRadius", e.OldValue, e.NewValue);
                }));

        #endregion // BackgroundCornerRadiusProperty


        #endregion // Fields

    }
}
