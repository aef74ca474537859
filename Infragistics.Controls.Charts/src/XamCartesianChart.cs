/*
 * Keeps a set of marker and X/Y axis settings in step between WPF dependency properties on this
 * chart control and an inner CartesianChart object reached through Implementation. When a caller
 * writes a property, the property-changed callback hands the new value, a setter delegate and the
 * property name to XamDomainChart.SetInnerProperty. The delegate is what assigns the matching
 * member on Implementation. Going the other way, OnImplementation_PropertyChanged reads values
 * back from Implementation and writes them onto the dependency properties. It then calls the base
 * handler and finally raises OnPropertyChanged for the names it recognizes. The four read-only
 * actual-range properties only flow inward from Implementation, through their private keys.
 */
using System.Linq;
using Infragistics;
using Infragistics.Controls.Charts.Util;
using System.Windows;
using Infragistics.Controls.Charts;
using System.Windows.Controls;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for charts with X and Y axes
	/// </summary>
	public abstract class XamCartesianChart : 
		XamXYChart
	{
		#region DependencyProperty Static Fields
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty MarkerCollisionProperty = Infragistics.DependencyPropertyUtilities.Register("MarkerCollision"
						, typeof(Infragistics.Controls.CollisionAvoidanceType), typeof(XamCartesianChart), Infragistics.Controls.CollisionAvoidanceType.None, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The callback runs only when the effective value changes, so the registered
					// default of None is never pushed into Implementation by this path. Whatever
					// value Implementation starts with stays in place until a write or a full
					// resync. The cast of d holds because the property is registered with
					// XamCartesianChart as its owner type.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.MarkerCollision = (Infragistics.Controls.CollisionAvoidanceType)v; }, "MarkerCollision");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisAbbreviateLargeNumbersProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisAbbreviateLargeNumbers"
						, typeof(bool), typeof(XamCartesianChart), true, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The boxed bool in e.NewValue is unboxed inside the delegate. The default of
					// true lives only in this wrapper's metadata and reaches Implementation only
					// after the value actually changes.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisAbbreviateLargeNumbers = (bool)v; }, "XAxisAbbreviateLargeNumbers");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		private static readonly DependencyPropertyKey XAxisActualMaximumPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("XAxisActualMaximum"
						, typeof(double), typeof(XamCartesianChart), 0.0d, (PropertyChangedCallback)null);
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisActualMaximumProperty = XamCartesianChart.XAxisActualMaximumPropertyKey.DependencyProperty;
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		private static readonly DependencyPropertyKey XAxisActualMinimumPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("XAxisActualMinimum"
						, typeof(double), typeof(XamCartesianChart), 0.0d, (PropertyChangedCallback)null);
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisActualMinimumProperty = XamCartesianChart.XAxisActualMinimumPropertyKey.DependencyProperty;
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisAutoRangeBufferModeProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisAutoRangeBufferMode"
						, typeof(Infragistics.Controls.AxisRangeBufferMode), typeof(XamCartesianChart), Infragistics.Controls.AxisRangeBufferMode.Auto, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The registered property type ensures e.NewValue is an AxisRangeBufferMode.
					// No validation callback is registered, though, so a numeric value outside the
					// defined members would pass through this cast unchecked.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisAutoRangeBufferMode = (Infragistics.Controls.AxisRangeBufferMode)v; }, "XAxisAutoRangeBufferMode");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisFavorLabellingScaleEndProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisFavorLabellingScaleEnd"
						, typeof(bool), typeof(XamCartesianChart), true, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The value travels to Implementation on its own, in a separate call from the
					// Y-axis counterpart, so the two axes can hold different settings.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisFavorLabellingScaleEnd = (bool)v; }, "XAxisFavorLabellingScaleEnd");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisIntervalProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisInterval"
						, typeof(double), typeof(XamCartesianChart), 0.0, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// No validate or coerce callback is registered, so negative, zero or NaN
					// intervals reach Implementation exactly as the caller set them. The default
					// is 0.0.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisInterval = (double)v; }, "XAxisInterval");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisIsLogarithmicProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisIsLogarithmic"
						, typeof(bool), typeof(XamCartesianChart), false, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// Turning the logarithmic flag on does not resend XAxisLogarithmBase.
					// Implementation keeps whichever base it last received through the separate
					// LogarithmBase callback.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisIsLogarithmic = (bool)v; }, "XAxisIsLogarithmic");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisLogarithmBaseProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisLogarithmBase"
						, typeof(int), typeof(XamCartesianChart), 10, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// This is an int with a default of 10. No validation happens here, so a base
					// of 0, 1 or a negative number is passed to Implementation as is.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisLogarithmBase = (int)v; }, "XAxisLogarithmBase");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisMaximumValueProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisMaximumValue"
						, typeof(double), typeof(XamCartesianChart), double.NaN, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The default is double.NaN. Nothing here compares the maximum with the
					// minimum, so a maximum below the minimum is forwarded unchanged.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisMaximumValue = (double)v; }, "XAxisMaximumValue");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisMinimumValueProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisMinimumValue"
						, typeof(double), typeof(XamCartesianChart), double.NaN, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// Setting both the minimum and the maximum produces two separate callbacks.
					// Between them, Implementation briefly holds the new minimum together with the
					// old maximum. For example, moving a range of 0..10 to 20..30 by setting the
					// minimum first passes through 20..10.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisMinimumValue = (double)v; }, "XAxisMinimumValue");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty XAxisMinorIntervalProperty = Infragistics.DependencyPropertyUtilities.Register("XAxisMinorInterval"
						, typeof(double), typeof(XamCartesianChart), 0.0, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The minor interval is forwarded independently of XAxisInterval. No check
					// ensures it is smaller than the major interval.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.XAxisMinorInterval = (double)v; }, "XAxisMinorInterval");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisAbbreviateLargeNumbersProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisAbbreviateLargeNumbers"
						, typeof(bool), typeof(XamCartesianChart), true, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The Y-axis properties mirror the X-axis block one for one. Each has its own
					// field, callback and delegate, so a change on one axis never writes the other
					// axis's member on Implementation.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisAbbreviateLargeNumbers = (bool)v; }, "YAxisAbbreviateLargeNumbers");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMaximumPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMaximum"
						, typeof(double), typeof(XamCartesianChart), 0.0d, (PropertyChangedCallback)null);
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMaximumProperty = XamCartesianChart.YAxisActualMaximumPropertyKey.DependencyProperty;
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMinimumPropertyKey = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMinimum"
						, typeof(double), typeof(XamCartesianChart), 0.0d, (PropertyChangedCallback)null);
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMinimumProperty = XamCartesianChart.YAxisActualMinimumPropertyKey.DependencyProperty;
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisAutoRangeBufferModeProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisAutoRangeBufferMode"
						, typeof(Infragistics.Controls.AxisRangeBufferMode), typeof(XamCartesianChart), Infragistics.Controls.AxisRangeBufferMode.Auto, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// Same unchecked enum cast as the X-axis buffer mode, with a default of Auto.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisAutoRangeBufferMode = (Infragistics.Controls.AxisRangeBufferMode)v; }, "YAxisAutoRangeBufferMode");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisFavorLabellingScaleEndProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisFavorLabellingScaleEnd"
						, typeof(bool), typeof(XamCartesianChart), true, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The default is true, held only in this wrapper's metadata until the value
					// changes.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisFavorLabellingScaleEnd = (bool)v; }, "YAxisFavorLabellingScaleEnd");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisIntervalProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisInterval"
						, typeof(double), typeof(XamCartesianChart), 0.0, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// As with XAxisInterval, 0.0 is the default and no range check is applied
					// before the value is forwarded.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisInterval = (double)v; }, "YAxisInterval");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisIsLogarithmicProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisIsLogarithmic"
						, typeof(bool), typeof(XamCartesianChart), false, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// This flag and YAxisLogarithmBase are pushed in separate callbacks. Changing
					// one leaves the other untouched on Implementation.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisIsLogarithmic = (bool)v; }, "YAxisIsLogarithmic");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisLogarithmBaseProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisLogarithmBase"
						, typeof(int), typeof(XamCartesianChart), 10, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The int base is forwarded without validation. The default is 10.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisLogarithmBase = (int)v; }, "YAxisLogarithmBase");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisMaximumValueProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisMaximumValue"
						, typeof(double), typeof(XamCartesianChart), double.NaN, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The NaN default is never pushed to Implementation by this callback, because
					// a callback fires only on a change.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisMaximumValue = (double)v; }, "YAxisMaximumValue");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisMinimumValueProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisMinimumValue"
						, typeof(double), typeof(XamCartesianChart), double.NaN, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The Y minimum is sent on its own, so updating both Y bounds produces two
					// pushes with an intermediate mixed range.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisMinimumValue = (double)v; }, "YAxisMinimumValue");
				
				}));
		/// <summary>
		/// Static dependency property field.
		/// </summary>
		public static readonly DependencyProperty YAxisMinorIntervalProperty = Infragistics.DependencyPropertyUtilities.Register("YAxisMinorInterval"
						, typeof(double), typeof(XamCartesianChart), 0.0, new PropertyChangedCallback(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) {
					// The minor interval for Y is forwarded without relation to YAxisInterval.
					XamDomainChart.SetInnerProperty((XamCartesianChart)d, e.NewValue, delegate(XamCartesianChart c, object v) { c.Implementation.YAxisMinorInterval = (double)v; }, "YAxisMinorInterval");
				
				}));
		#endregion // DependencyProperty Static Fields

		#region Constructor
		/// <summary>
		/// Overriding DefaultStyleKeyProperty metadata makes the control look up a default style
		/// keyed by the XamCartesianChart type. Derived types use this key too unless they override
		/// it again.
		/// </summary>
		static XamCartesianChart()
		{
			// This runs once per AppDomain, before the first instance or static member of the type
			// is used, so the style key is in place before any chart is built.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamCartesianChart), new FrameworkPropertyMetadata(typeof(XamCartesianChart)));
		}

		/// <summary>
		/// The constructor is internal, so only types in the same assembly can derive from this
		/// abstract class. The CartesianChart passed here is handed to the base constructor, and
		/// Implementation later reads it back through _implementation.
		/// </summary>
		internal XamCartesianChart(CartesianChart impl) : base(impl)
		{ 
		}
		#endregion //Constructor

		#region Properties

		#region Public Properties
		/// <summary>
		/// Returns the implementing instance
		/// </summary>
		internal CartesianChart Implementation
		{
			get
			{
				// The cast succeeds for the CartesianChart handed to the constructor. If
				// _implementation were null, the cast would return null, and every callback
				// delegate would throw when it dereferences Implementation.
				return (CartesianChart)this._implementation;
			}
		}
		/// <summary>
		/// Determines how to prevent markers on the series from overlapping
		/// </summary>
		public Infragistics.Controls.CollisionAvoidanceType MarkerCollision
		{
			get
			{
				// The dependency property system only stores values of the registered type, so
				// this unboxing cast matches what SetValue or SetCurrentValue wrote.
				return (Infragistics.Controls.CollisionAvoidanceType)this.GetValue(XamCartesianChart.MarkerCollisionProperty);
			}
			set
			{
				// SetValue sets a local value. This replaces any binding or style value and fires
				// the callback above when the value differs from the current one.
				this.SetValue(XamCartesianChart.MarkerCollisionProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines if abbreviations are used for large axis labels.
		/// </summary>
		public bool XAxisAbbreviateLargeNumbers
		{
			get
			{
				return (bool)this.GetValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty);
			}
			set
			{
				// If a binding targets this property, setting it from code replaces that binding,
				// because SetValue writes a local value.
				this.SetValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty, (object)value);
			}
			}
		/// <summary>
		/// Get the current actual axis maximum.
		/// </summary>
		public double XAxisActualMaximum
		{
			get
			{
				// The value is whatever OnImplementation_PropertyChanged last copied from
				// Implementation. It stays 0.0 until the first copy.
				return (double)this.GetValue(XamCartesianChart.XAxisActualMaximumProperty);
			}
			private set
			{
				// Only writes made through the private key are accepted for a read-only dependency
				// property, so outside code can read this value but cannot set it.
				this.SetValue(XamCartesianChart.XAxisActualMaximumPropertyKey, (object)value);
			}
			}
		/// <summary>
		/// Get the current actual axis miniimum.
		/// </summary>
		public double XAxisActualMinimum
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.XAxisActualMinimumProperty);
			}
			private set
			{
				// Writes go through the key because XAxisActualMinimumProperty alone cannot be
				// set. No callback is registered, so nothing flows back to Implementation.
				this.SetValue(XamCartesianChart.XAxisActualMinimumPropertyKey, (object)value);
			}
			}
		/// <summary>
		/// Determines how the range buffer is added below the minimum and above the maximum.
		/// </summary>
		public Infragistics.Controls.AxisRangeBufferMode XAxisAutoRangeBufferMode
		{
			get
			{
				return (Infragistics.Controls.AxisRangeBufferMode)this.GetValue(XamCartesianChart.XAxisAutoRangeBufferModeProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.XAxisAutoRangeBufferModeProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines whether extra space is preserved for labeling when cluttering axis labels occur.
		/// </summary>
		public bool XAxisFavorLabellingScaleEnd
		{
			get
			{
				return (bool)this.GetValue(XamCartesianChart.XAxisFavorLabellingScaleEndProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.XAxisFavorLabellingScaleEndProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines how often the axis labels are shown.
		/// </summary>
		public double XAxisInterval
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.XAxisIntervalProperty);
			}
			set
			{
				// A new interval reaches Implementation through the XAxisIntervalProperty callback
				// only when it differs from the current value.
				this.SetValue(XamCartesianChart.XAxisIntervalProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines where the logarithm base is applied.
		/// </summary>
		public bool XAxisIsLogarithmic
		{
			get
			{
				return (bool)this.GetValue(XamCartesianChart.XAxisIsLogarithmicProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.XAxisIsLogarithmicProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the logarithmic base to be used if AxisIsLogarithmic is set.
		/// </summary>
		public int XAxisLogarithmBase
		{
			get
			{
				return (int)this.GetValue(XamCartesianChart.XAxisLogarithmBaseProperty);
			}
			set
			{
				// An int boxed here is what the callback later unboxes as (int). Because the types
				// match, no conversion happens.
				this.SetValue(XamCartesianChart.XAxisLogarithmBaseProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the max value for the range of the axis.
		/// </summary>
		public double XAxisMaximumValue
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.XAxisMaximumValueProperty);
			}
			set
			{
				// The value is forwarded through the XAxisMaximumValueProperty callback. Assigning
				// double.NaN while a number is set counts as a change and sends NaN inward.
				this.SetValue(XamCartesianChart.XAxisMaximumValueProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the min value for the range of the axis.
		/// </summary>
		public double XAxisMinimumValue
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.XAxisMinimumValueProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.XAxisMinimumValueProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the interval at which the minor axis ticks are rendered.
		/// </summary>
		public double XAxisMinorInterval
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.XAxisMinorIntervalProperty);
			}
			set
			{
				// The value is forwarded through the XAxisMinorIntervalProperty callback without
				// reference to the major interval.
				this.SetValue(XamCartesianChart.XAxisMinorIntervalProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines if abbreviations are used for large axis labels.
		/// </summary>
		public bool YAxisAbbreviateLargeNumbers
		{
			get
			{
				return (bool)this.GetValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty, (object)value);
			}
			}
		/// <summary>
		/// Get the current actual axis maximum.
		/// </summary>
		public double YAxisActualMaximum
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.YAxisActualMaximumProperty);
			}
			private set
			{
				// The Y-axis actual maximum is read-only to callers and is written only through
				// its private key.
				this.SetValue(XamCartesianChart.YAxisActualMaximumPropertyKey, (object)value);
			}
			}
		/// <summary>
		/// Get the current actual axis miniimum.
		/// </summary>
		public double YAxisActualMinimum
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.YAxisActualMinimumProperty);
			}
			private set
			{
				// The Y-axis actual minimum follows the same read-only pattern as its X-axis
				// counterpart.
				this.SetValue(XamCartesianChart.YAxisActualMinimumPropertyKey, (object)value);
			}
			}
		/// <summary>
		/// Determines how the range buffer is added below the minimum and above the maximum.
		/// </summary>
		public Infragistics.Controls.AxisRangeBufferMode YAxisAutoRangeBufferMode
		{
			get
			{
				return (Infragistics.Controls.AxisRangeBufferMode)this.GetValue(XamCartesianChart.YAxisAutoRangeBufferModeProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisAutoRangeBufferModeProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines whether extra space is preserved for labeling when cluttering axis labels occur.
		/// </summary>
		public bool YAxisFavorLabellingScaleEnd
		{
			get
			{
				return (bool)this.GetValue(XamCartesianChart.YAxisFavorLabellingScaleEndProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisFavorLabellingScaleEndProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines how often the axis labels are shown.
		/// </summary>
		public double YAxisInterval
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.YAxisIntervalProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisIntervalProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines where the logarithm is applied.
		/// </summary>
		public bool YAxisIsLogarithmic
		{
			get
			{
				return (bool)this.GetValue(XamCartesianChart.YAxisIsLogarithmicProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisIsLogarithmicProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the logarithmic base to be used if AxisIsLogarithmic is set.
		/// </summary>
		public int YAxisLogarithmBase
		{
			get
			{
				return (int)this.GetValue(XamCartesianChart.YAxisLogarithmBaseProperty);
			}
			set
			{
				// The value is forwarded with the same int boxing and unboxing as the X-axis base.
				this.SetValue(XamCartesianChart.YAxisLogarithmBaseProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the max value for the range of the axis.
		/// </summary>
		public double YAxisMaximumValue
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.YAxisMaximumValueProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisMaximumValueProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the min value for the range of the axis.
		/// </summary>
		public double YAxisMinimumValue
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.YAxisMinimumValueProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisMinimumValueProperty, (object)value);
			}
			}
		/// <summary>
		/// Determines the interval at which the minor axis ticks are rendered.
		/// </summary>
		public double YAxisMinorInterval
		{
			get
			{
				return (double)this.GetValue(XamCartesianChart.YAxisMinorIntervalProperty);
			}
			set
			{
				this.SetValue(XamCartesianChart.YAxisMinorIntervalProperty, (object)value);
			}
			}
		#endregion // Public Properties

		#endregion // Properties

		#region Methods

		#region Internal Methods
		/// <summary>
		/// This is the hook through which changes on Implementation come back out to this control.
		/// It first copies the named value, or all values, from Implementation onto the dependency
		/// properties. It then runs the base handler and finally raises OnPropertyChanged for
		/// recognized names.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name triggers a full resync of every property, which covers the case
			// where the caller does not say what changed.
			if (string.IsNullOrEmpty(propertyName))
			{
				//We want to set all the properties
				this.SetCurrentValue(XamCartesianChart.MarkerCollisionProperty, this.Implementation.MarkerCollision);
				// SetCurrentValue changes the effective value without discarding a binding or
				// style source, but it still fires the property's callback. That callback passes
				// the value just read back to Implementation through SetInnerProperty, so each
				// writable property makes a round trip.
				this.SetCurrentValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty, this.Implementation.XAxisAbbreviateLargeNumbers);
				// Read-only properties need SetValue with the key. Their metadata registers no
				// callback, so these writes do not loop back into Implementation.
				this.SetValue(XamCartesianChart.XAxisActualMaximumPropertyKey, this.Implementation.XAxisActualMaximum);
				this.SetValue(XamCartesianChart.XAxisActualMinimumPropertyKey, this.Implementation.XAxisActualMinimum);
				this.SetCurrentValue(XamCartesianChart.XAxisAutoRangeBufferModeProperty, this.Implementation.XAxisAutoRangeBufferMode);
				this.SetCurrentValue(XamCartesianChart.XAxisFavorLabellingScaleEndProperty, this.Implementation.XAxisFavorLabellingScaleEnd);
				this.SetCurrentValue(XamCartesianChart.XAxisIntervalProperty, this.Implementation.XAxisInterval);
				this.SetCurrentValue(XamCartesianChart.XAxisIsLogarithmicProperty, this.Implementation.XAxisIsLogarithmic);
				this.SetCurrentValue(XamCartesianChart.XAxisLogarithmBaseProperty, this.Implementation.XAxisLogarithmBase);
				this.SetCurrentValue(XamCartesianChart.XAxisMaximumValueProperty, this.Implementation.XAxisMaximumValue);
				this.SetCurrentValue(XamCartesianChart.XAxisMinimumValueProperty, this.Implementation.XAxisMinimumValue);
				this.SetCurrentValue(XamCartesianChart.XAxisMinorIntervalProperty, this.Implementation.XAxisMinorInterval);
				this.SetCurrentValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
				// The four actual-range values are copied even during a full resync, so after an
				// empty-name call they match Implementation exactly.
				this.SetValue(XamCartesianChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
				this.SetValue(XamCartesianChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
				this.SetCurrentValue(XamCartesianChart.YAxisAutoRangeBufferModeProperty, this.Implementation.YAxisAutoRangeBufferMode);
				this.SetCurrentValue(XamCartesianChart.YAxisFavorLabellingScaleEndProperty, this.Implementation.YAxisFavorLabellingScaleEnd);
				this.SetCurrentValue(XamCartesianChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
				this.SetCurrentValue(XamCartesianChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
				this.SetCurrentValue(XamCartesianChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
				this.SetCurrentValue(XamCartesianChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
				this.SetCurrentValue(XamCartesianChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
				this.SetCurrentValue(XamCartesianChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);


			}
			else
			{
				// Each case copies one value. An unrecognized name matches no case, copies
				// nothing, and execution still continues to the base handler below.
				switch(propertyName)
				{
				case "MarkerCollision":
					// SetCurrentValue is used here for the same reason as in the full resync: an
					// existing binding on MarkerCollision survives the update.
					this.SetCurrentValue(XamCartesianChart.MarkerCollisionProperty, this.Implementation.MarkerCollision);
					break;
				case "XAxisAbbreviateLargeNumbers":
					this.SetCurrentValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty, this.Implementation.XAxisAbbreviateLargeNumbers);
					break;
				case "XAxisActualMaximum":
					// For a single actual-range change, only that one key is written. The other
					// three read-only values keep their previous copies.
					this.SetValue(XamCartesianChart.XAxisActualMaximumPropertyKey, this.Implementation.XAxisActualMaximum);
					break;
				case "XAxisActualMinimum":
					this.SetValue(XamCartesianChart.XAxisActualMinimumPropertyKey, this.Implementation.XAxisActualMinimum);
					break;
				case "XAxisAutoRangeBufferMode":
					this.SetCurrentValue(XamCartesianChart.XAxisAutoRangeBufferModeProperty, this.Implementation.XAxisAutoRangeBufferMode);
					break;
				case "XAxisFavorLabellingScaleEnd":
					this.SetCurrentValue(XamCartesianChart.XAxisFavorLabellingScaleEndProperty, this.Implementation.XAxisFavorLabellingScaleEnd);
					break;
				case "XAxisInterval":
					this.SetCurrentValue(XamCartesianChart.XAxisIntervalProperty, this.Implementation.XAxisInterval);
					break;
				case "XAxisIsLogarithmic":
					this.SetCurrentValue(XamCartesianChart.XAxisIsLogarithmicProperty, this.Implementation.XAxisIsLogarithmic);
					break;
				case "XAxisLogarithmBase":
					this.SetCurrentValue(XamCartesianChart.XAxisLogarithmBaseProperty, this.Implementation.XAxisLogarithmBase);
					break;
				case "XAxisMaximumValue":
					this.SetCurrentValue(XamCartesianChart.XAxisMaximumValueProperty, this.Implementation.XAxisMaximumValue);
					break;
				case "XAxisMinimumValue":
					this.SetCurrentValue(XamCartesianChart.XAxisMinimumValueProperty, this.Implementation.XAxisMinimumValue);
					break;
				case "XAxisMinorInterval":
					this.SetCurrentValue(XamCartesianChart.XAxisMinorIntervalProperty, this.Implementation.XAxisMinorInterval);
					break;
				case "YAxisAbbreviateLargeNumbers":
					this.SetCurrentValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
					break;
				case "YAxisActualMaximum":
					this.SetValue(XamCartesianChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
					break;
				case "YAxisActualMinimum":
					this.SetValue(XamCartesianChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
					break;
				case "YAxisAutoRangeBufferMode":
					this.SetCurrentValue(XamCartesianChart.YAxisAutoRangeBufferModeProperty, this.Implementation.YAxisAutoRangeBufferMode);
					break;
				case "YAxisFavorLabellingScaleEnd":
					this.SetCurrentValue(XamCartesianChart.YAxisFavorLabellingScaleEndProperty, this.Implementation.YAxisFavorLabellingScaleEnd);
					break;
				case "YAxisInterval":
					this.SetCurrentValue(XamCartesianChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
					break;
				case "YAxisIsLogarithmic":
					this.SetCurrentValue(XamCartesianChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
					break;
				case "YAxisLogarithmBase":
					this.SetCurrentValue(XamCartesianChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
					break;
				case "YAxisMaximumValue":
					this.SetCurrentValue(XamCartesianChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
					break;
				case "YAxisMinimumValue":
					this.SetCurrentValue(XamCartesianChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
					break;
				case "YAxisMinorInterval":
					this.SetCurrentValue(XamCartesianChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);
					break;

				}
			}

			// The base handler runs after this class has updated its own properties, so it sees
			// values that already match Implementation.
			base.OnImplementation_PropertyChanged(propertyName);

			// A null or empty name matches none of these cases. After a full resync, therefore,
			// this class raises no OnPropertyChanged of its own, and only the base handler above
			// has run.
			switch(propertyName)
			{
				case "MarkerCollision":
				case "XAxisAbbreviateLargeNumbers":
				case "XAxisFavorLabellingScaleEnd":
				case "YAxisAbbreviateLargeNumbers":
				case "YAxisFavorLabellingScaleEnd":
				case "XAxisActualMaximum":
				case "YAxisActualMaximum":
				case "XAxisActualMinimum":
				case "YAxisActualMinimum":
				case "XAxisIsLogarithmic":
				case "YAxisIsLogarithmic":
				case "XAxisLogarithmBase":
				case "YAxisLogarithmBase":
				case "XAxisMinorInterval":
				case "YAxisMinorInterval":
				case "XAxisAutoRangeBufferMode":
				case "YAxisAutoRangeBufferMode":
				case "XAxisInterval":
				case "YAxisInterval":
				case "XAxisMaximumValue":
				case "XAxisMinimumValue":
				case "YAxisMaximumValue":
				case "YAxisMinimumValue":
					// The same name received from Implementation is passed on unchanged. For
					// example, a change named "YAxisInterval" first sets YAxisIntervalProperty,
					// then runs the base handler, and then reaches this call with "YAxisInterval".
					OnPropertyChanged(propertyName);
					break;
			}
		}

		#endregion // Internal Methods

		#endregion // Methods

	}
}
