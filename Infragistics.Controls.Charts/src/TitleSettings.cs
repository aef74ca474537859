/*
 * Holds one set of axis title settings that can be shared by several chart axes and keeps every
 * registered axis in step with it. Each dependency property's change callback calls
 * RaisePropertyChanged. That raises the standard PropertyChanged event and then PropertyUpdated,
 * which the constructor routes into PropertyUpdatedOverride. That method walks the registered
 * axes. Layout-related changes make an axis re-measure its labels and redraw, while font and
 * colour changes only redraw. Every change then ends with the axis taking up the new settings
 * through PropagateTitleSettings.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Infragistics.Controls;
namespace Infragistics.Controls.Charts
{
	public class TitleSettings : Freezable, INotifyPropertyChanged
	{
		public TitleSettings()
		{
			// Axes is created first so the list exists before any handler could walk it; the
			// settings hold only weak references to the axes.
			this.Axes = new WeakReferenceHelper<Axis>();
			// A fresh TextBlock that is not in any tree supplies the font family, size, foreground
			// and opacity mask, so these start as local values that replace the FontDefaults
			// metadata defaults below.
			TextBlock textBlock = new TextBlock();
			this.FontFamily = textBlock.FontFamily;
			this.FontSize = textBlock.FontSize;
			this.Foreground = textBlock.Foreground;
			this.OpacityMask = textBlock.OpacityMask;
			// The handler is attached only after the four assignments above, so those assignments
			// never reach PropertyUpdatedOverride; no axis could be registered yet in any case.
			this.PropertyUpdated += delegate(object o, PropertyUpdatedEventArgs e)
			{
				this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
			};
		}

		/// <summary>
		/// WPF calls this callback only when the effective value changes, so assigning the current
		/// value again notifies nobody; every registration below follows the same pattern.
		/// </summary>
		public static readonly DependencyProperty PositionProperty = DependencyProperty.Register("Position", typeof(AxisTitlePosition), typeof(TitleSettings), new PropertyMetadata(AxisTitlePosition.Auto, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("Position", e.OldValue, e.NewValue);
		}));

		public AxisTitlePosition Position
		{
			get
			{
				return (AxisTitlePosition)base.GetValue(PositionProperty);
			}
			set
			{
				base.SetValue(PositionProperty, value);
			}
		}

		/// <summary>
		/// These name constants must match the strings passed to Register and RaisePropertyChanged,
		/// because PropertyUpdatedOverride switches on them to choose how axes react.
		/// </summary>
		internal const string PositionPropertyName = "Position";

		/// <summary>
		/// Mirrors the Position metadata default for code that needs it as a compile-time constant.
		/// </summary>
		internal const AxisTitlePosition PositionPropertyDefaultValue = AxisTitlePosition.Auto;

		/// <summary>
		/// Angle starts at 0.0; a change falls in the layout group, so labels are re-measured.
		/// </summary>
		public static readonly DependencyProperty AngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(TitleSettings), new PropertyMetadata(0.0, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("Angle", e.OldValue, e.NewValue);
		}));

		public double Angle
		{
			get
			{
				return (double)base.GetValue(AngleProperty);
			}
			set
			{
				base.SetValue(AngleProperty, value);
			}
		}

		internal const string AnglePropertyName = "Angle";

		public static readonly DependencyProperty EffectProperty = DependencyProperty.Register("Effect", typeof(Effect), typeof(TitleSettings), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("Effect", e.OldValue, e.NewValue);
		}));

		public Effect Effect
		{
			get
			{
				return (Effect)base.GetValue(EffectProperty);
			}
			set
			{
				base.SetValue(EffectProperty, value);
			}
		}

		internal const string EffectPropertyName = "Effect";

		/// <summary>
		/// The metadata default only applies if the local value set in the constructor is cleared.
		/// </summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(TitleSettings), new PropertyMetadata(FontDefaults.ChartAxisLabelBrush, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("Foreground", e.OldValue, e.NewValue);
		}));

		public Brush Foreground
		{
			get
			{
				return (Brush)base.GetValue(ForegroundProperty);
			}
			set
			{
				base.SetValue(ForegroundProperty, value);
			}
		}

		internal const string ForegroundPropertyName = "Foreground";

		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register("FontFamily", typeof(FontFamily), typeof(TitleSettings), new PropertyMetadata(FontDefaults.ChartFontFamily, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("FontFamily", e.OldValue, e.NewValue);
		}));

		public FontFamily FontFamily
		{
			get
			{
				return (FontFamily)base.GetValue(FontFamilyProperty);
			}
			set
			{
				base.SetValue(FontFamilyProperty, value);
			}
		}

		internal const string FontFamilyPropertyName = "FontFamily";

		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(TitleSettings), new PropertyMetadata(FontDefaults.ChartFontSize, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("FontSize", e.OldValue, e.NewValue);
		}));

		public double FontSize
		{
			get
			{
				return (double)base.GetValue(FontSizeProperty);
			}
			set
			{
				base.SetValue(FontSizeProperty, value);
			}
		}

		internal const string FontSizePropertyName = "FontSize";

		public static readonly DependencyProperty FontStretchProperty = DependencyProperty.Register("FontStretch", typeof(FontStretch), typeof(TitleSettings), new PropertyMetadata(FontStretches.Normal, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("FontStretch", e.OldValue, e.NewValue);
		}));

		public FontStretch FontStretch
		{
			get
			{
				return (FontStretch)base.GetValue(FontStretchProperty);
			}
			set
			{
				base.SetValue(FontStretchProperty, value);
			}
		}

		internal const string FontStretchPropertyName = "FontStretch";

		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(FontStyle), typeof(TitleSettings), new PropertyMetadata(FontStyles.Normal, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("FontStyle", e.OldValue, e.NewValue);
		}));

		public FontStyle FontStyle
		{
			get
			{
				return (FontStyle)base.GetValue(FontStyleProperty);
			}
			set
			{
				base.SetValue(FontStyleProperty, value);
			}
		}

		internal const string FontStylePropertyName = "FontStyle";

		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(TitleSettings), new PropertyMetadata(FontWeights.Normal, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("FontWeight", e.OldValue, e.NewValue);
		}));

		public FontWeight FontWeight
		{
			get
			{
				return (FontWeight)base.GetValue(FontWeightProperty);
			}
			set
			{
				base.SetValue(FontWeightProperty, value);
			}
		}

		internal const string FontWeightPropertyName = "FontWeight";

		public static readonly DependencyProperty HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(TitleSettings), new PropertyMetadata(HorizontalAlignment.Center, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("HorizontalAlignment", e.OldValue, e.NewValue);
		}));

		public HorizontalAlignment HorizontalAlignment
		{
			get
			{
				return (HorizontalAlignment)base.GetValue(HorizontalAlignmentProperty);
			}
			set
			{
				base.SetValue(HorizontalAlignmentProperty, value);
			}
		}

		internal const string HorizontalAlignmentPropertyName = "HorizontalAlignment";

		internal const HorizontalAlignment HorizontalAlignmentPropertyDefaultValue = HorizontalAlignment.Center;

		public static readonly DependencyProperty VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(TitleSettings), new PropertyMetadata(VerticalAlignment.Center, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("VerticalAlignment", e.OldValue, e.NewValue);
		}));

		public VerticalAlignment VerticalAlignment
		{
			get
			{
				return (VerticalAlignment)base.GetValue(VerticalAlignmentProperty);
			}
			set
			{
				base.SetValue(VerticalAlignmentProperty, value);
			}
		}

		internal const string VerticalAlignmentPropertyName = "VerticalAlignment";

		internal const VerticalAlignment VerticalAlignmentPropertyDefaultValue = VerticalAlignment.Center;

		/// <summary>
		/// Defaults to false, so titles ignore hit testing unless this is enabled; it has no case
		/// in the switch and reaches axes only through PropagateTitleSettings.
		/// </summary>
		public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(TitleSettings), new PropertyMetadata(false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("IsHitTestVisible", e.OldValue, e.NewValue);
		}));

		public bool IsHitTestVisible
		{
			get
			{
				return (bool)base.GetValue(IsHitTestVisibleProperty);
			}
			set
			{
				base.SetValue(IsHitTestVisibleProperty, value);
			}
		}

		internal const string IsHitTestVisiblePropertyName = "IsHitTestVisible";

		/// <summary>
		/// OpacityMask, like Effect, Opacity and IsHitTestVisible, has no case in the switch, so a
		/// change triggers neither re-measuring nor an explicit redraw here.
		/// </summary>
		public static readonly DependencyProperty OpacityMaskProperty = DependencyProperty.Register("OpacityMask", typeof(Brush), typeof(TitleSettings), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("OpacityMask", e.OldValue, e.NewValue);
		}));

		public Brush OpacityMask
		{
			get
			{
				return (Brush)base.GetValue(OpacityMaskProperty);
			}
			set
			{
				base.SetValue(OpacityMaskProperty, value);
			}
		}

		internal const string OpacityMaskPropertyName = "OpacityMask";

		/// <summary>
		/// Opacity defaults to fully opaque (1.0).
		/// </summary>
		public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(double), typeof(TitleSettings), new PropertyMetadata(1.0, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("Opacity", e.OldValue, e.NewValue);
		}));

		public double Opacity
		{
			get
			{
				return (double)base.GetValue(OpacityProperty);
			}
			set
			{
				base.SetValue(OpacityProperty, value);
			}
		}

		internal const string OpacityPropertyName = "Opacity";

		/// <summary>
		/// Margin defaults to a zero Thickness on all four sides; it belongs to the layout group
		/// because it changes the space the title takes.
		/// </summary>
		public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(Thickness), typeof(TitleSettings), new PropertyMetadata(default(Thickness), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			(sender as TitleSettings).RaisePropertyChanged("Margin", e.OldValue, e.NewValue);
		}));

		public Thickness Margin
		{
			get
			{
				return (Thickness)base.GetValue(MarginProperty);
			}
			set
			{
				base.SetValue(MarginProperty, value);
			}
		}

		internal const string MarginPropertyName = "Margin";

		/// <summary>
		/// Weak references mean the settings object does not keep axes alive; only code inside the
		/// assembly can replace the list.
		/// </summary>
		public WeakReferenceHelper<Axis> Axes { get; internal set; }

		/// <summary>
		/// The Contains check keeps each axis in the list once, so a single change is never applied
		/// twice to the same axis.
		/// </summary>
		public void RegisterAxis(Axis axis)
		{
			if (!this.Axes.Contains(axis))
			{
				this.Axes.Add(axis);
			}
		}

		/// <summary>
		/// Called when an axis stops using these settings, so later changes no longer redraw it.
		/// </summary>
		public void UnregisterAxis(Axis axis)
		{
			this.Axes.Remove(axis);
		}

		/// <summary>
		/// Runs once per property change. The sender and oldValue/newValue are unused here; only
		/// propertyName decides the work done for each axis.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			this.Axes.ForEach(delegate(Axis axis)
			{
				// A null entry, or an axis not yet attached to a SeriesViewer, is skipped
				// entirely, with no redraw and no propagation; true is returned from every path.
				if (axis == null || axis.SeriesViewer == null)
				{
					return true;
				}
				switch (propertyName)
				{
					// These settings move or resize the title. For example, changing Angle from 0
					// to 90 turns a horizontal title vertical, so MustInvalidateLabels is set
					// before RenderAxis to make that render measure labels again instead of
					// reusing the old layout.
					case TitleSettings.AnglePropertyName:
					case TitleSettings.PositionPropertyName:
					case TitleSettings.VerticalAlignmentPropertyName:
					case TitleSettings.HorizontalAlignmentPropertyName:
					case TitleSettings.MarginPropertyName:
						axis.MustInvalidateLabels = true;
						axis.RenderAxis();
						break;
					// Font and brush changes keep the title in place, so a plain redraw is enough
					// and the label layout is left as it was.
					case TitleSettings.FontSizePropertyName:
					case TitleSettings.FontFamilyPropertyName:
					case TitleSettings.FontWeightPropertyName:
					case TitleSettings.ForegroundPropertyName:
					case TitleSettings.FontStretchPropertyName:
					case TitleSettings.FontStylePropertyName:
						axis.RenderAxis();
						break;
				}
				// This runs for every property, including those matched by no case above, so every
				// change reaches the axis's own title element.
				axis.PropagateTitleSettings();
				return true;
			});
		}

		/// <summary>
		/// Carries only the property name, for binding and other INotifyPropertyChanged listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Also carries the old and new values; the constructor's own subscription is what drives
		/// the axis updates.
		/// </summary>
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// PropertyChanged listeners are told first and axes are updated afterwards through
		/// PropertyUpdated; each event is skipped when it has no subscribers.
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

		/// <summary>
		/// Freezable needs this to create instances for Clone and similar calls. The new instance
		/// runs the constructor, so it gets its own empty Axes list, since Axes is not a dependency
		/// property and is not copied.
		/// </summary>
		protected override Freezable CreateInstanceCore()
		{
			return new TitleSettings();
		}
	}
}
