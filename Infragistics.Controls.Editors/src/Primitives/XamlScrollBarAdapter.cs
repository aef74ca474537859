/*
 * Exposes a WPF ScrollBar through IPlatformScrollBarAdapter and forwards each setting to the bar.
 * Value changes are observed by two-way binding a private Offset dependency property to the bar's
 * Value. The property's change handler passes each new value to the callback registered through
 * SetOnValueChangeCallback.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Infragistics.Controls.Primitives
{
	// Adapter object to simplify consumption of a XamlScrollbar
	// for use by the ScrollMapper object
	internal class XamlScrollBarAdapter : DependencyObject, IPlatformScrollBarAdapter
	{
		#region Member Variables

		internal readonly ScrollBar ScrollBar;

		#endregion //Member Variables

		#region IPlatformScrollBarAdapter members

		public void Initialize(double minimum, double maximum, double viewportSize, double value, double largeChange, double smallChange)
		{
			ScrollBar lv = this.ScrollBar;
			// Minimum and Maximum are set before Value so WPF coerces Value against the new range.
			// With an old range of 0–10 and a new range of 50–100, setting Value to 75 first would
			// clamp it to 10.
			lv.Minimum = minimum;
			lv.SmallChange = smallChange;
			lv.Maximum = maximum;
			lv.ViewportSize = viewportSize;
			lv.LargeChange = largeChange;
			lv.Value = value;
		}

		public double GetValue()
		{
			return this.ScrollBar.Value;
		}

		public void SetMinimum(double value)
		{
			this.ScrollBar.Minimum = value;
		}

		public void SetMaximum(double value)
		{
			this.ScrollBar.Maximum = value;
		}

		public void SetViewportSize(double value)
		{
			this.ScrollBar.ViewportSize = value;
		}

		public void SetValue(double value)
		{
			this.ScrollBar.Value = value;
		}

		public void SetLargeChange(double value)
		{
			this.ScrollBar.LargeChange = value;
		}

		public void SetSmallChange(double value)
		{
			this.ScrollBar.SmallChange = value;
		}

		public void SetIsEnabled( bool value )
		{
			this.ScrollBar.IsEnabled = value;
		}

		public void SetIsVisible(bool value)
		{
			// Collapsed, not Hidden, so the hidden bar takes no layout space.
			this.ScrollBar.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
		}

		private Action<double> _valueChangeCallback;

		private static readonly DependencyProperty OffsetProperty = DependencyProperty.Register("Offset", typeof(double), typeof(XamlScrollBarAdapter), new PropertyMetadata(0.0, OnOffsetChanged));

		private static void OnOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			XamlScrollBarAdapter owner = d as XamlScrollBarAdapter;
			if (owner._valueChangeCallback != null)
				owner._valueChangeCallback((double)e.NewValue);
		}

		public void SetOnValueChangeCallback(Action<double> callback)
		{
			if (callback != null)
			{
				var original = _valueChangeCallback;
				_valueChangeCallback = callback;

				// The binding is made only for the first callback, and a replacement callback
				// reuses it. When set, the binding pulls the bar's current Value into Offset, so a
				// nonzero value calls the new callback at once.
				if (original == null)
				{
					BindingOperations.SetBinding(this, OffsetProperty, new Binding() { Source = this.ScrollBar, Path = new PropertyPath("Value"), Mode = BindingMode.TwoWay });
				}
			}
			else
			{
				if (_valueChangeCallback != null)
				{
					_valueChangeCallback = null;
					// Clearing the value removes the binding. The callback is already null, so the
					// reset to 0 reports nothing.
					ClearValue(OffsetProperty);
				}
			}
		}

		#endregion //IPlatformScrollBarAdapter members
		
		#region Constructor
		internal XamlScrollBarAdapter(ScrollBar scrollBar)
		{
			Infragistics.CoreUtilities.ValidateNotNull(scrollBar);
			this.ScrollBar = scrollBar;
		}
		#endregion //Constructor

		#region Methods

		#region Create

		internal static IPlatformScrollBarAdapter Create(ScrollBar scrollBar)
		{
			// A null bar yields a null adapter instead of reaching the constructor's check.
			return scrollBar != null ? new XamlScrollBarAdapter(scrollBar) : null;
		}

		#endregion //Create	
    
		#region ToScrollBar

		internal static ScrollBar ToScrollBar(IPlatformScrollBarAdapter adapter)
		{
			// Returns null for a null adapter or for any other implementation.
			return adapter is XamlScrollBarAdapter ? ((XamlScrollBarAdapter)adapter).ScrollBar : null;
		}
		#endregion ToScrollBar

		#endregion //Methods
	}
}
