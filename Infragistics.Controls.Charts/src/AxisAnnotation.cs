using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an annotation on an <see cref="Axis"/>.  The Axis label and tickmarks will become
	/// slightly attenuated at the position along the <see cref="Axis"/> where the specified
	/// <see cref="Value"/> is charted, and a marker (optionally) will appear at that location.
	/// </summary>
	/// <remarks>
	/// The <see cref="Text"/> of the Axis label can be supplied explicitly, or data binding can be
	/// used via the <see cref="Value"/> property and the <see cref="LabelFormat"/> or one of the
	/// <see cref="FormatLabel"/> event handlers.
	/// </remarks>
    [Widget]
    [WidgetModule("Chart")]
    [WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
    [WidgetTypeName("IgBlazorChartModule", "Blazor")]
    [WidgetTypeName("igCoreChart", "ReactJS")]
    [WidgetTypeName("IgChart", "WPF")]
    [WidgetTypeName("XamChart", "WebComponents")]
    [WidgetTypeName("igCoreChart", "Angular")]
    [DontObfuscate]
	public class AxisAnnotation : Freezable, INotifyPropertyChanged, IAxisAnnotation
	{
		#region Events

		/// <summary>
		/// Occurs when the value of a property of this <see cref="AxisAnnotation"/> instance changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged; 

		#endregion

		#region Overrides

		#region CreateInstanceCore

		/// <summary>
		/// Creates a new <see cref="AxisAnnotation"/> instance.
		/// </summary>
		/// <returns>A newly created <see cref="AxisAnnotation"/> instance.</returns>
		protected override Freezable CreateInstanceCore()
		{
			return new AxisAnnotation();
		}

		#endregion

		#endregion

		#region Public

		#region Properties

		#region ShouldResetExtent
		/// <summary>
		/// Flag to know when to reset the annotation extent
		/// </summary>
        protected bool ShouldResetExtent { get; set; }
        /// <summary>
        /// Makes next check reasonable for extent reset
        /// </summary>
        public void ResetCachedExtent()
        {
            this.ShouldResetExtent = true;
        }

        /// <summary>
        /// Exectues when should reset extent
        /// </summary>
        void IAxisAnnotation.CheckForExtentReset(System.Action act)
        {
            if (this.ShouldResetExtent)
            {
                this.ShouldResetExtent = false;
                act();
            }
        }
		#endregion // ShouldResetExtent

        #region Value 

        /// <summary>
		/// Gets or sets the X or Y value of the annotation (depending on the current <see cref="Axis.Orientation"/>).
		/// </summary>
		/// <remarks>
		/// Either <see cref="Text"/> or <see cref="Value"/> can be specified.
		/// </remarks>
		public object Value
		{
			get
			{
				return (object)GetValue(ValueProperty);
			}
			set
			{
				SetValue(ValueProperty, value);
			}
		} 

		#endregion

		#region Text

		/// <summary>
		/// Gets or sets the text of the annotation.
		/// </summary>
		/// <remarks>
		/// Either <see cref="Text"/> or <see cref="Value"/> can be specified.
		/// </remarks>
		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		} 

		#endregion

        #region BackgroundCornerRadius

        /// <summary>
        /// Gets or sets the <see cref="Double"/> value representing the corner radius for the background of the AxisAnnotation.
        /// </summary>
        /// <remarks>
        /// This property specifies the corner radius in double units. 
        /// </remarks>        
        [Widget]
        [WidgetModule("Chart")]
        [WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
        [WidgetTypeName("IgBlazorChartModule", "Blazor")]
        [WidgetTypeName("igCoreChart", "ReactJS")]
        [WidgetTypeName("IgChart", "WPF")]
        [WidgetTypeName("XamChart", "WebComponents")]
        [WidgetTypeName("igCoreChart", "Angular")]
        [WidgetDefault(double.NaN)]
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

        #region PropertyChanged

        private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			PropertyUpdatedOverride(propertyName, oldValue, newValue);

			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			this.CheckDirty = true;

			if (propertyName == AxisAnnotation.LabelFormatPropertyName || propertyName == AxisAnnotation.LabelFormatSpecifiersPropertyName)
			{
				if (this.LabelFormat != null)
				{				
					this.BindingFormatter = new Infragistics.Controls.BindingFormatter();
					this.BindingFormatter.FormatString = this.LabelFormat;
					this.BindingFormatter.FormatSpecifiers = this.LabelFormatSpecifiers;
				} 
				else
				{
					this.BindingFormatter = null;                
				}
			}
		}
		#endregion // PropertyChanged

		#region ResolveLabelValue 

		/// <summary>
		/// Determines the label value that should be applied with this annotation.
		/// </summary>
		public string ResolveLabelValue()
		{
			if (this.Text != null)
			{
				return this.Text;
			}

			if (this.FormatLabel != null)
			{
				return this.FormatLabel(this, this.Value);
			}

			if (this.BindingFormatter != null)
			{
				return this.BindingFormatter.Format(this.Value);
			}

			if (this.Value == null)
			{
				return null;
			}

			return this.Value.ToString();
		} 
		#endregion

		#region LabelFormat 

		/// <summary>
		/// Gets or sets the standard .NET format string 
		/// (<see href="http://msdn.microsoft.com/en-us/library/fbxft59x.aspx">numeric</see> or
		/// <see href="http://msdn.microsoft.com/en-us/library/bb379654.aspx">date</see>)
		/// to apply to the <see cref="Value"/>.
		/// </summary>
		/// <remarks>
		/// If a conditional formatting statement is dynamically inserted, the <see cref="LabelFormatSpecifiers"/>
		/// should be set to a valid array of values to replace the parameters of the format string with.
		/// </remarks>
		[Widget]
		[WidgetModule("Chart")]
		[WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
		[WidgetTypeName("IgBlazorChartModule", "Blazor")]
		[WidgetTypeName("igCoreChart", "ReactJS")]
		[WidgetTypeName("IgChart", "WPF")]
		[WidgetTypeName("XamChart", "WebComponents")]
        [WidgetTypeName("igCoreChart", "Angular")]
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
		#endregion // LabelFormat

		#region LabelFormatSpecifiers 

		[Widget]
		[WidgetModule("Chart")]
		[WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
		[WidgetTypeName("IgBlazorChartModule", "Blazor")]
		[WidgetTypeName("igCoreChart", "ReactJS")]
		[WidgetTypeName("IgChart", "WPF")]
		[WidgetTypeName("XamChart", "WebComponents")]
        [WidgetTypeName("igCoreChart", "Angular")]
        [WidgetDefaultString("null")]
		[JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
		[JsonAPITreatAsCollection("FormatSpecifier")]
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
		#endregion // LabelFormatSpecifiers 
		
		#region FormatLabel event

		/// <summary>
		/// Fires when it is time to apply a label to this <see cref="AxisAnnotation"/>.
		/// </summary>
		/// <remarks>
		/// For custom label formatting, the <see cref="FormatLabel"/> event can be handled.
		/// If <see cref="Text"/> is specified, it takes precedence over <see cref="FormatLabel"/>.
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

		internal bool CheckDirty
		{
			get;
			set;
		}

		#endregion // CheckDirty

		#region BindingFormatter

		internal BindingFormatter BindingFormatter
		{
			get;
			private set;
		}

		#endregion // BindingFormatter

        #region BackgroundPadding

        /// <summary>Gets or sets the padding around the background of the Annotation</summary>
        [Widget]
        [WidgetModule("Chart")]
        [WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
        [WidgetTypeName("IgBlazorChartModule", "Blazor")]
        [WidgetTypeName("igCoreChart", "ReactJS")]
        [WidgetTypeName("IgChart", "WPF")]
        [WidgetTypeName("XamChart", "WebComponents")]
        [WidgetTypeName("igCoreChart", "Angular")]
        [WidgetDefault("new Thickness(double.NaN, double.NaN, double.NaN, double.NaN)")]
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

        #endregion // Properties

        #endregion // Public

        #region Constructor

        /// <summary>
        /// Constructs a new <see cref="AxisAnnotation"/> instance.
        /// </summary>
        public AxisAnnotation()
		{
		}

		#endregion // Constructor

		#region Public

		#region Fields

		#region ValueProperty

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
			ValuePropertyName, typeof(object), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(ValuePropertyName, e.OldValue, e.NewValue);
				}));

		#endregion // ValueProperty

		#region TextProperty

		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
			TextPropertyName, typeof(string), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(TextPropertyName, e.OldValue, e.NewValue);
				}));

        #endregion // TextProperty

        #region BackgroundCornerRadiusProperty

        /// <summary>
        /// Identifies the <see cref="BackgroundCornerRadius"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundCornerRadiusProperty = DependencyProperty.Register(
            "BackgroundCornerRadius", typeof(double), typeof(AxisAnnotation),
            new PropertyMetadata(double.NaN,
                (sender, e) =>
                {
                    ((AxisAnnotation)sender).RaisePropertyChanged("BackgroundCornerRadius", e.OldValue, e.NewValue);
                }));

        #endregion // BackgroundCornerRadiusProperty

        #region LabelFormatProperty 

        /// <summary>
		/// Identifies the <see cref="LabelFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelFormatProperty = DependencyProperty.Register(
			LabelFormatPropertyName, typeof(string), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(LabelFormatPropertyName, e.OldValue, e.NewValue);
				})); 

		#endregion // LabelFormatProperty

		#region LabelFormatSpecifiersProperty 

		/// <summary>
		/// Identifies the <see cref="LabelFormatSpecifiers"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelFormatSpecifiersProperty = DependencyProperty.Register(
			LabelFormatSpecifiersPropertyName, typeof(object[]), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(LabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
				})); 

		#endregion // LabelFormatSpecifiersProperty
		 
		#region ForegroundProperty

		/// <summary>
		/// Identifies the <see cref="Foreground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register(
			ForegroundPropertyName, typeof(Brush), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(ForegroundPropertyName, e.OldValue, e.NewValue);
				}));

		#endregion // ForegroundProperty

		#region BackgroundProperty

		/// <summary>
		/// Identifies the <see cref="Background"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register(
			BackgroundPropertyName, typeof(Brush), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(BackgroundPropertyName, e.OldValue, e.NewValue);
				}));

		#endregion // BackgroundProperty

		#region OutlineProperty

		/// <summary>
		/// Identifies the <see cref="Outline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OutlineProperty = DependencyProperty.Register(
			OutlinePropertyName, typeof(Brush), typeof(AxisAnnotation),
			new PropertyMetadata(null,
				(sender, e) =>
				{
					((AxisAnnotation)sender).RaisePropertyChanged(OutlinePropertyName, e.OldValue, e.NewValue);
				}));

        #endregion // OutlineProperty

        #region StrokeThicknessProperty

        /// <summary>
        /// Identifies the <see cref="StrokeThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register(
            StrokeThicknessPropertyName, typeof(double), typeof(AxisAnnotation),
            new PropertyMetadata(0.0,
                (sender, e) =>
                {
                    ((AxisAnnotation)sender).RaisePropertyChanged(StrokeThicknessPropertyName, e.OldValue, e.NewValue);
                }));

        #endregion // StrokeThicknessProperty

        #region BackgroundPaddingProperty

        /// <summary>
        /// Identifies the <see cref="BackgroundPadding"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackgroundPaddingProperty = DependencyProperty.Register(
            BackgroundPaddingPropertyName, typeof(Thickness), typeof(AxisAnnotation),
            new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN),
                (sender, e) =>
                {
                    ((AxisAnnotation)sender).RaisePropertyChanged(BackgroundPaddingPropertyName, e.OldValue, e.NewValue);
                }));

        #endregion // BackgroundPaddingProperty


        #endregion // Fields

        #endregion // Public

        #region Internal 

        #region Constants

        internal const string ValuePropertyName = "Value";
		internal const string TextPropertyName = "Text";
		internal const string BackgroundCornerRadiusPropertyName = "BackgroundCornerRadius";
		internal const string LabelFormatPropertyName = "LabelFormat";
		internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";
		internal const string ForegroundPropertyName = "Foreground";
		internal const string BackgroundPropertyName = "Background";
		internal const string OutlinePropertyName = "Outline";
		internal const string StrokeThicknessPropertyName = "StrokeThickness";
        internal const string BackgroundPaddingPropertyName = "BackgroundPadding";

        #endregion // Constants 

        #endregion // Internal
    }
}
