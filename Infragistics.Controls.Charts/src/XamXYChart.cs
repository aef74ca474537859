/*
 * Exposes the axis settings of an XY chart as dependency properties and keeps each one in step
 * with an inner XYChart object in both directions. Setting a property runs its change callback.
 * The callback hands three things to XamDomainChart.SetInnerProperty: the new value, a setter
 * lambda that writes that value onto Implementation, and the property's name. Going the other way,
 * OnImplementation_PropertyChanged receives a property name from the inner chart and copies the
 * matching value back, either with SetCurrentValue or, for the two Actual brushes, through their
 * read-only keys. It then calls the base handler and raises OnPropertyChanged for names this class
 * handles, while a null or empty name refreshes every property at once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Abstract XamXYChart chart object.
    /// </summary>
    public abstract class XamXYChart : XamDomainChart
	{
        #region ActualXAxisLabelForeground

        /// <summary>
        /// Registers ActualXAxisLabelForeground as read-only, so only code holding this key can
        /// write it; OnImplementation_PropertyChanged does that when the inner chart reports the
        /// brush. Both trailing arguments are null, so unlike the writable properties below there
        /// is no callback that would push a value into Implementation.
        /// </summary>
        private static readonly DependencyPropertyKey ActualXAxisLabelForegroundPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualXAxisLabelForeground", typeof(Brush), typeof(XamXYChart), null, null);

        /// <summary>
        /// Identifies the <see cref="ActualXAxisLabelForeground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualXAxisLabelForegroundProperty = ActualXAxisLabelForegroundPropertyKey.DependencyProperty;
		#endregion // ActualXAxisLabelForeground

        #region ActualYAxisLabelForeground

        /// <summary>
        /// Read-only twin of the X key above for the Y-axis label brush. Only
        /// OnImplementation_PropertyChanged writes through it, copying
        /// Implementation.ActualYAxisLabelForeground, and no callback sends a value back to the
        /// inner chart.
        /// </summary>
        private static readonly DependencyPropertyKey ActualYAxisLabelForegroundPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualYAxisLabelForeground", typeof(Brush), typeof(XamXYChart), null, null);

        /// <summary>
        /// Identifies the <see cref="ActualYAxisLabelForeground"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualYAxisLabelForegroundProperty = ActualYAxisLabelForegroundPropertyKey.DependencyProperty;
		#endregion // ActualYAxisLabelForeground

		#region XAxisExtent

		/// <summary>
		/// Identifies the <see cref="XAxisExtent"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisExtentProperty = DependencyPropertyUtilities.Register("XAxisExtent", typeof(double), typeof(XamXYChart),
				50d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // d is the object whose XAxisExtent changed. Since the property is registered
                    // on XamXYChart it is a XamXYChart or a subclass; the as-cast would yield null
                    // rather than throw for anything else.
                    XamXYChart target = d as XamXYChart;
                    // The setter lambda unboxes v as a double and writes it through its own c
                    // argument, not through target. For example, XAxisExtent = 80 arrives here as
                    // a boxed 80, and running the lambda assigns Implementation.XAxisExtent = 80.
                    // The literal "XAxisExtent" also appears as a case label in
                    // OnImplementation_PropertyChanged.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisExtent = (Double)v;
                        },
                        "XAxisExtent");
				}
				));

		/// <summary>
		/// Gets or sets the extent of the X-axis area.
		/// </summary>
		public double XAxisExtent
		{
			// Unboxes the stored double; with no value set it returns the registered default of
			// 50, the same default YAxisExtent has.
			get { return (double)GetValue(XAxisExtentProperty); }
			// Goes through SetValue so that the change callback runs whenever the effective value
			// changes, which is the only path in this class by which a new extent reaches
			// Implementation.
			set { SetValue(XAxisExtentProperty, value); }
		}
		#endregion // XAxisExtent
		
		#region XAxisInverted

		/// <summary>
		/// Identifies the <see cref="XAxisInverted"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisInvertedProperty = DependencyPropertyUtilities.Register("XAxisInverted", typeof(bool), typeof(XamXYChart),
				false, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // Same cast pattern as every other callback here: the changed object is
                    // recovered as a XamXYChart before anything is handed on.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Boolean, which matches the typeof(bool)
                    // registration, and stores the flag on Implementation.XAxisInverted.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisInverted = (Boolean)v;
                        },
                        "XAxisInverted");
				}
				));

		/// <summary>
		/// Gets or sets whether the direction of the X-axis is inverted.
		/// </summary>
		public bool XAxisInverted
		{
			// Returns false until something sets the property, because the registered default is
			// false.
			get { return (bool)GetValue(XAxisInvertedProperty); }
			set { SetValue(XAxisInvertedProperty, value); }
		}
		#endregion // XAxisInverted
		
		#region XAxisLabel

		/// <summary>
		/// Identifies the <see cref="XAxisLabel"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelProperty = DependencyPropertyUtilities.Register("XAxisLabel", typeof(object), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart before anything is handed
                    // on.
                    XamXYChart target = d as XamXYChart;
                    // Unlike the typed properties, the setter assigns v with no cast at all. Any
                    // object, null included, reaches Implementation.XAxisLabel unchanged.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabel = v;
                        },
                        "XAxisLabel");
				}
				));

		/// <summary>
		/// Gets or sets the label of the X-axis.
		/// </summary>
		public object XAxisLabel
		{
			// No cast is needed because the property type is object; the value is null when unset.
			get { return GetValue(XAxisLabelProperty); }
			set { SetValue(XAxisLabelProperty, value); }
		}
		#endregion // XAxisLabel
		
		#region XAxisLabelAngle

		/// <summary>
		/// Identifies the <see cref="XAxisLabelAngle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelAngleProperty = DependencyPropertyUtilities.Register("XAxisLabelAngle", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double. For example, XAxisLabelAngle = 45 carries a
                    // boxed 45 into Implementation.XAxisLabelAngle.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelAngle = (Double)v;
                        },
                        "XAxisLabelAngle");
				}
				));

		/// <summary>
		/// Gets or sets the angle of the X-axis labels.
		/// </summary>
		public double XAxisLabelAngle
		{
			// Defaults to 0d. This class applies no range check or coercion, so values such as 360
			// or -45 are forwarded as given.
			get { return (double)GetValue(XAxisLabelAngleProperty); }
			set { SetValue(XAxisLabelAngleProperty, value); }
		}
		#endregion // XAxisLabelAngle
		
		#region XAxisLabelFontFamily

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFontFamily"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontFamilyProperty = DependencyPropertyUtilities.Register("XAxisLabelFontFamily", typeof(FontFamily), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart; the lambda below uses its
                    // own parameter rather than this local.
                    XamXYChart target = d as XamXYChart;
                    // FontFamily is a reference type, so the cast in the setter accepts null. The
                    // default null therefore reaches Implementation.XAxisLabelFontFamily without
                    // an exception.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFontFamily = (FontFamily)v;
                        },
                        "XAxisLabelFontFamily");
				}
				));

		/// <summary>
		/// Gets or sets the font family of the X-axis labels.
		/// </summary>
		public FontFamily XAxisLabelFontFamily
		{
			// Returns null when nothing is set, since null is the registered default.
			get { return (FontFamily)GetValue(XAxisLabelFontFamilyProperty); }
			set { SetValue(XAxisLabelFontFamilyProperty, value); }
		}
		#endregion // XAxisLabelFontFamily
		
		#region XAxisLabelFontSize

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFontSize"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontSizeProperty = DependencyPropertyUtilities.Register("XAxisLabelFontSize", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double and writes it to
                    // Implementation.XAxisLabelFontSize.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFontSize = (Double)v;
                        },
                        "XAxisLabelFontSize");
				}
				));

		/// <summary>
		/// Gets or sets the font size of the X-axis labels.
		/// </summary>
		public double XAxisLabelFontSize
		{
			// Defaults to 0d. This class does not replace 0 with another size; whatever is stored
			// is what gets forwarded.
			get { return (double)GetValue(XAxisLabelFontSizeProperty); }
			set { SetValue(XAxisLabelFontSizeProperty, value); }
		}
		#endregion // XAxisLabelFontSize
		
		#region XAxisLabelFontStretch

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFontStretch"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontStretchProperty = DependencyPropertyUtilities.Register("XAxisLabelFontStretch", typeof(FontStretch), typeof(XamXYChart),
				new FontStretch(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // FontStretch is a struct, so the cast here is an unbox and v must hold a
                    // boxed FontStretch, as the struct-typed registration requires.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFontStretch = (FontStretch)v;
                        },
                        "XAxisLabelFontStretch");
				}
				));

		/// <summary>
		/// Gets or sets the font stretch of the X-axis labels.
		/// </summary>
		public FontStretch XAxisLabelFontStretch
		{
			// The registered default is the parameterless FontStretch value; a style or local
			// value can replace it.
			get { return (FontStretch)GetValue(XAxisLabelFontStretchProperty); }
			set { SetValue(XAxisLabelFontStretchProperty, value); }
		}
		#endregion // XAxisLabelFontStretch
		
		#region XAxisLabelFontStyle

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFontStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontStyleProperty = DependencyPropertyUtilities.Register("XAxisLabelFontStyle", typeof(FontStyle), typeof(XamXYChart),
				new FontStyle(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStyle struct and writes it to
                    // Implementation.XAxisLabelFontStyle.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFontStyle = (FontStyle)v;
                        },
                        "XAxisLabelFontStyle");
				}
				));

		/// <summary>
		/// Gets or sets the font style of the X-axis labels.
		/// </summary>
		public FontStyle XAxisLabelFontStyle
		{
			// Unsets to the parameterless FontStyle value given at registration.
			get { return (FontStyle)GetValue(XAxisLabelFontStyleProperty); }
			set { SetValue(XAxisLabelFontStyleProperty, value); }
		}
		#endregion // XAxisLabelFontStyle
		
		#region XAxisLabelFontWeight

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFontWeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFontWeightProperty = DependencyPropertyUtilities.Register("XAxisLabelFontWeight", typeof(FontWeight), typeof(XamXYChart),
				new FontWeight(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontWeight struct and writes it to the inner
                    // chart's label weight.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFontWeight = (FontWeight)v;
                        },
                        "XAxisLabelFontWeight");
				}
				));

		/// <summary>
		/// Gets or sets the font weight of the X-axis labels.
		/// </summary>
		public FontWeight XAxisLabelFontWeight
		{
			// Returns the parameterless FontWeight value until the property is set.
			get { return (FontWeight)GetValue(XAxisLabelFontWeightProperty); }
			set { SetValue(XAxisLabelFontWeightProperty, value); }
		}
		#endregion // XAxisLabelFontWeight
		
		#region XAxisLabelForeground

		/// <summary>
		/// Identifies the <see cref="XAxisLabelForeground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelForegroundProperty = DependencyPropertyUtilities.Register("XAxisLabelForeground", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // This callback only sends the requested brush into the inner chart. The brush
                    // the chart actually uses comes back separately as ActualXAxisLabelForeground,
                    // which OnImplementation_PropertyChanged stores through its read-only key.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelForeground = (Brush)v;
                        },
                        "XAxisLabelForeground");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the X-axis labels.
		/// </summary>
		public Brush XAxisLabelForeground
		{
			// Null by default. It returns the value set here or copied back from the inner chart,
			// not the computed brush; ActualXAxisLabelForeground holds that.
			get { return (Brush)GetValue(XAxisLabelForegroundProperty); }
			set { SetValue(XAxisLabelForegroundProperty, value); }
		}
		#endregion // XAxisLabelForeground
		
		#region XAxisLabelFormat

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFormatProperty = DependencyPropertyUtilities.Register("XAxisLabelFormat", typeof(string), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to String, so the default null passes through as null.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFormat = (String)v;
                        },
                        "XAxisLabelFormat");
				}
				));

		/// <summary>
		/// Gets or sets the format string of the X-axis labels.
		/// </summary>
		public string XAxisLabelFormat
		{
			// Returns the stored format string, or null when none has been set.
			get { return (string)GetValue(XAxisLabelFormatProperty); }
			set { SetValue(XAxisLabelFormatProperty, value); }
		}
		#endregion // XAxisLabelFormat
		
		#region XAxisLabelFormatSpecifiers

		/// <summary>
		/// Identifies the <see cref="XAxisLabelFormatSpecifiers"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelFormatSpecifiersProperty = DependencyPropertyUtilities.Register("XAxisLabelFormatSpecifiers", typeof(object[]), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The cast to Object[] hands the same array reference to the inner chart
                    // without copying it. Editing the array's elements later does not change this
                    // property's value, so that edit does not come through this callback.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelFormatSpecifiers = (Object[])v;
                        },
                        "XAxisLabelFormatSpecifiers");
				}
				));

		/// <summary>
		/// Gets or sets the format specifiers used with the X-axis label format.
		/// </summary>
		[JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] XAxisLabelFormatSpecifiers
		{
			// Returns the stored array reference, null by default; callers receive the array
			// itself, not a copy.
			get { return (object[])GetValue(XAxisLabelFormatSpecifiersProperty); }
			set { SetValue(XAxisLabelFormatSpecifiersProperty, value); }
		}
		#endregion // XAxisLabelFormatSpecifiers
		
		#region XAxisLabelHorizontalAlignment

		/// <summary>
		/// Identifies the <see cref="XAxisLabelHorizontalAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelHorizontalAlignmentProperty = DependencyPropertyUtilities.Register("XAxisLabelHorizontalAlignment", typeof(HorizontalAlignment), typeof(XamXYChart),
				HorizontalAlignment.Center, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as HorizontalAlignment for
                    // Implementation.XAxisLabelHorizontalAlignment.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelHorizontalAlignment = (HorizontalAlignment)v;
                        },
                        "XAxisLabelHorizontalAlignment");
				}
				));

		/// <summary>
		/// Gets or sets the horizontal alignment of the X-axis labels.
		/// </summary>
		public HorizontalAlignment XAxisLabelHorizontalAlignment
		{
			// Defaults to Center, whereas YAxisLabelHorizontalAlignment defaults to Right.
			get { return (HorizontalAlignment)GetValue(XAxisLabelHorizontalAlignmentProperty); }
			set { SetValue(XAxisLabelHorizontalAlignmentProperty, value); }
		}
		#endregion // XAxisLabelHorizontalAlignment
		
		#region XAxisLabelLocation

		/// <summary>
		/// Identifies the <see cref="XAxisLabelLocation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelLocationProperty = DependencyPropertyUtilities.Register("XAxisLabelLocation", typeof(XAxisLabelLocation), typeof(XamXYChart),
				Infragistics.Controls.Charts.XAxisLabelLocation.Auto, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The cast names the enum type XAxisLabelLocation, which shares its name with
                    // this property. The registration default is written with the full namespace,
                    // which makes it refer to the enum rather than the property.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelLocation = (XAxisLabelLocation)v;
                        },
                        "XAxisLabelLocation");
				}
				));

		/// <summary>
		/// Gets or sets the location of the X-axis labels.
		/// </summary>
		public XAxisLabelLocation XAxisLabelLocation
		{
			// Returns Auto until set, as given at registration.
			get { return (XAxisLabelLocation)GetValue(XAxisLabelLocationProperty); }
			set { SetValue(XAxisLabelLocationProperty, value); }
		}
		#endregion // XAxisLabelLocation
		
		#region XAxisLabelMargin

		/// <summary>
		/// Identifies the <see cref="XAxisLabelMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelMarginProperty = DependencyPropertyUtilities.Register("XAxisLabelMargin", typeof(Thickness), typeof(XamXYChart),
				new Thickness(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the Thickness struct and writes it to
                    // Implementation.XAxisLabelMargin.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelMargin = (Thickness)v;
                        },
                        "XAxisLabelMargin");
				}
				));

		/// <summary>
		/// Gets or sets the margin of the X-axis labels.
		/// </summary>
		public Thickness XAxisLabelMargin
		{
			// The default new Thickness() has all four sides at 0.
			get { return (Thickness)GetValue(XAxisLabelMarginProperty); }
			set { SetValue(XAxisLabelMarginProperty, value); }
		}
		#endregion // XAxisLabelMargin
		
		#region XAxisLabelOpacity

		/// <summary>
		/// Identifies the <see cref="XAxisLabelOpacity"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelOpacityProperty = DependencyPropertyUtilities.Register("XAxisLabelOpacity", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double. No clamping happens here, so a value of 1.5
                    // or -1 would be forwarded as given.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelOpacity = (Double)v;
                        },
                        "XAxisLabelOpacity");
				}
				));

		/// <summary>
		/// Gets or sets the opacity of the X-axis labels.
		/// </summary>
		public double XAxisLabelOpacity
		{
			// Defaults to 1d.
			get { return (double)GetValue(XAxisLabelOpacityProperty); }
			set { SetValue(XAxisLabelOpacityProperty, value); }
		}
		#endregion // XAxisLabelOpacity
		
		#region XAxisLabelPadding

		/// <summary>
		/// Identifies the <see cref="XAxisLabelPadding"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelPaddingProperty = DependencyPropertyUtilities.Register("XAxisLabelPadding", typeof(Thickness), typeof(XamXYChart),
				new Thickness(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // Same Thickness unbox as the margin callback, written to
                    // Implementation.XAxisLabelPadding instead.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelPadding = (Thickness)v;
                        },
                        "XAxisLabelPadding");
				}
				));

		/// <summary>
		/// Gets or sets the padding of the X-axis labels.
		/// </summary>
		public Thickness XAxisLabelPadding
		{
			// Defaults to a Thickness with every side 0.
			get { return (Thickness)GetValue(XAxisLabelPaddingProperty); }
			set { SetValue(XAxisLabelPaddingProperty, value); }
		}
		#endregion // XAxisLabelPadding
		
		#region XAxisLabelTextDecorations

		/// <summary>
		/// Identifies the <see cref="XAxisLabelTextDecorations"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelTextDecorationsProperty = DependencyPropertyUtilities.Register("XAxisLabelTextDecorations", typeof(TextDecorationCollection), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The collection reference is passed on as is. Adding to or removing from the
                    // same collection later is not a change of this property, so that change does
                    // not come through here.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelTextDecorations = (TextDecorationCollection)v;
                        },
                        "XAxisLabelTextDecorations");
				}
				));

		/// <summary>
		/// Gets or sets the text decorations of the X-axis labels.
		/// </summary>
		public TextDecorationCollection XAxisLabelTextDecorations
		{
			// Returns the stored collection, null by default.
			get { return (TextDecorationCollection)GetValue(XAxisLabelTextDecorationsProperty); }
			set { SetValue(XAxisLabelTextDecorationsProperty, value); }
		}
		#endregion // XAxisLabelTextDecorations
		
		#region XAxisLabelTextWrapping

		/// <summary>
		/// Identifies the <see cref="XAxisLabelTextWrapping"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelTextWrappingProperty = DependencyPropertyUtilities.Register("XAxisLabelTextWrapping", typeof(TextWrapping), typeof(XamXYChart),
				TextWrapping.WrapWithOverflow, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as TextWrapping for
                    // Implementation.XAxisLabelTextWrapping.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelTextWrapping = (TextWrapping)v;
                        },
                        "XAxisLabelTextWrapping");
				}
				));

		/// <summary>
		/// Gets or sets the text wrapping of the X-axis labels.
		/// </summary>
		public TextWrapping XAxisLabelTextWrapping
		{
			// Defaults to TextWrapping.WrapWithOverflow, the same default as the Y-axis labels.
			get { return (TextWrapping)GetValue(XAxisLabelTextWrappingProperty); }
			set { SetValue(XAxisLabelTextWrappingProperty, value); }
		}
		#endregion // XAxisLabelTextWrapping
		
		#region XAxisLabelVerticalAlignment

		/// <summary>
		/// Identifies the <see cref="XAxisLabelVerticalAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelVerticalAlignmentProperty = DependencyPropertyUtilities.Register("XAxisLabelVerticalAlignment", typeof(VerticalAlignment), typeof(XamXYChart),
				VerticalAlignment.Top, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as VerticalAlignment for the inner chart's X-label
                    // alignment.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelVerticalAlignment = (VerticalAlignment)v;
                        },
                        "XAxisLabelVerticalAlignment");
				}
				));

		/// <summary>
		/// Gets or sets the vertical alignment of the X-axis labels.
		/// </summary>
		public VerticalAlignment XAxisLabelVerticalAlignment
		{
			// Defaults to Top, while YAxisLabelVerticalAlignment defaults to Center.
			get { return (VerticalAlignment)GetValue(XAxisLabelVerticalAlignmentProperty); }
			set { SetValue(XAxisLabelVerticalAlignmentProperty, value); }
		}
		#endregion // XAxisLabelVerticalAlignment
		
		#region XAxisLabelVisibility

		/// <summary>
		/// Identifies the <see cref="XAxisLabelVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisLabelVisibilityProperty = DependencyPropertyUtilities.Register("XAxisLabelVisibility", typeof(Visibility), typeof(XamXYChart),
				Visibility.Visible, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Visibility and writes it to
                    // Implementation.XAxisLabelVisibility.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisLabelVisibility = (Visibility)v;
                        },
                        "XAxisLabelVisibility");
				}
				));

		/// <summary>
		/// Gets or sets the visibility of the X-axis labels.
		/// </summary>
		public Visibility XAxisLabelVisibility
		{
			// Visible unless changed.
			get { return (Visibility)GetValue(XAxisLabelVisibilityProperty); }
			set { SetValue(XAxisLabelVisibilityProperty, value); }
		}
		#endregion // XAxisLabelVisibility
		
		#region XAxisMajorStroke

		/// <summary>
		/// Identifies the <see cref="XAxisMajorStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMajorStrokeProperty = DependencyPropertyUtilities.Register("XAxisMajorStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush; the default null is forwarded as null.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisMajorStroke = (Brush)v;
                        },
                        "XAxisMajorStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the major gridlines of the X-axis.
		/// </summary>
		public Brush XAxisMajorStroke
		{
			// Returns null until a brush is set or one is copied back by
			// OnImplementation_PropertyChanged.
			get { return (Brush)GetValue(XAxisMajorStrokeProperty); }
			set { SetValue(XAxisMajorStrokeProperty, value); }
		}
		#endregion // XAxisMajorStroke
		
		#region XAxisMajorStrokeThickness

		/// <summary>
		/// Identifies the <see cref="XAxisMajorStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMajorStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisMajorStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.XAxisMajorStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisMajorStrokeThickness = (Double)v;
                        },
                        "XAxisMajorStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the major gridlines of the X-axis.
		/// </summary>
		public double XAxisMajorStrokeThickness
		{
			// Defaults to 1d, like the other stroke and tick thicknesses in this class.
			get { return (double)GetValue(XAxisMajorStrokeThicknessProperty); }
			set { SetValue(XAxisMajorStrokeThicknessProperty, value); }
		}
		#endregion // XAxisMajorStrokeThickness
		
		#region XAxisMinorStroke

		/// <summary>
		/// Identifies the <see cref="XAxisMinorStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMinorStrokeProperty = DependencyPropertyUtilities.Register("XAxisMinorStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush and writes it to
                    // Implementation.XAxisMinorStroke.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisMinorStroke = (Brush)v;
                        },
                        "XAxisMinorStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the minor gridlines of the X-axis.
		/// </summary>
		public Brush XAxisMinorStroke
		{
			// Null by default.
			get { return (Brush)GetValue(XAxisMinorStrokeProperty); }
			set { SetValue(XAxisMinorStrokeProperty, value); }
		}
		#endregion // XAxisMinorStroke
		
		#region XAxisMinorStrokeThickness

		/// <summary>
		/// Identifies the <see cref="XAxisMinorStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMinorStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisMinorStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for the inner chart's minor-line thickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisMinorStrokeThickness = (Double)v;
                        },
                        "XAxisMinorStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the minor gridlines of the X-axis.
		/// </summary>
		public double XAxisMinorStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(XAxisMinorStrokeThicknessProperty); }
			set { SetValue(XAxisMinorStrokeThicknessProperty, value); }
		}
		#endregion // XAxisMinorStrokeThickness
		
		#region XAxisStrip

		/// <summary>
		/// Identifies the <see cref="XAxisStrip"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisStripProperty = DependencyPropertyUtilities.Register("XAxisStrip", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush and writes it to Implementation.XAxisStrip; null
                    // is allowed and is the default.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisStrip = (Brush)v;
                        },
                        "XAxisStrip");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the strips of the X-axis.
		/// </summary>
		public Brush XAxisStrip
		{
			// Returns the strip brush, null when unset.
			get { return (Brush)GetValue(XAxisStripProperty); }
			set { SetValue(XAxisStripProperty, value); }
		}
		#endregion // XAxisStrip
		
		#region XAxisStroke

		/// <summary>
		/// Identifies the <see cref="XAxisStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisStrokeProperty = DependencyPropertyUtilities.Register("XAxisStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for Implementation.XAxisStroke.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisStroke = (Brush)v;
                        },
                        "XAxisStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the X-axis line.
		/// </summary>
		public Brush XAxisStroke
		{
			// Null by default.
			get { return (Brush)GetValue(XAxisStrokeProperty); }
			set { SetValue(XAxisStrokeProperty, value); }
		}
		#endregion // XAxisStroke
		
		#region XAxisStrokeThickness

		/// <summary>
		/// Identifies the <see cref="XAxisStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.XAxisStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisStrokeThickness = (Double)v;
                        },
                        "XAxisStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the X-axis line.
		/// </summary>
		public double XAxisStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(XAxisStrokeThicknessProperty); }
			set { SetValue(XAxisStrokeThicknessProperty, value); }
		}
		#endregion // XAxisStrokeThickness
		
		#region XAxisTickLength

		/// <summary>
		/// Identifies the <see cref="XAxisTickLength"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTickLengthProperty = DependencyPropertyUtilities.Register("XAxisTickLength", typeof(double), typeof(XamXYChart),
				8d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double. For example, XAxisTickLength = 4 sends a
                    // boxed 4 into Implementation.XAxisTickLength.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTickLength = (Double)v;
                        },
                        "XAxisTickLength");
				}
				));

		/// <summary>
		/// Gets or sets the length of the X-axis tick marks.
		/// </summary>
		public double XAxisTickLength
		{
			// Defaults to 8d, which differs from YAxisTickLength, whose default is 0d.
			get { return (double)GetValue(XAxisTickLengthProperty); }
			set { SetValue(XAxisTickLengthProperty, value); }
		}
		#endregion // XAxisTickLength
		
		#region XAxisTickStroke

		/// <summary>
		/// Identifies the <see cref="XAxisTickStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTickStrokeProperty = DependencyPropertyUtilities.Register("XAxisTickStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for the inner chart's X tick stroke.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTickStroke = (Brush)v;
                        },
                        "XAxisTickStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the X-axis tick marks.
		/// </summary>
		public Brush XAxisTickStroke
		{
			// Null until set.
			get { return (Brush)GetValue(XAxisTickStrokeProperty); }
			set { SetValue(XAxisTickStrokeProperty, value); }
		}
		#endregion // XAxisTickStroke
		
		#region XAxisTickStrokeThickness

		/// <summary>
		/// Identifies the <see cref="XAxisTickStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTickStrokeThicknessProperty = DependencyPropertyUtilities.Register("XAxisTickStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.XAxisTickStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTickStrokeThickness = (Double)v;
                        },
                        "XAxisTickStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the X-axis tick marks.
		/// </summary>
		public double XAxisTickStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(XAxisTickStrokeThicknessProperty); }
			set { SetValue(XAxisTickStrokeThicknessProperty, value); }
		}
		#endregion // XAxisTickStrokeThickness
		
		#region XAxisTitle

		/// <summary>
		/// Identifies the <see cref="XAxisTitle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleProperty = DependencyPropertyUtilities.Register("XAxisTitle", typeof(string), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The title is typed string, so the setter casts v to String. This differs
                    // from XAxisLabel, which takes any object.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitle = (String)v;
                        },
                        "XAxisTitle");
				}
				));

		/// <summary>
		/// Gets or sets the title of the X-axis.
		/// </summary>
		public string XAxisTitle
		{
			// Returns null when no title has been set.
			get { return (string)GetValue(XAxisTitleProperty); }
			set { SetValue(XAxisTitleProperty, value); }
		}
		#endregion // XAxisTitle
		
		#region XAxisTitleAlignment

		/// <summary>
		/// Identifies the <see cref="XAxisTitleAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleAlignmentProperty = DependencyPropertyUtilities.Register("XAxisTitleAlignment", typeof(HorizontalAlignment), typeof(XamXYChart),
				HorizontalAlignment.Center, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as HorizontalAlignment. The Y-axis title uses
                    // VerticalAlignment instead, so the two title alignments are not the same
                    // type.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleAlignment = (HorizontalAlignment)v;
                        },
                        "XAxisTitleAlignment");
				}
				));

		/// <summary>
		/// Gets or sets the alignment of the X-axis title.
		/// </summary>
		public HorizontalAlignment XAxisTitleAlignment
		{
			// Defaults to HorizontalAlignment.Center.
			get { return (HorizontalAlignment)GetValue(XAxisTitleAlignmentProperty); }
			set { SetValue(XAxisTitleAlignmentProperty, value); }
		}
		#endregion // XAxisTitleAlignment
		
		#region XAxisTitleAngle

		/// <summary>
		/// Identifies the <see cref="XAxisTitleAngle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleAngleProperty = DependencyPropertyUtilities.Register("XAxisTitleAngle", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.XAxisTitleAngle.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleAngle = (Double)v;
                        },
                        "XAxisTitleAngle");
				}
				));

		/// <summary>
		/// Gets or sets the angle of the X-axis title.
		/// </summary>
		public double XAxisTitleAngle
		{
			// Defaults to 0d, while YAxisTitleAngle defaults to -90d.
			get { return (double)GetValue(XAxisTitleAngleProperty); }
			set { SetValue(XAxisTitleAngleProperty, value); }
		}
		#endregion // XAxisTitleAngle
		
		#region XAxisTitleFontFamily

		/// <summary>
		/// Identifies the <see cref="XAxisTitleFontFamily"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontFamilyProperty = DependencyPropertyUtilities.Register("XAxisTitleFontFamily", typeof(FontFamily), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to FontFamily; null passes through.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleFontFamily = (FontFamily)v;
                        },
                        "XAxisTitleFontFamily");
				}
				));

		/// <summary>
		/// Gets or sets the font family of the X-axis title.
		/// </summary>
		public FontFamily XAxisTitleFontFamily
		{
			// Null by default.
			get { return (FontFamily)GetValue(XAxisTitleFontFamilyProperty); }
			set { SetValue(XAxisTitleFontFamilyProperty, value); }
		}
		#endregion // XAxisTitleFontFamily
		
		#region XAxisTitleFontSize

		/// <summary>
		/// Identifies the <see cref="XAxisTitleFontSize"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontSizeProperty = DependencyPropertyUtilities.Register("XAxisTitleFontSize", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.XAxisTitleFontSize.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleFontSize = (Double)v;
                        },
                        "XAxisTitleFontSize");
				}
				));

		/// <summary>
		/// Gets or sets the font size of the X-axis title.
		/// </summary>
		public double XAxisTitleFontSize
		{
			// Defaults to 0d, forwarded unchanged like the label font size.
			get { return (double)GetValue(XAxisTitleFontSizeProperty); }
			set { SetValue(XAxisTitleFontSizeProperty, value); }
		}
		#endregion // XAxisTitleFontSize
		
		#region XAxisTitleFontStretch

		/// <summary>
		/// Identifies the <see cref="XAxisTitleFontStretch"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontStretchProperty = DependencyPropertyUtilities.Register("XAxisTitleFontStretch", typeof(FontStretch), typeof(XamXYChart),
				new FontStretch(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStretch struct for the X title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleFontStretch = (FontStretch)v;
                        },
                        "XAxisTitleFontStretch");
				}
				));

		/// <summary>
		/// Gets or sets the font stretch of the X-axis title.
		/// </summary>
		public FontStretch XAxisTitleFontStretch
		{
			// Defaults to the parameterless FontStretch value.
			get { return (FontStretch)GetValue(XAxisTitleFontStretchProperty); }
			set { SetValue(XAxisTitleFontStretchProperty, value); }
		}
		#endregion // XAxisTitleFontStretch
		
		#region XAxisTitleFontStyle

		/// <summary>
		/// Identifies the <see cref="XAxisTitleFontStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontStyleProperty = DependencyPropertyUtilities.Register("XAxisTitleFontStyle", typeof(FontStyle), typeof(XamXYChart),
				new FontStyle(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStyle struct for the X title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleFontStyle = (FontStyle)v;
                        },
                        "XAxisTitleFontStyle");
				}
				));

		/// <summary>
		/// Gets or sets the font style of the X-axis title.
		/// </summary>
		public FontStyle XAxisTitleFontStyle
		{
			// Defaults to the parameterless FontStyle value.
			get { return (FontStyle)GetValue(XAxisTitleFontStyleProperty); }
			set { SetValue(XAxisTitleFontStyleProperty, value); }
		}
		#endregion // XAxisTitleFontStyle
		
		#region XAxisTitleFontWeight

		/// <summary>
		/// Identifies the <see cref="XAxisTitleFontWeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleFontWeightProperty = DependencyPropertyUtilities.Register("XAxisTitleFontWeight", typeof(FontWeight), typeof(XamXYChart),
				new FontWeight(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontWeight struct for the X title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleFontWeight = (FontWeight)v;
                        },
                        "XAxisTitleFontWeight");
				}
				));

		/// <summary>
		/// Gets or sets the font weight of the X-axis title.
		/// </summary>
		public FontWeight XAxisTitleFontWeight
		{
			// Defaults to the parameterless FontWeight value.
			get { return (FontWeight)GetValue(XAxisTitleFontWeightProperty); }
			set { SetValue(XAxisTitleFontWeightProperty, value); }
		}
		#endregion // XAxisTitleFontWeight
		
		#region XAxisTitleForeground

		/// <summary>
		/// Identifies the <see cref="XAxisTitleForeground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleForegroundProperty = DependencyPropertyUtilities.Register("XAxisTitleForeground", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for Implementation.XAxisTitleForeground. No
                    // Actual counterpart exists for the title brush in this class.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleForeground = (Brush)v;
                        },
                        "XAxisTitleForeground");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the X-axis title.
		/// </summary>
		public Brush XAxisTitleForeground
		{
			// Null by default.
			get { return (Brush)GetValue(XAxisTitleForegroundProperty); }
			set { SetValue(XAxisTitleForegroundProperty, value); }
		}
		#endregion // XAxisTitleForeground
		
		#region XAxisTitleMargin

		/// <summary>
		/// Identifies the <see cref="XAxisTitleMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleMarginProperty = DependencyPropertyUtilities.Register("XAxisTitleMargin", typeof(Thickness), typeof(XamXYChart),
				new Thickness(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Thickness for the X title margin.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleMargin = (Thickness)v;
                        },
                        "XAxisTitleMargin");
				}
				));

		/// <summary>
		/// Gets or sets the margin of the X-axis title.
		/// </summary>
		public Thickness XAxisTitleMargin
		{
			// Defaults to a Thickness with all sides 0.
			get { return (Thickness)GetValue(XAxisTitleMarginProperty); }
			set { SetValue(XAxisTitleMarginProperty, value); }
		}
		#endregion // XAxisTitleMargin
		
		#region XAxisTitleOpacity

		/// <summary>
		/// Identifies the <see cref="XAxisTitleOpacity"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisTitleOpacityProperty = DependencyPropertyUtilities.Register("XAxisTitleOpacity", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double with no clamping and writes it to
                    // Implementation.XAxisTitleOpacity.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.XAxisTitleOpacity = (Double)v;
                        },
                        "XAxisTitleOpacity");
				}
				));

		/// <summary>
		/// Gets or sets the opacity of the X-axis title.
		/// </summary>
		public double XAxisTitleOpacity
		{
			// Defaults to 1d.
			get { return (double)GetValue(XAxisTitleOpacityProperty); }
			set { SetValue(XAxisTitleOpacityProperty, value); }
		}
		#endregion // XAxisTitleOpacity
		
		#region YAxisExtent

		/// <summary>
		/// Identifies the <see cref="YAxisExtent"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisExtentProperty = DependencyPropertyUtilities.Register("YAxisExtent", typeof(double), typeof(XamXYChart),
				50d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // Mirrors the XAxisExtent callback for the Y axis. YAxisExtent = 60 arrives as
                    // a boxed 60, and running the setter assigns Implementation.YAxisExtent = 60.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisExtent = (Double)v;
                        },
                        "YAxisExtent");
				}
				));

		/// <summary>
		/// Gets or sets the extent of the Y-axis area.
		/// </summary>
		public double YAxisExtent
		{
			// Defaults to 50d, the same as XAxisExtent.
			get { return (double)GetValue(YAxisExtentProperty); }
			// SetValue triggers the callback above only when the effective value changes, so
			// setting the current value again sends nothing to the inner chart.
			set { SetValue(YAxisExtentProperty, value); }
		}
		#endregion // YAxisExtent
		
		#region YAxisInverted

		/// <summary>
		/// Identifies the <see cref="YAxisInverted"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisInvertedProperty = DependencyPropertyUtilities.Register("YAxisInverted", typeof(bool), typeof(XamXYChart),
				false, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Boolean for Implementation.YAxisInverted.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisInverted = (Boolean)v;
                        },
                        "YAxisInverted");
				}
				));

		/// <summary>
		/// Gets or sets whether the direction of the Y-axis is inverted.
		/// </summary>
		public bool YAxisInverted
		{
			// False by default.
			get { return (bool)GetValue(YAxisInvertedProperty); }
			set { SetValue(YAxisInvertedProperty, value); }
		}
		#endregion // YAxisInverted
		
		#region YAxisLabel

		/// <summary>
		/// Identifies the <see cref="YAxisLabel"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelProperty = DependencyPropertyUtilities.Register("YAxisLabel", typeof(object), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // No cast here: v goes to Implementation.YAxisLabel as a plain object, null
                    // included.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabel = v;
                        },
                        "YAxisLabel");
				}
				));

		/// <summary>
		/// Gets or sets the label of the Y-axis.
		/// </summary>
		public object YAxisLabel
		{
			// Object-typed, so the value is returned without a cast; null when unset.
			get { return GetValue(YAxisLabelProperty); }
			set { SetValue(YAxisLabelProperty, value); }
		}
		#endregion // YAxisLabel
		
		#region YAxisLabelAngle

		/// <summary>
		/// Identifies the <see cref="YAxisLabelAngle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelAngleProperty = DependencyPropertyUtilities.Register("YAxisLabelAngle", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisLabelAngle.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelAngle = (Double)v;
                        },
                        "YAxisLabelAngle");
				}
				));

		/// <summary>
		/// Gets or sets the angle of the Y-axis labels.
		/// </summary>
		public double YAxisLabelAngle
		{
			// Defaults to 0d, with no range applied in this class.
			get { return (double)GetValue(YAxisLabelAngleProperty); }
			set { SetValue(YAxisLabelAngleProperty, value); }
		}
		#endregion // YAxisLabelAngle
		
		#region YAxisLabelFontFamily

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFontFamily"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontFamilyProperty = DependencyPropertyUtilities.Register("YAxisLabelFontFamily", typeof(FontFamily), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to FontFamily; the null default passes through.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFontFamily = (FontFamily)v;
                        },
                        "YAxisLabelFontFamily");
				}
				));

		/// <summary>
		/// Gets or sets the font family of the Y-axis labels.
		/// </summary>
		public FontFamily YAxisLabelFontFamily
		{
			// Null by default.
			get { return (FontFamily)GetValue(YAxisLabelFontFamilyProperty); }
			set { SetValue(YAxisLabelFontFamilyProperty, value); }
		}
		#endregion // YAxisLabelFontFamily
		
		#region YAxisLabelFontSize

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFontSize"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontSizeProperty = DependencyPropertyUtilities.Register("YAxisLabelFontSize", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for the Y label size.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFontSize = (Double)v;
                        },
                        "YAxisLabelFontSize");
				}
				));

		/// <summary>
		/// Gets or sets the font size of the Y-axis labels.
		/// </summary>
		public double YAxisLabelFontSize
		{
			// Defaults to 0d.
			get { return (double)GetValue(YAxisLabelFontSizeProperty); }
			set { SetValue(YAxisLabelFontSizeProperty, value); }
		}
		#endregion // YAxisLabelFontSize
		
		#region YAxisLabelFontStretch

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFontStretch"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontStretchProperty = DependencyPropertyUtilities.Register("YAxisLabelFontStretch", typeof(FontStretch), typeof(XamXYChart),
				new FontStretch(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStretch struct for the Y labels.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFontStretch = (FontStretch)v;
                        },
                        "YAxisLabelFontStretch");
				}
				));

		/// <summary>
		/// Gets or sets the font stretch of the Y-axis labels.
		/// </summary>
		public FontStretch YAxisLabelFontStretch
		{
			// Defaults to the parameterless FontStretch value.
			get { return (FontStretch)GetValue(YAxisLabelFontStretchProperty); }
			set { SetValue(YAxisLabelFontStretchProperty, value); }
		}
		#endregion // YAxisLabelFontStretch
		
		#region YAxisLabelFontStyle

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFontStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontStyleProperty = DependencyPropertyUtilities.Register("YAxisLabelFontStyle", typeof(FontStyle), typeof(XamXYChart),
				new FontStyle(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStyle struct for the Y labels.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFontStyle = (FontStyle)v;
                        },
                        "YAxisLabelFontStyle");
				}
				));

		/// <summary>
		/// Gets or sets the font style of the Y-axis labels.
		/// </summary>
		public FontStyle YAxisLabelFontStyle
		{
			// Defaults to the parameterless FontStyle value.
			get { return (FontStyle)GetValue(YAxisLabelFontStyleProperty); }
			set { SetValue(YAxisLabelFontStyleProperty, value); }
		}
		#endregion // YAxisLabelFontStyle
		
		#region YAxisLabelFontWeight

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFontWeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFontWeightProperty = DependencyPropertyUtilities.Register("YAxisLabelFontWeight", typeof(FontWeight), typeof(XamXYChart),
				new FontWeight(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontWeight struct for the Y labels.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFontWeight = (FontWeight)v;
                        },
                        "YAxisLabelFontWeight");
				}
				));

		/// <summary>
		/// Gets or sets the font weight of the Y-axis labels.
		/// </summary>
		public FontWeight YAxisLabelFontWeight
		{
			// Defaults to the parameterless FontWeight value.
			get { return (FontWeight)GetValue(YAxisLabelFontWeightProperty); }
			set { SetValue(YAxisLabelFontWeightProperty, value); }
		}
		#endregion // YAxisLabelFontWeight
		
		#region YAxisLabelForeground

		/// <summary>
		/// Identifies the <see cref="YAxisLabelForeground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelForegroundProperty = DependencyPropertyUtilities.Register("YAxisLabelForeground", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // Sends the requested Y label brush to the inner chart. The brush the chart
                    // actually uses is reported back as ActualYAxisLabelForeground and stored
                    // through its read-only key.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelForeground = (Brush)v;
                        },
                        "YAxisLabelForeground");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the Y-axis labels.
		/// </summary>
		public Brush YAxisLabelForeground
		{
			// Null by default; read ActualYAxisLabelForeground for the computed brush.
			get { return (Brush)GetValue(YAxisLabelForegroundProperty); }
			set { SetValue(YAxisLabelForegroundProperty, value); }
		}
		#endregion // YAxisLabelForeground
		
		#region YAxisLabelFormat

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFormatProperty = DependencyPropertyUtilities.Register("YAxisLabelFormat", typeof(string), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to String; null passes through.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFormat = (String)v;
                        },
                        "YAxisLabelFormat");
				}
				));

		/// <summary>
		/// Gets or sets the format string of the Y-axis labels.
		/// </summary>
		public string YAxisLabelFormat
		{
			// Null when unset.
			get { return (string)GetValue(YAxisLabelFormatProperty); }
			set { SetValue(YAxisLabelFormatProperty, value); }
		}
		#endregion // YAxisLabelFormat
		
		#region YAxisLabelFormatSpecifiers

		/// <summary>
		/// Identifies the <see cref="YAxisLabelFormatSpecifiers"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelFormatSpecifiersProperty = DependencyPropertyUtilities.Register("YAxisLabelFormatSpecifiers", typeof(object[]), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The same array reference is handed over without a copy. Element edits are
                    // not property changes and so do not come through this callback.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelFormatSpecifiers = (Object[])v;
                        },
                        "YAxisLabelFormatSpecifiers");
				}
				));

		/// <summary>
		/// Gets or sets the format specifiers used with the Y-axis label format.
		/// </summary>
		[JsonAPITreatAsCollection("FormatSpecifier")]
		public object[] YAxisLabelFormatSpecifiers
		{
			// Returns the stored array, null by default.
			get { return (object[])GetValue(YAxisLabelFormatSpecifiersProperty); }
			set { SetValue(YAxisLabelFormatSpecifiersProperty, value); }
		}
		#endregion // YAxisLabelFormatSpecifiers
		
		#region YAxisLabelHorizontalAlignment

		/// <summary>
		/// Identifies the <see cref="YAxisLabelHorizontalAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelHorizontalAlignmentProperty = DependencyPropertyUtilities.Register("YAxisLabelHorizontalAlignment", typeof(HorizontalAlignment), typeof(XamXYChart),
				HorizontalAlignment.Right, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as HorizontalAlignment for the Y labels.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelHorizontalAlignment = (HorizontalAlignment)v;
                        },
                        "YAxisLabelHorizontalAlignment");
				}
				));

		/// <summary>
		/// Gets or sets the horizontal alignment of the Y-axis labels.
		/// </summary>
		public HorizontalAlignment YAxisLabelHorizontalAlignment
		{
			// Defaults to Right, where the X labels default to Center.
			get { return (HorizontalAlignment)GetValue(YAxisLabelHorizontalAlignmentProperty); }
			set { SetValue(YAxisLabelHorizontalAlignmentProperty, value); }
		}
		#endregion // YAxisLabelHorizontalAlignment
		
		#region YAxisLabelLocation

		/// <summary>
		/// Identifies the <see cref="YAxisLabelLocation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelLocationProperty = DependencyPropertyUtilities.Register("YAxisLabelLocation", typeof(YAxisLabelLocation), typeof(XamXYChart),
				Infragistics.Controls.Charts.YAxisLabelLocation.Auto, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The cast names the YAxisLabelLocation enum, which shares this property's
                    // name; the registration default is fully qualified for the same reason as on
                    // the X side.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelLocation = (YAxisLabelLocation)v;
                        },
                        "YAxisLabelLocation");
				}
				));

		/// <summary>
		/// Gets or sets the location of the Y-axis labels.
		/// </summary>
		public YAxisLabelLocation YAxisLabelLocation
		{
			// Defaults to Auto.
			get { return (YAxisLabelLocation)GetValue(YAxisLabelLocationProperty); }
			set { SetValue(YAxisLabelLocationProperty, value); }
		}
		#endregion // YAxisLabelLocation
		
		#region YAxisLabelMargin

		/// <summary>
		/// Identifies the <see cref="YAxisLabelMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelMarginProperty = DependencyPropertyUtilities.Register("YAxisLabelMargin", typeof(Thickness), typeof(XamXYChart),
				new Thickness(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Thickness for the Y label margin.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelMargin = (Thickness)v;
                        },
                        "YAxisLabelMargin");
				}
				));

		/// <summary>
		/// Gets or sets the margin of the Y-axis labels.
		/// </summary>
		public Thickness YAxisLabelMargin
		{
			// Defaults to a Thickness with every side 0.
			get { return (Thickness)GetValue(YAxisLabelMarginProperty); }
			set { SetValue(YAxisLabelMarginProperty, value); }
		}
		#endregion // YAxisLabelMargin
		
		#region YAxisLabelOpacity

		/// <summary>
		/// Identifies the <see cref="YAxisLabelOpacity"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelOpacityProperty = DependencyPropertyUtilities.Register("YAxisLabelOpacity", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double with no clamping and writes it to
                    // Implementation.YAxisLabelOpacity.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelOpacity = (Double)v;
                        },
                        "YAxisLabelOpacity");
				}
				));

		/// <summary>
		/// Gets or sets the opacity of the Y-axis labels.
		/// </summary>
		public double YAxisLabelOpacity
		{
			// Defaults to 1d.
			get { return (double)GetValue(YAxisLabelOpacityProperty); }
			set { SetValue(YAxisLabelOpacityProperty, value); }
		}
		#endregion // YAxisLabelOpacity
		
		#region YAxisLabelPadding

		/// <summary>
		/// Identifies the <see cref="YAxisLabelPadding"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelPaddingProperty = DependencyPropertyUtilities.Register("YAxisLabelPadding", typeof(Thickness), typeof(XamXYChart),
				new Thickness(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Thickness for the Y label padding.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelPadding = (Thickness)v;
                        },
                        "YAxisLabelPadding");
				}
				));

		/// <summary>
		/// Gets or sets the padding of the Y-axis labels.
		/// </summary>
		public Thickness YAxisLabelPadding
		{
			// Defaults to a Thickness with all sides 0.
			get { return (Thickness)GetValue(YAxisLabelPaddingProperty); }
			set { SetValue(YAxisLabelPaddingProperty, value); }
		}
		#endregion // YAxisLabelPadding
		
		#region YAxisLabelTextDecorations

		/// <summary>
		/// Identifies the <see cref="YAxisLabelTextDecorations"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelTextDecorationsProperty = DependencyPropertyUtilities.Register("YAxisLabelTextDecorations", typeof(TextDecorationCollection), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The collection reference is passed on. Changing the contents of the same
                    // collection does not come through this callback.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelTextDecorations = (TextDecorationCollection)v;
                        },
                        "YAxisLabelTextDecorations");
				}
				));

		/// <summary>
		/// Gets or sets the text decorations of the Y-axis labels.
		/// </summary>
		public TextDecorationCollection YAxisLabelTextDecorations
		{
			// Null by default.
			get { return (TextDecorationCollection)GetValue(YAxisLabelTextDecorationsProperty); }
			set { SetValue(YAxisLabelTextDecorationsProperty, value); }
		}
		#endregion // YAxisLabelTextDecorations
		
		#region YAxisLabelTextWrapping

		/// <summary>
		/// Identifies the <see cref="YAxisLabelTextWrapping"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelTextWrappingProperty = DependencyPropertyUtilities.Register("YAxisLabelTextWrapping", typeof(TextWrapping), typeof(XamXYChart),
				TextWrapping.WrapWithOverflow, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as TextWrapping for the Y labels.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelTextWrapping = (TextWrapping)v;
                        },
                        "YAxisLabelTextWrapping");
				}
				));

		/// <summary>
		/// Gets or sets the text wrapping of the Y-axis labels.
		/// </summary>
		public TextWrapping YAxisLabelTextWrapping
		{
			// Defaults to WrapWithOverflow.
			get { return (TextWrapping)GetValue(YAxisLabelTextWrappingProperty); }
			set { SetValue(YAxisLabelTextWrappingProperty, value); }
		}
		#endregion // YAxisLabelTextWrapping
		
		#region YAxisLabelVerticalAlignment

		/// <summary>
		/// Identifies the <see cref="YAxisLabelVerticalAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelVerticalAlignmentProperty = DependencyPropertyUtilities.Register("YAxisLabelVerticalAlignment", typeof(VerticalAlignment), typeof(XamXYChart),
				VerticalAlignment.Center, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as VerticalAlignment for the Y labels.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelVerticalAlignment = (VerticalAlignment)v;
                        },
                        "YAxisLabelVerticalAlignment");
				}
				));

		/// <summary>
		/// Gets or sets the vertical alignment of the Y-axis labels.
		/// </summary>
		public VerticalAlignment YAxisLabelVerticalAlignment
		{
			// Defaults to Center, where the X labels default to Top.
			get { return (VerticalAlignment)GetValue(YAxisLabelVerticalAlignmentProperty); }
			set { SetValue(YAxisLabelVerticalAlignmentProperty, value); }
		}
		#endregion // YAxisLabelVerticalAlignment
		
		#region YAxisLabelVisibility

		/// <summary>
		/// Identifies the <see cref="YAxisLabelVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLabelVisibilityProperty = DependencyPropertyUtilities.Register("YAxisLabelVisibility", typeof(Visibility), typeof(XamXYChart),
				Visibility.Visible, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Visibility for Implementation.YAxisLabelVisibility.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisLabelVisibility = (Visibility)v;
                        },
                        "YAxisLabelVisibility");
				}
				));

		/// <summary>
		/// Gets or sets the visibility of the Y-axis labels.
		/// </summary>
		public Visibility YAxisLabelVisibility
		{
			// Visible unless changed.
			get { return (Visibility)GetValue(YAxisLabelVisibilityProperty); }
			set { SetValue(YAxisLabelVisibilityProperty, value); }
		}
		#endregion // YAxisLabelVisibility
		
		#region YAxisMajorStroke

		/// <summary>
		/// Identifies the <see cref="YAxisMajorStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMajorStrokeProperty = DependencyPropertyUtilities.Register("YAxisMajorStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for the Y major lines.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisMajorStroke = (Brush)v;
                        },
                        "YAxisMajorStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the major gridlines of the Y-axis.
		/// </summary>
		public Brush YAxisMajorStroke
		{
			// Null by default.
			get { return (Brush)GetValue(YAxisMajorStrokeProperty); }
			set { SetValue(YAxisMajorStrokeProperty, value); }
		}
		#endregion // YAxisMajorStroke
		
		#region YAxisMajorStrokeThickness

		/// <summary>
		/// Identifies the <see cref="YAxisMajorStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMajorStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisMajorStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisMajorStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisMajorStrokeThickness = (Double)v;
                        },
                        "YAxisMajorStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the major gridlines of the Y-axis.
		/// </summary>
		public double YAxisMajorStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(YAxisMajorStrokeThicknessProperty); }
			set { SetValue(YAxisMajorStrokeThicknessProperty, value); }
		}
		#endregion // YAxisMajorStrokeThickness
		
		#region YAxisMinorStroke

		/// <summary>
		/// Identifies the <see cref="YAxisMinorStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMinorStrokeProperty = DependencyPropertyUtilities.Register("YAxisMinorStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for the Y minor lines.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisMinorStroke = (Brush)v;
                        },
                        "YAxisMinorStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the minor gridlines of the Y-axis.
		/// </summary>
		public Brush YAxisMinorStroke
		{
			// Null by default.
			get { return (Brush)GetValue(YAxisMinorStrokeProperty); }
			set { SetValue(YAxisMinorStrokeProperty, value); }
		}
		#endregion // YAxisMinorStroke
		
		#region YAxisMinorStrokeThickness

		/// <summary>
		/// Identifies the <see cref="YAxisMinorStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMinorStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisMinorStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisMinorStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisMinorStrokeThickness = (Double)v;
                        },
                        "YAxisMinorStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the minor gridlines of the Y-axis.
		/// </summary>
		public double YAxisMinorStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(YAxisMinorStrokeThicknessProperty); }
			set { SetValue(YAxisMinorStrokeThicknessProperty, value); }
		}
		#endregion // YAxisMinorStrokeThickness
		
		#region YAxisStrip

		/// <summary>
		/// Identifies the <see cref="YAxisStrip"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisStripProperty = DependencyPropertyUtilities.Register("YAxisStrip", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for Implementation.YAxisStrip.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisStrip = (Brush)v;
                        },
                        "YAxisStrip");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the strips of the Y-axis.
		/// </summary>
		public Brush YAxisStrip
		{
			// Null by default.
			get { return (Brush)GetValue(YAxisStripProperty); }
			set { SetValue(YAxisStripProperty, value); }
		}
		#endregion // YAxisStrip
		
		#region YAxisStroke

		/// <summary>
		/// Identifies the <see cref="YAxisStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisStrokeProperty = DependencyPropertyUtilities.Register("YAxisStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for Implementation.YAxisStroke.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisStroke = (Brush)v;
                        },
                        "YAxisStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the Y-axis line.
		/// </summary>
		public Brush YAxisStroke
		{
			// Null by default.
			get { return (Brush)GetValue(YAxisStrokeProperty); }
			set { SetValue(YAxisStrokeProperty, value); }
		}
		#endregion // YAxisStroke
		
		#region YAxisStrokeThickness

		/// <summary>
		/// Identifies the <see cref="YAxisStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisStrokeThickness = (Double)v;
                        },
                        "YAxisStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the Y-axis line.
		/// </summary>
		public double YAxisStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(YAxisStrokeThicknessProperty); }
			set { SetValue(YAxisStrokeThicknessProperty, value); }
		}
		#endregion // YAxisStrokeThickness
		
		#region YAxisTickLength

		/// <summary>
		/// Identifies the <see cref="YAxisTickLength"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTickLengthProperty = DependencyPropertyUtilities.Register("YAxisTickLength", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisTickLength.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTickLength = (Double)v;
                        },
                        "YAxisTickLength");
				}
				));

		/// <summary>
		/// Gets or sets the length of the Y-axis tick marks.
		/// </summary>
		public double YAxisTickLength
		{
			// Defaults to 0d, unlike XAxisTickLength at 8d. Setting YAxisTickLength = 8 forwards a
			// boxed 8, matching the X default.
			get { return (double)GetValue(YAxisTickLengthProperty); }
			set { SetValue(YAxisTickLengthProperty, value); }
		}
		#endregion // YAxisTickLength
		
		#region YAxisTickStroke

		/// <summary>
		/// Identifies the <see cref="YAxisTickStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTickStrokeProperty = DependencyPropertyUtilities.Register("YAxisTickStroke", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for the Y tick stroke.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTickStroke = (Brush)v;
                        },
                        "YAxisTickStroke");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the Y-axis tick marks.
		/// </summary>
		public Brush YAxisTickStroke
		{
			// Null by default.
			get { return (Brush)GetValue(YAxisTickStrokeProperty); }
			set { SetValue(YAxisTickStrokeProperty, value); }
		}
		#endregion // YAxisTickStroke
		
		#region YAxisTickStrokeThickness

		/// <summary>
		/// Identifies the <see cref="YAxisTickStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTickStrokeThicknessProperty = DependencyPropertyUtilities.Register("YAxisTickStrokeThickness", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisTickStrokeThickness.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTickStrokeThickness = (Double)v;
                        },
                        "YAxisTickStrokeThickness");
				}
				));

		/// <summary>
		/// Gets or sets the thickness of the Y-axis tick marks.
		/// </summary>
		public double YAxisTickStrokeThickness
		{
			// Defaults to 1d.
			get { return (double)GetValue(YAxisTickStrokeThicknessProperty); }
			set { SetValue(YAxisTickStrokeThicknessProperty, value); }
		}
		#endregion // YAxisTickStrokeThickness
		
		#region YAxisTitle

		/// <summary>
		/// Identifies the <see cref="YAxisTitle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleProperty = DependencyPropertyUtilities.Register("YAxisTitle", typeof(string), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to String for the Y title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitle = (String)v;
                        },
                        "YAxisTitle");
				}
				));

		/// <summary>
		/// Gets or sets the title of the Y-axis.
		/// </summary>
		public string YAxisTitle
		{
			// Null when no title is set.
			get { return (string)GetValue(YAxisTitleProperty); }
			set { SetValue(YAxisTitleProperty, value); }
		}
		#endregion // YAxisTitle
		
		#region YAxisTitleAlignment

		/// <summary>
		/// Identifies the <see cref="YAxisTitleAlignment"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleAlignmentProperty = DependencyPropertyUtilities.Register("YAxisTitleAlignment", typeof(VerticalAlignment), typeof(XamXYChart),
				VerticalAlignment.Center, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as VerticalAlignment, not HorizontalAlignment as on the
                    // X title. Code that copies values between the two titles has to convert
                    // between these types.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleAlignment = (VerticalAlignment)v;
                        },
                        "YAxisTitleAlignment");
				}
				));

		/// <summary>
		/// Gets or sets the alignment of the Y-axis title.
		/// </summary>
		public VerticalAlignment YAxisTitleAlignment
		{
			// Defaults to VerticalAlignment.Center.
			get { return (VerticalAlignment)GetValue(YAxisTitleAlignmentProperty); }
			set { SetValue(YAxisTitleAlignmentProperty, value); }
		}
		#endregion // YAxisTitleAlignment
		
		#region YAxisTitleAngle

		/// <summary>
		/// Identifies the <see cref="YAxisTitleAngle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleAngleProperty = DependencyPropertyUtilities.Register("YAxisTitleAngle", typeof(double), typeof(XamXYChart),
				-90d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for Implementation.YAxisTitleAngle.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleAngle = (Double)v;
                        },
                        "YAxisTitleAngle");
				}
				));

		/// <summary>
		/// Gets or sets the angle of the Y-axis title.
		/// </summary>
		public double YAxisTitleAngle
		{
			// Defaults to -90d rather than the X title's 0d; setting 0 here forwards a boxed 0.
			get { return (double)GetValue(YAxisTitleAngleProperty); }
			set { SetValue(YAxisTitleAngleProperty, value); }
		}
		#endregion // YAxisTitleAngle
		
		#region YAxisTitleFontFamily

		/// <summary>
		/// Identifies the <see cref="YAxisTitleFontFamily"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontFamilyProperty = DependencyPropertyUtilities.Register("YAxisTitleFontFamily", typeof(FontFamily), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to FontFamily; null passes through.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleFontFamily = (FontFamily)v;
                        },
                        "YAxisTitleFontFamily");
				}
				));

		/// <summary>
		/// Gets or sets the font family of the Y-axis title.
		/// </summary>
		public FontFamily YAxisTitleFontFamily
		{
			// Null by default.
			get { return (FontFamily)GetValue(YAxisTitleFontFamilyProperty); }
			set { SetValue(YAxisTitleFontFamilyProperty, value); }
		}
		#endregion // YAxisTitleFontFamily
		
		#region YAxisTitleFontSize

		/// <summary>
		/// Identifies the <see cref="YAxisTitleFontSize"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontSizeProperty = DependencyPropertyUtilities.Register("YAxisTitleFontSize", typeof(double), typeof(XamXYChart),
				0d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double for the Y title size.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleFontSize = (Double)v;
                        },
                        "YAxisTitleFontSize");
				}
				));

		/// <summary>
		/// Gets or sets the font size of the Y-axis title.
		/// </summary>
		public double YAxisTitleFontSize
		{
			// Defaults to 0d.
			get { return (double)GetValue(YAxisTitleFontSizeProperty); }
			set { SetValue(YAxisTitleFontSizeProperty, value); }
		}
		#endregion // YAxisTitleFontSize
		
		#region YAxisTitleFontStretch

		/// <summary>
		/// Identifies the <see cref="YAxisTitleFontStretch"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontStretchProperty = DependencyPropertyUtilities.Register("YAxisTitleFontStretch", typeof(FontStretch), typeof(XamXYChart),
				new FontStretch(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStretch struct for the Y title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleFontStretch = (FontStretch)v;
                        },
                        "YAxisTitleFontStretch");
				}
				));

		/// <summary>
		/// Gets or sets the font stretch of the Y-axis title.
		/// </summary>
		public FontStretch YAxisTitleFontStretch
		{
			// Defaults to the parameterless FontStretch value.
			get { return (FontStretch)GetValue(YAxisTitleFontStretchProperty); }
			set { SetValue(YAxisTitleFontStretchProperty, value); }
		}
		#endregion // YAxisTitleFontStretch
		
		#region YAxisTitleFontStyle

		/// <summary>
		/// Identifies the <see cref="YAxisTitleFontStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontStyleProperty = DependencyPropertyUtilities.Register("YAxisTitleFontStyle", typeof(FontStyle), typeof(XamXYChart),
				new FontStyle(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontStyle struct for the Y title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleFontStyle = (FontStyle)v;
                        },
                        "YAxisTitleFontStyle");
				}
				));

		/// <summary>
		/// Gets or sets the font style of the Y-axis title.
		/// </summary>
		public FontStyle YAxisTitleFontStyle
		{
			// Defaults to the parameterless FontStyle value.
			get { return (FontStyle)GetValue(YAxisTitleFontStyleProperty); }
			set { SetValue(YAxisTitleFontStyleProperty, value); }
		}
		#endregion // YAxisTitleFontStyle
		
		#region YAxisTitleFontWeight

		/// <summary>
		/// Identifies the <see cref="YAxisTitleFontWeight"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleFontWeightProperty = DependencyPropertyUtilities.Register("YAxisTitleFontWeight", typeof(FontWeight), typeof(XamXYChart),
				new FontWeight(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as the FontWeight struct for the Y title.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleFontWeight = (FontWeight)v;
                        },
                        "YAxisTitleFontWeight");
				}
				));

		/// <summary>
		/// Gets or sets the font weight of the Y-axis title.
		/// </summary>
		public FontWeight YAxisTitleFontWeight
		{
			// Defaults to the parameterless FontWeight value.
			get { return (FontWeight)GetValue(YAxisTitleFontWeightProperty); }
			set { SetValue(YAxisTitleFontWeightProperty, value); }
		}
		#endregion // YAxisTitleFontWeight
		
		#region YAxisTitleForeground

		/// <summary>
		/// Identifies the <see cref="YAxisTitleForeground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleForegroundProperty = DependencyPropertyUtilities.Register("YAxisTitleForeground", typeof(Brush), typeof(XamXYChart),
				null, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter casts v to Brush for Implementation.YAxisTitleForeground.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleForeground = (Brush)v;
                        },
                        "YAxisTitleForeground");
				}
				));

		/// <summary>
		/// Gets or sets the brush used for the Y-axis title.
		/// </summary>
		public Brush YAxisTitleForeground
		{
			// Null by default.
			get { return (Brush)GetValue(YAxisTitleForegroundProperty); }
			set { SetValue(YAxisTitleForegroundProperty, value); }
		}
		#endregion // YAxisTitleForeground
		
		#region YAxisTitleMargin

		/// <summary>
		/// Identifies the <see cref="YAxisTitleMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleMarginProperty = DependencyPropertyUtilities.Register("YAxisTitleMargin", typeof(Thickness), typeof(XamXYChart),
				new Thickness(), 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v as Thickness for the Y title margin.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleMargin = (Thickness)v;
                        },
                        "YAxisTitleMargin");
				}
				));

		/// <summary>
		/// Gets or sets the margin of the Y-axis title.
		/// </summary>
		public Thickness YAxisTitleMargin
		{
			// Defaults to a Thickness with all sides 0.
			get { return (Thickness)GetValue(YAxisTitleMarginProperty); }
			set { SetValue(YAxisTitleMarginProperty, value); }
		}
		#endregion // YAxisTitleMargin
		
		#region YAxisTitleOpacity

		/// <summary>
		/// Identifies the <see cref="YAxisTitleOpacity"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisTitleOpacityProperty = DependencyPropertyUtilities.Register("YAxisTitleOpacity", typeof(double), typeof(XamXYChart),
				1d, 
				new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
				{
                    // The changed object is recovered as a XamXYChart for the call below.
                    XamXYChart target = d as XamXYChart;
                    // The setter unboxes v to Double with no clamping and writes it to
                    // Implementation.YAxisTitleOpacity.
                    XamDomainChart.SetInnerProperty(target, e.NewValue, 
                        (c, v) => 
                        {
                            (c as XamXYChart).Implementation.YAxisTitleOpacity = (Double)v;
                        },
                        "YAxisTitleOpacity");
				}
				));

		/// <summary>
		/// Gets or sets the opacity of the Y-axis title.
		/// </summary>
		public double YAxisTitleOpacity
		{
			// Defaults to 1d, the last of the values the full refresh in
			// OnImplementation_PropertyChanged copies back.
			get { return (double)GetValue(YAxisTitleOpacityProperty); }
			set { SetValue(YAxisTitleOpacityProperty, value); }
		}
		#endregion // YAxisTitleOpacity

        #region Constructors

        /// <summary>
        /// Runs once per type before first use, so the style-key override is in place before any
        /// XamXYChart subclass instance is created.
        /// </summary>
        static XamXYChart()
        {
            // Makes implicit style lookup use XamXYChart as the key. Subclasses that do not
            // override DefaultStyleKey themselves inherit this metadata and look up the XamXYChart
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamXYChart), new FrameworkPropertyMetadata(typeof(XamXYChart)));
        }

        /// <summary>
        /// Accepts only an XYChart and passes it to the base constructor; the Implementation
        /// property below casts the base field back to that type.
        /// </summary>
        internal XamXYChart(XYChart impl) : base(impl)
        {
        }

        #endregion // Constructors

        #region Implementation

        /// <summary>
        /// Every callback and sync step in this class goes through this property to reach the inner
        /// chart.
        /// </summary>
        internal XYChart Implementation
        {
            // A direct cast, so it throws if _implementation holds an object that is not an
            // XYChart; a null field comes back as null.
            get { return (XYChart)_implementation; }
        }

        #endregion // Implementation

        #region ActualXAxisLabelForeground

        /// <summary>
        /// Gets the computed value for <see cref="XAxisLabelForeground"/>.
        /// </summary>
        public Brush ActualXAxisLabelForeground
        {
            // Holds whatever OnImplementation_PropertyChanged last copied from
            // Implementation.ActualXAxisLabelForeground.
            get { return (Brush)GetValue(ActualXAxisLabelForegroundProperty); }
            // Writes through the key because the public identifier belongs to a read-only
            // property; setting it without the key would fail.
            private set { SetValue(ActualXAxisLabelForegroundPropertyKey, value); }
        }

        #endregion // ActualXAxisLabelForeground

        #region ActualYAxisLabelForeground

        /// <summary>
        /// Gets the computed value for <see cref="YAxisLabelForeground"/>.
        /// </summary>
        public Brush ActualYAxisLabelForeground
        {
            // Holds whatever OnImplementation_PropertyChanged last copied from
            // Implementation.ActualYAxisLabelForeground.
            get { return (Brush)GetValue(ActualYAxisLabelForegroundProperty); }
            // Writes through the Y key for the same read-only reason as the X counterpart.
            private set { SetValue(ActualYAxisLabelForegroundPropertyKey, value); }
        }

        #endregion // ActualYAxisLabelForeground

        #region Base Class Overrides

        /// <summary>
        /// Brings values the inner chart reports back onto this control. The name picks one
        /// property; null or empty refreshes all of them. Example: the inner chart reports
        /// "XAxisExtent" after its value becomes 80, so SetCurrentValue stores 80 here. If this
        /// property already held 80, the effective value does not change and its callback does not
        /// run again. Otherwise the callback runs and hands 80 back to SetInnerProperty.
        /// </summary>
        internal override void OnImplementation_PropertyChanged(string propertyName)
        {
            // A null or empty name means a full refresh: every property is copied in one pass, in
            // the order below.
            if (string.IsNullOrEmpty(propertyName))
            {
                // The two Actual properties use SetValue with their keys because they are
                // read-only. Everything after them uses SetCurrentValue.
                this.SetValue(XamXYChart.ActualXAxisLabelForegroundPropertyKey, this.Implementation.ActualXAxisLabelForeground);
                this.SetValue(XamXYChart.ActualYAxisLabelForegroundPropertyKey, this.Implementation.ActualYAxisLabelForeground);
                // SetCurrentValue changes the effective value without replacing its source, so a
                // binding or style setting on XAxisExtent stays attached after the inner chart's
                // value is copied in.
                this.SetCurrentValue(XamXYChart.XAxisExtentProperty, this.Implementation.XAxisExtent);
                this.SetCurrentValue(XamXYChart.XAxisInvertedProperty, this.Implementation.XAxisInverted);
                // XAxisLabel is copied as an object reference without conversion.
                this.SetCurrentValue(XamXYChart.XAxisLabelProperty, this.Implementation.XAxisLabel);
                this.SetCurrentValue(XamXYChart.XAxisLabelAngleProperty, this.Implementation.XAxisLabelAngle);
                this.SetCurrentValue(XamXYChart.XAxisLabelFontFamilyProperty, this.Implementation.XAxisLabelFontFamily);
                this.SetCurrentValue(XamXYChart.XAxisLabelFontSizeProperty, this.Implementation.XAxisLabelFontSize);
                this.SetCurrentValue(XamXYChart.XAxisLabelFontStretchProperty, this.Implementation.XAxisLabelFontStretch);
                this.SetCurrentValue(XamXYChart.XAxisLabelFontStyleProperty, this.Implementation.XAxisLabelFontStyle);
                this.SetCurrentValue(XamXYChart.XAxisLabelFontWeightProperty, this.Implementation.XAxisLabelFontWeight);
                this.SetCurrentValue(XamXYChart.XAxisLabelForegroundProperty, this.Implementation.XAxisLabelForeground);
                this.SetCurrentValue(XamXYChart.XAxisLabelFormatProperty, this.Implementation.XAxisLabelFormat);
                // Copies the inner chart's array reference, not a copy of its elements.
                this.SetCurrentValue(XamXYChart.XAxisLabelFormatSpecifiersProperty, this.Implementation.XAxisLabelFormatSpecifiers);
                this.SetCurrentValue(XamXYChart.XAxisLabelHorizontalAlignmentProperty, this.Implementation.XAxisLabelHorizontalAlignment);
                this.SetCurrentValue(XamXYChart.XAxisLabelLocationProperty, this.Implementation.XAxisLabelLocation);
                this.SetCurrentValue(XamXYChart.XAxisLabelMarginProperty, this.Implementation.XAxisLabelMargin);
                this.SetCurrentValue(XamXYChart.XAxisLabelOpacityProperty, this.Implementation.XAxisLabelOpacity);
                this.SetCurrentValue(XamXYChart.XAxisLabelPaddingProperty, this.Implementation.XAxisLabelPadding);
                // Copies the inner chart's collection reference for the X label decorations.
                this.SetCurrentValue(XamXYChart.XAxisLabelTextDecorationsProperty, this.Implementation.XAxisLabelTextDecorations);
                this.SetCurrentValue(XamXYChart.XAxisLabelTextWrappingProperty, this.Implementation.XAxisLabelTextWrapping);
                this.SetCurrentValue(XamXYChart.XAxisLabelVerticalAlignmentProperty, this.Implementation.XAxisLabelVerticalAlignment);
                this.SetCurrentValue(XamXYChart.XAxisLabelVisibilityProperty, this.Implementation.XAxisLabelVisibility);
                this.SetCurrentValue(XamXYChart.XAxisMajorStrokeProperty, this.Implementation.XAxisMajorStroke);
                this.SetCurrentValue(XamXYChart.XAxisMajorStrokeThicknessProperty, this.Implementation.XAxisMajorStrokeThickness);
                this.SetCurrentValue(XamXYChart.XAxisMinorStrokeProperty, this.Implementation.XAxisMinorStroke);
                this.SetCurrentValue(XamXYChart.XAxisMinorStrokeThicknessProperty, this.Implementation.XAxisMinorStrokeThickness);
                this.SetCurrentValue(XamXYChart.XAxisStripProperty, this.Implementation.XAxisStrip);
                this.SetCurrentValue(XamXYChart.XAxisStrokeProperty, this.Implementation.XAxisStroke);
                this.SetCurrentValue(XamXYChart.XAxisStrokeThicknessProperty, this.Implementation.XAxisStrokeThickness);
                this.SetCurrentValue(XamXYChart.XAxisTickLengthProperty, this.Implementation.XAxisTickLength);
                this.SetCurrentValue(XamXYChart.XAxisTickStrokeProperty, this.Implementation.XAxisTickStroke);
                this.SetCurrentValue(XamXYChart.XAxisTickStrokeThicknessProperty, this.Implementation.XAxisTickStrokeThickness);
                this.SetCurrentValue(XamXYChart.XAxisTitleProperty, this.Implementation.XAxisTitle);
                this.SetCurrentValue(XamXYChart.XAxisTitleAlignmentProperty, this.Implementation.XAxisTitleAlignment);
                this.SetCurrentValue(XamXYChart.XAxisTitleAngleProperty, this.Implementation.XAxisTitleAngle);
                this.SetCurrentValue(XamXYChart.XAxisTitleFontFamilyProperty, this.Implementation.XAxisTitleFontFamily);
                this.SetCurrentValue(XamXYChart.XAxisTitleFontSizeProperty, this.Implementation.XAxisTitleFontSize);
                this.SetCurrentValue(XamXYChart.XAxisTitleFontStretchProperty, this.Implementation.XAxisTitleFontStretch);
                this.SetCurrentValue(XamXYChart.XAxisTitleFontStyleProperty, this.Implementation.XAxisTitleFontStyle);
                this.SetCurrentValue(XamXYChart.XAxisTitleFontWeightProperty, this.Implementation.XAxisTitleFontWeight);
                this.SetCurrentValue(XamXYChart.XAxisTitleForegroundProperty, this.Implementation.XAxisTitleForeground);
                this.SetCurrentValue(XamXYChart.XAxisTitleMarginProperty, this.Implementation.XAxisTitleMargin);
                this.SetCurrentValue(XamXYChart.XAxisTitleOpacityProperty, this.Implementation.XAxisTitleOpacity);
                // The Y block begins here and follows the same order and value sources as the X
                // block above.
                this.SetCurrentValue(XamXYChart.YAxisExtentProperty, this.Implementation.YAxisExtent);
                this.SetCurrentValue(XamXYChart.YAxisInvertedProperty, this.Implementation.YAxisInverted);
                this.SetCurrentValue(XamXYChart.YAxisLabelProperty, this.Implementation.YAxisLabel);
                this.SetCurrentValue(XamXYChart.YAxisLabelAngleProperty, this.Implementation.YAxisLabelAngle);
                this.SetCurrentValue(XamXYChart.YAxisLabelFontFamilyProperty, this.Implementation.YAxisLabelFontFamily);
                this.SetCurrentValue(XamXYChart.YAxisLabelFontSizeProperty, this.Implementation.YAxisLabelFontSize);
                this.SetCurrentValue(XamXYChart.YAxisLabelFontStretchProperty, this.Implementation.YAxisLabelFontStretch);
                this.SetCurrentValue(XamXYChart.YAxisLabelFontStyleProperty, this.Implementation.YAxisLabelFontStyle);
                this.SetCurrentValue(XamXYChart.YAxisLabelFontWeightProperty, this.Implementation.YAxisLabelFontWeight);
                this.SetCurrentValue(XamXYChart.YAxisLabelForegroundProperty, this.Implementation.YAxisLabelForeground);
                this.SetCurrentValue(XamXYChart.YAxisLabelFormatProperty, this.Implementation.YAxisLabelFormat);
                // Copies the inner chart's array reference for the Y specifiers.
                this.SetCurrentValue(XamXYChart.YAxisLabelFormatSpecifiersProperty, this.Implementation.YAxisLabelFormatSpecifiers);
                this.SetCurrentValue(XamXYChart.YAxisLabelHorizontalAlignmentProperty, this.Implementation.YAxisLabelHorizontalAlignment);
                this.SetCurrentValue(XamXYChart.YAxisLabelLocationProperty, this.Implementation.YAxisLabelLocation);
                this.SetCurrentValue(XamXYChart.YAxisLabelMarginProperty, this.Implementation.YAxisLabelMargin);
                this.SetCurrentValue(XamXYChart.YAxisLabelOpacityProperty, this.Implementation.YAxisLabelOpacity);
                this.SetCurrentValue(XamXYChart.YAxisLabelPaddingProperty, this.Implementation.YAxisLabelPadding);
                this.SetCurrentValue(XamXYChart.YAxisLabelTextDecorationsProperty, this.Implementation.YAxisLabelTextDecorations);
                this.SetCurrentValue(XamXYChart.YAxisLabelTextWrappingProperty, this.Implementation.YAxisLabelTextWrapping);
                this.SetCurrentValue(XamXYChart.YAxisLabelVerticalAlignmentProperty, this.Implementation.YAxisLabelVerticalAlignment);
                this.SetCurrentValue(XamXYChart.YAxisLabelVisibilityProperty, this.Implementation.YAxisLabelVisibility);
                this.SetCurrentValue(XamXYChart.YAxisMajorStrokeProperty, this.Implementation.YAxisMajorStroke);
                this.SetCurrentValue(XamXYChart.YAxisMajorStrokeThicknessProperty, this.Implementation.YAxisMajorStrokeThickness);
                this.SetCurrentValue(XamXYChart.YAxisMinorStrokeProperty, this.Implementation.YAxisMinorStroke);
                this.SetCurrentValue(XamXYChart.YAxisMinorStrokeThicknessProperty, this.Implementation.YAxisMinorStrokeThickness);
                this.SetCurrentValue(XamXYChart.YAxisStripProperty, this.Implementation.YAxisStrip);
                this.SetCurrentValue(XamXYChart.YAxisStrokeProperty, this.Implementation.YAxisStroke);
                this.SetCurrentValue(XamXYChart.YAxisStrokeThicknessProperty, this.Implementation.YAxisStrokeThickness);
                this.SetCurrentValue(XamXYChart.YAxisTickLengthProperty, this.Implementation.YAxisTickLength);
                this.SetCurrentValue(XamXYChart.YAxisTickStrokeProperty, this.Implementation.YAxisTickStroke);
                this.SetCurrentValue(XamXYChart.YAxisTickStrokeThicknessProperty, this.Implementation.YAxisTickStrokeThickness);
                this.SetCurrentValue(XamXYChart.YAxisTitleProperty, this.Implementation.YAxisTitle);
                // Stores a VerticalAlignment, matching the type YAxisTitleAlignment was registered
                // with.
                this.SetCurrentValue(XamXYChart.YAxisTitleAlignmentProperty, this.Implementation.YAxisTitleAlignment);
                this.SetCurrentValue(XamXYChart.YAxisTitleAngleProperty, this.Implementation.YAxisTitleAngle);
                this.SetCurrentValue(XamXYChart.YAxisTitleFontFamilyProperty, this.Implementation.YAxisTitleFontFamily);
                this.SetCurrentValue(XamXYChart.YAxisTitleFontSizeProperty, this.Implementation.YAxisTitleFontSize);
                this.SetCurrentValue(XamXYChart.YAxisTitleFontStretchProperty, this.Implementation.YAxisTitleFontStretch);
                this.SetCurrentValue(XamXYChart.YAxisTitleFontStyleProperty, this.Implementation.YAxisTitleFontStyle);
                this.SetCurrentValue(XamXYChart.YAxisTitleFontWeightProperty, this.Implementation.YAxisTitleFontWeight);
                this.SetCurrentValue(XamXYChart.YAxisTitleForegroundProperty, this.Implementation.YAxisTitleForeground);
                this.SetCurrentValue(XamXYChart.YAxisTitleMarginProperty, this.Implementation.YAxisTitleMargin);
                // Last copy of the full refresh; the base handler and the second switch run next.
                this.SetCurrentValue(XamXYChart.YAxisTitleOpacityProperty, this.Implementation.YAxisTitleOpacity);
            }
            else
            {
                // Copies only the property named. A name with no case here, such as one belonging
                // to the base chart, changes nothing in this class.
                switch (propertyName)
                {
                // Read-only property, so this case writes through the key instead of calling
                // SetCurrentValue.
                case "ActualXAxisLabelForeground":
                    // Stores the brush the inner chart reports as its computed X label color.
                    this.SetValue(XamXYChart.ActualXAxisLabelForegroundPropertyKey, this.Implementation.ActualXAxisLabelForeground);
                    break;
                // Same key-based write for the Y label brush.
                case "ActualYAxisLabelForeground":
                    this.SetValue(XamXYChart.ActualYAxisLabelForegroundPropertyKey, this.Implementation.ActualYAxisLabelForeground);
                    break;
                // From here on each case copies one value with SetCurrentValue; the label matches
                // the literal that property's callback passes to SetInnerProperty.
                case "XAxisExtent":
                    this.SetCurrentValue(XamXYChart.XAxisExtentProperty, this.Implementation.XAxisExtent);
                    break;
                case "XAxisInverted":
                    this.SetCurrentValue(XamXYChart.XAxisInvertedProperty, this.Implementation.XAxisInverted);
                    break;
                case "XAxisLabel":
                    this.SetCurrentValue(XamXYChart.XAxisLabelProperty, this.Implementation.XAxisLabel);
                    break;
                case "XAxisLabelAngle":
                    this.SetCurrentValue(XamXYChart.XAxisLabelAngleProperty, this.Implementation.XAxisLabelAngle);
                    break;
                case "XAxisLabelFontFamily":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFontFamilyProperty, this.Implementation.XAxisLabelFontFamily);
                    break;
                case "XAxisLabelFontSize":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFontSizeProperty, this.Implementation.XAxisLabelFontSize);
                    break;
                case "XAxisLabelFontStretch":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFontStretchProperty, this.Implementation.XAxisLabelFontStretch);
                    break;
                case "XAxisLabelFontStyle":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFontStyleProperty, this.Implementation.XAxisLabelFontStyle);
                    break;
                case "XAxisLabelFontWeight":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFontWeightProperty, this.Implementation.XAxisLabelFontWeight);
                    break;
                case "XAxisLabelForeground":
                    this.SetCurrentValue(XamXYChart.XAxisLabelForegroundProperty, this.Implementation.XAxisLabelForeground);
                    break;
                case "XAxisLabelFormat":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFormatProperty, this.Implementation.XAxisLabelFormat);
                    break;
                // Copies the inner chart's array reference back.
                case "XAxisLabelFormatSpecifiers":
                    this.SetCurrentValue(XamXYChart.XAxisLabelFormatSpecifiersProperty, this.Implementation.XAxisLabelFormatSpecifiers);
                    break;
                case "XAxisLabelHorizontalAlignment":
                    this.SetCurrentValue(XamXYChart.XAxisLabelHorizontalAlignmentProperty, this.Implementation.XAxisLabelHorizontalAlignment);
                    break;
                case "XAxisLabelLocation":
                    this.SetCurrentValue(XamXYChart.XAxisLabelLocationProperty, this.Implementation.XAxisLabelLocation);
                    break;
                case "XAxisLabelMargin":
                    this.SetCurrentValue(XamXYChart.XAxisLabelMarginProperty, this.Implementation.XAxisLabelMargin);
                    break;
                case "XAxisLabelOpacity":
                    this.SetCurrentValue(XamXYChart.XAxisLabelOpacityProperty, this.Implementation.XAxisLabelOpacity);
                    break;
                case "XAxisLabelPadding":
                    this.SetCurrentValue(XamXYChart.XAxisLabelPaddingProperty, this.Implementation.XAxisLabelPadding);
                    break;
                case "XAxisLabelTextDecorations":
                    this.SetCurrentValue(XamXYChart.XAxisLabelTextDecorationsProperty, this.Implementation.XAxisLabelTextDecorations);
                    break;
                case "XAxisLabelTextWrapping":
                    this.SetCurrentValue(XamXYChart.XAxisLabelTextWrappingProperty, this.Implementation.XAxisLabelTextWrapping);
                    break;
                case "XAxisLabelVerticalAlignment":
                    this.SetCurrentValue(XamXYChart.XAxisLabelVerticalAlignmentProperty, this.Implementation.XAxisLabelVerticalAlignment);
                    break;
                case "XAxisLabelVisibility":
                    this.SetCurrentValue(XamXYChart.XAxisLabelVisibilityProperty, this.Implementation.XAxisLabelVisibility);
                    break;
                case "XAxisMajorStroke":
                    this.SetCurrentValue(XamXYChart.XAxisMajorStrokeProperty, this.Implementation.XAxisMajorStroke);
                    break;
                case "XAxisMajorStrokeThickness":
                    this.SetCurrentValue(XamXYChart.XAxisMajorStrokeThicknessProperty, this.Implementation.XAxisMajorStrokeThickness);
                    break;
                case "XAxisMinorStroke":
                    this.SetCurrentValue(XamXYChart.XAxisMinorStrokeProperty, this.Implementation.XAxisMinorStroke);
                    break;
                case "XAxisMinorStrokeThickness":
                    this.SetCurrentValue(XamXYChart.XAxisMinorStrokeThicknessProperty, this.Implementation.XAxisMinorStrokeThickness);
                    break;
                case "XAxisStrip":
                    this.SetCurrentValue(XamXYChart.XAxisStripProperty, this.Implementation.XAxisStrip);
                    break;
                case "XAxisStroke":
                    this.SetCurrentValue(XamXYChart.XAxisStrokeProperty, this.Implementation.XAxisStroke);
                    break;
                case "XAxisStrokeThickness":
                    this.SetCurrentValue(XamXYChart.XAxisStrokeThicknessProperty, this.Implementation.XAxisStrokeThickness);
                    break;
                case "XAxisTickLength":
                    this.SetCurrentValue(XamXYChart.XAxisTickLengthProperty, this.Implementation.XAxisTickLength);
                    break;
                case "XAxisTickStroke":
                    this.SetCurrentValue(XamXYChart.XAxisTickStrokeProperty, this.Implementation.XAxisTickStroke);
                    break;
                case "XAxisTickStrokeThickness":
                    this.SetCurrentValue(XamXYChart.XAxisTickStrokeThicknessProperty, this.Implementation.XAxisTickStrokeThickness);
                    break;
                case "XAxisTitle":
                    this.SetCurrentValue(XamXYChart.XAxisTitleProperty, this.Implementation.XAxisTitle);
                    break;
                case "XAxisTitleAlignment":
                    this.SetCurrentValue(XamXYChart.XAxisTitleAlignmentProperty, this.Implementation.XAxisTitleAlignment);
                    break;
                case "XAxisTitleAngle":
                    this.SetCurrentValue(XamXYChart.XAxisTitleAngleProperty, this.Implementation.XAxisTitleAngle);
                    break;
                case "XAxisTitleFontFamily":
                    this.SetCurrentValue(XamXYChart.XAxisTitleFontFamilyProperty, this.Implementation.XAxisTitleFontFamily);
                    break;
                case "XAxisTitleFontSize":
                    this.SetCurrentValue(XamXYChart.XAxisTitleFontSizeProperty, this.Implementation.XAxisTitleFontSize);
                    break;
                case "XAxisTitleFontStretch":
                    this.SetCurrentValue(XamXYChart.XAxisTitleFontStretchProperty, this.Implementation.XAxisTitleFontStretch);
                    break;
                case "XAxisTitleFontStyle":
                    this.SetCurrentValue(XamXYChart.XAxisTitleFontStyleProperty, this.Implementation.XAxisTitleFontStyle);
                    break;
                case "XAxisTitleFontWeight":
                    this.SetCurrentValue(XamXYChart.XAxisTitleFontWeightProperty, this.Implementation.XAxisTitleFontWeight);
                    break;
                case "XAxisTitleForeground":
                    this.SetCurrentValue(XamXYChart.XAxisTitleForegroundProperty, this.Implementation.XAxisTitleForeground);
                    break;
                case "XAxisTitleMargin":
                    this.SetCurrentValue(XamXYChart.XAxisTitleMarginProperty, this.Implementation.XAxisTitleMargin);
                    break;
                case "XAxisTitleOpacity":
                    this.SetCurrentValue(XamXYChart.XAxisTitleOpacityProperty, this.Implementation.XAxisTitleOpacity);
                    break;
                // The Y cases follow, one per Y property, in the same pattern as the X cases.
                case "YAxisExtent":
                    this.SetCurrentValue(XamXYChart.YAxisExtentProperty, this.Implementation.YAxisExtent);
                    break;
                case "YAxisInverted":
                    this.SetCurrentValue(XamXYChart.YAxisInvertedProperty, this.Implementation.YAxisInverted);
                    break;
                case "YAxisLabel":
                    this.SetCurrentValue(XamXYChart.YAxisLabelProperty, this.Implementation.YAxisLabel);
                    break;
                case "YAxisLabelAngle":
                    this.SetCurrentValue(XamXYChart.YAxisLabelAngleProperty, this.Implementation.YAxisLabelAngle);
                    break;
                case "YAxisLabelFontFamily":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFontFamilyProperty, this.Implementation.YAxisLabelFontFamily);
                    break;
                case "YAxisLabelFontSize":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFontSizeProperty, this.Implementation.YAxisLabelFontSize);
                    break;
                case "YAxisLabelFontStretch":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFontStretchProperty, this.Implementation.YAxisLabelFontStretch);
                    break;
                case "YAxisLabelFontStyle":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFontStyleProperty, this.Implementation.YAxisLabelFontStyle);
                    break;
                case "YAxisLabelFontWeight":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFontWeightProperty, this.Implementation.YAxisLabelFontWeight);
                    break;
                case "YAxisLabelForeground":
                    this.SetCurrentValue(XamXYChart.YAxisLabelForegroundProperty, this.Implementation.YAxisLabelForeground);
                    break;
                case "YAxisLabelFormat":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFormatProperty, this.Implementation.YAxisLabelFormat);
                    break;
                // Copies the inner chart's Y specifier array reference back.
                case "YAxisLabelFormatSpecifiers":
                    this.SetCurrentValue(XamXYChart.YAxisLabelFormatSpecifiersProperty, this.Implementation.YAxisLabelFormatSpecifiers);
                    break;
                case "YAxisLabelHorizontalAlignment":
                    this.SetCurrentValue(XamXYChart.YAxisLabelHorizontalAlignmentProperty, this.Implementation.YAxisLabelHorizontalAlignment);
                    break;
                case "YAxisLabelLocation":
                    this.SetCurrentValue(XamXYChart.YAxisLabelLocationProperty, this.Implementation.YAxisLabelLocation);
                    break;
                case "YAxisLabelMargin":
                    this.SetCurrentValue(XamXYChart.YAxisLabelMarginProperty, this.Implementation.YAxisLabelMargin);
                    break;
                case "YAxisLabelOpacity":
                    this.SetCurrentValue(XamXYChart.YAxisLabelOpacityProperty, this.Implementation.YAxisLabelOpacity);
                    break;
                case "YAxisLabelPadding":
                    this.SetCurrentValue(XamXYChart.YAxisLabelPaddingProperty, this.Implementation.YAxisLabelPadding);
                    break;
                case "YAxisLabelTextDecorations":
                    this.SetCurrentValue(XamXYChart.YAxisLabelTextDecorationsProperty, this.Implementation.YAxisLabelTextDecorations);
                    break;
                case "YAxisLabelTextWrapping":
                    this.SetCurrentValue(XamXYChart.YAxisLabelTextWrappingProperty, this.Implementation.YAxisLabelTextWrapping);
                    break;
                case "YAxisLabelVerticalAlignment":
                    this.SetCurrentValue(XamXYChart.YAxisLabelVerticalAlignmentProperty, this.Implementation.YAxisLabelVerticalAlignment);
                    break;
                case "YAxisLabelVisibility":
                    this.SetCurrentValue(XamXYChart.YAxisLabelVisibilityProperty, this.Implementation.YAxisLabelVisibility);
                    break;
                case "YAxisMajorStroke":
                    this.SetCurrentValue(XamXYChart.YAxisMajorStrokeProperty, this.Implementation.YAxisMajorStroke);
                    break;
                case "YAxisMajorStrokeThickness":
                    this.SetCurrentValue(XamXYChart.YAxisMajorStrokeThicknessProperty, this.Implementation.YAxisMajorStrokeThickness);
                    break;
                case "YAxisMinorStroke":
                    this.SetCurrentValue(XamXYChart.YAxisMinorStrokeProperty, this.Implementation.YAxisMinorStroke);
                    break;
                case "YAxisMinorStrokeThickness":
                    this.SetCurrentValue(XamXYChart.YAxisMinorStrokeThicknessProperty, this.Implementation.YAxisMinorStrokeThickness);
                    break;
                case "YAxisStrip":
                    this.SetCurrentValue(XamXYChart.YAxisStripProperty, this.Implementation.YAxisStrip);
                    break;
                case "YAxisStroke":
                    this.SetCurrentValue(XamXYChart.YAxisStrokeProperty, this.Implementation.YAxisStroke);
                    break;
                case "YAxisStrokeThickness":
                    this.SetCurrentValue(XamXYChart.YAxisStrokeThicknessProperty, this.Implementation.YAxisStrokeThickness);
                    break;
                case "YAxisTickLength":
                    this.SetCurrentValue(XamXYChart.YAxisTickLengthProperty, this.Implementation.YAxisTickLength);
                    break;
                case "YAxisTickStroke":
                    this.SetCurrentValue(XamXYChart.YAxisTickStrokeProperty, this.Implementation.YAxisTickStroke);
                    break;
                case "YAxisTickStrokeThickness":
                    this.SetCurrentValue(XamXYChart.YAxisTickStrokeThicknessProperty, this.Implementation.YAxisTickStrokeThickness);
                    break;
                case "YAxisTitle":
                    this.SetCurrentValue(XamXYChart.YAxisTitleProperty, this.Implementation.YAxisTitle);
                    break;
                // Copies a VerticalAlignment, unlike the X title alignment case.
                case "YAxisTitleAlignment":
                    this.SetCurrentValue(XamXYChart.YAxisTitleAlignmentProperty, this.Implementation.YAxisTitleAlignment);
                    break;
                case "YAxisTitleAngle":
                    this.SetCurrentValue(XamXYChart.YAxisTitleAngleProperty, this.Implementation.YAxisTitleAngle);
                    break;
                case "YAxisTitleFontFamily":
                    this.SetCurrentValue(XamXYChart.YAxisTitleFontFamilyProperty, this.Implementation.YAxisTitleFontFamily);
                    break;
                case "YAxisTitleFontSize":
                    this.SetCurrentValue(XamXYChart.YAxisTitleFontSizeProperty, this.Implementation.YAxisTitleFontSize);
                    break;
                case "YAxisTitleFontStretch":
                    this.SetCurrentValue(XamXYChart.YAxisTitleFontStretchProperty, this.Implementation.YAxisTitleFontStretch);
                    break;
                case "YAxisTitleFontStyle":
                    this.SetCurrentValue(XamXYChart.YAxisTitleFontStyleProperty, this.Implementation.YAxisTitleFontStyle);
                    break;
                case "YAxisTitleFontWeight":
                    this.SetCurrentValue(XamXYChart.YAxisTitleFontWeightProperty, this.Implementation.YAxisTitleFontWeight);
                    break;
                case "YAxisTitleForeground":
                    this.SetCurrentValue(XamXYChart.YAxisTitleForegroundProperty, this.Implementation.YAxisTitleForeground);
                    break;
                case "YAxisTitleMargin":
                    this.SetCurrentValue(XamXYChart.YAxisTitleMarginProperty, this.Implementation.YAxisTitleMargin);
                    break;
                case "YAxisTitleOpacity":
                    this.SetCurrentValue(XamXYChart.YAxisTitleOpacityProperty, this.Implementation.YAxisTitleOpacity);
                    break;
                }
            }
            // Runs after this class has copied its own values, so both the base handler and the
            // OnPropertyChanged call below see the updated dependency properties.
            base.OnImplementation_PropertyChanged(propertyName);
            // Decides whether to raise OnPropertyChanged. Each listed case only breaks to reach
            // that call. Any other name falls to default and returns, including null, which
            // matches no case label, and the empty string.
            switch (propertyName)
            {
            // The cases are in a different order from the first switch, but order does not matter
            // here since each one only breaks.
            case "ActualXAxisLabelForeground":
                break;
            case "ActualYAxisLabelForeground":
                break;
            case "XAxisLabelFormatSpecifiers":
                break;
            case "YAxisLabelFormatSpecifiers":
                break;
            case "XAxisExtent":
                break;
            case "XAxisStroke":
                break;
            case "YAxisExtent":
                break;
            case "YAxisStroke":
                break;
            case "XAxisInverted":
                break;
            case "YAxisInverted":
                break;
            case "XAxisLabel":
                break;
            case "YAxisLabel":
                break;
            case "XAxisStrip":
                break;
            case "YAxisStrip":
                break;
            case "XAxisTitle":
                break;
            case "YAxisTitle":
                break;
            case "XAxisLabelAngle":
                break;
            case "YAxisLabelAngle":
                break;
            case "XAxisTickLength":
                break;
            case "YAxisTickLength":
                break;
            case "XAxisTickStroke":
                break;
            case "YAxisTickStroke":
                break;
            case "XAxisTitleAngle":
                break;
            case "YAxisTitleAngle":
                break;
            case "XAxisLabelFontFamily":
                break;
            case "XAxisTitleFontFamily":
                break;
            case "YAxisLabelFontFamily":
                break;
            case "YAxisTitleFontFamily":
                break;
            case "XAxisLabelFontWeight":
                break;
            case "XAxisTitleFontWeight":
                break;
            case "YAxisLabelFontWeight":
                break;
            case "YAxisTitleFontWeight":
                break;
            case "XAxisLabelForeground":
                break;
            case "XAxisTitleForeground":
                break;
            case "YAxisLabelForeground":
                break;
            case "YAxisTitleForeground":
                break;
            case "XAxisLabelVisibility":
                break;
            case "YAxisLabelVisibility":
                break;
            case "XAxisStrokeThickness":
                break;
            case "YAxisStrokeThickness":
                break;
            case "XAxisLabelFontSize":
                break;
            case "XAxisLabelLocation":
                break;
            case "XAxisTitleFontSize":
                break;
            case "YAxisLabelFontSize":
                break;
            case "YAxisLabelLocation":
                break;
            case "YAxisTitleFontSize":
                break;
            case "XAxisLabelFontStretch":
                break;
            case "XAxisTitleFontStretch":
                break;
            case "YAxisLabelFontStretch":
                break;
            case "YAxisTitleFontStretch":
                break;
            case "XAxisLabelFontStyle":
                break;
            case "XAxisTitleAlignment":
                break;
            case "XAxisTitleFontStyle":
                break;
            case "YAxisLabelFontStyle":
                break;
            case "YAxisTitleAlignment":
                break;
            case "YAxisTitleFontStyle":
                break;
            case "XAxisLabelFormat":
                break;
            case "XAxisLabelMargin":
                break;
            case "YAxisLabelFormat":
                break;
            case "YAxisLabelMargin":
                break;
            case "XAxisMajorStroke":
                break;
            case "XAxisMinorStroke":
                break;
            case "YAxisMajorStroke":
                break;
            case "YAxisMinorStroke":
                break;
            case "XAxisTitleMargin":
                break;
            case "YAxisTitleMargin":
                break;
            case "XAxisLabelHorizontalAlignment":
                break;
            case "YAxisLabelHorizontalAlignment":
                break;
            case "XAxisLabelOpacity":
                break;
            case "XAxisLabelPadding":
                break;
            case "XAxisTitleOpacity":
                break;
            case "YAxisLabelOpacity":
                break;
            case "YAxisLabelPadding":
                break;
            case "YAxisTitleOpacity":
                break;
            case "XAxisLabelTextDecorations":
                break;
            case "YAxisLabelTextDecorations":
                break;
            case "XAxisMajorStrokeThickness":
                break;
            case "YAxisMajorStrokeThickness":
                break;
            case "XAxisMinorStrokeThickness":
                break;
            case "YAxisMinorStrokeThickness":
                break;
            case "XAxisLabelTextWrapping":
                break;
            case "YAxisLabelTextWrapping":
                break;
            case "XAxisLabelVerticalAlignment":
                break;
            case "YAxisLabelVerticalAlignment":
                break;
            case "XAxisTickStrokeThickness":
                break;
            case "YAxisTickStrokeThickness":
                break;
            // Null, empty and unlisted names leave without raising OnPropertyChanged from this
            // class. This includes the full-refresh call, which updated every property above.
            default:
                return;
            }
            // Reached only for a listed name. For example, "YAxisTitleAngle" raises
            // OnPropertyChanged("YAxisTitleAngle") after the new angle has been copied in.
            this.OnPropertyChanged(propertyName);
        }

        #endregion // Base Class Overrides

        #region Methods

        #region Public

        #region GetScaledValueX

        /// <summary>
        /// Gets the value that NullableValue.Value would have on the X axis if it was used as a plotted value.
        /// </summary>
        public double GetScaledValueX(double unscaledValue)
        {
            // Forwards to the inner chart; the result depends entirely on its X axis, and this
            // method adds no conversion of its own.
            return this.Implementation.GetScaledValueX(unscaledValue);
        }

        #endregion // GetScaledValueX

        #region GetScaledValueY

        /// <summary>
        /// Gets the value that NullableValue.Value would have on the Y axis if it was used as a plotted value.
        /// </summary>
        public double GetScaledValueY(double unscaledValue)
        {
            // Forwards unscaledValue to the inner chart's Y-axis scaling and returns its result
            // unchanged.
            return this.Implementation.GetScaledValueY(unscaledValue);
        }

        #endregion // GetScaledValueY

        #region GetUnscaledValueX

        /// <summary>
        /// Gets the value that a scalar based value converted to the X axis's scalar values.
        /// </summary>
        public double GetUnscaledValueX(double scaledValue)
        {
            // Forwards to the inner chart's inverse X scaling and returns its result unchanged.
            return this.Implementation.GetUnscaledValueX(scaledValue);
        }

        #endregion // GetUnscaledValueX

        #region GetUnscaledValueY

        /// <summary>
        /// Gets the value that a scalar based value converted to the Y axis's scalar values.
        /// </summary>
        public double GetUnscaledValueY(double scaledValue)
        {
            // Forwards to the inner chart's inverse Y scaling and returns its result unchanged.
            return this.Implementation.GetUnscaledValueY(scaledValue);
        }

        #endregion // GetUnscaledValueY

        #endregion // Public

        #endregion // Methods
    }
}
