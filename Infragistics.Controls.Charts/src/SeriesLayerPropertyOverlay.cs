/*
 * Holds one overlay that can replace or adjust a single named property of a chart series for a
 * layer, and works out the value to use for it. Each dependency property's change callback goes
 * through RaisePropertyChanged, which marks the overlay dirty before it raises PropertyChanged and
 * PropertyUpdated. ResolveValue takes the series' current value and picks a fallback when that
 * value is missing. It lets ValueResolving handlers rewrite the result, converting between
 * external and internal forms through the series' matching dependency property. It then caches the
 * result in ProducedValue.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Linq;
using Infragistics;
using Infragistics.Collections;






#region Namespace Aliases
using _System = System;
using _System_Collections_Generic = System.Collections.Generic;
using _System_Collections_ObjectModel = System.Collections.ObjectModel;
using _System_Linq = System.Linq;
using _System_Windows = System.Windows;
using _Infragistics = Infragistics;
using _Infragistics_Collections = Infragistics.Collections;
#endregion // Namespace Aliases

namespace Infragistics.Controls.Charts
{
	[WidgetAttribute]
	public class SeriesLayerPropertyOverlay : Freezable, INotifyPropertyChanged
	{
		/// <summary>
		/// This indicates whether or not the Value property has been changed.
		/// </summary>
		private bool _hasValue = false;

		/// <summary>
		/// Freezable needs this factory to create the new instance it fills when it clones or
		/// freezes the overlay.
		/// </summary>
		protected override Freezable CreateInstanceCore()
		{
			return new SeriesLayerPropertyOverlay();
		}

		internal bool FromEternal
		{
			get;
			set;
		}

		internal SeriesLayerPropertyOverlay Replaces
		{
			get;
			set;
		}

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion Members

		#region PropertyUpdated [Internal]

		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// PropertyUpdatedOverride runs first, so CheckDirty and the Value flag are already set
		/// when listeners on either event see the change. PropertyUpdated also carries the old and
		/// new values, which PropertyChanged does not.
		/// </summary>
		private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);

			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

			if (this.PropertyUpdated != null)
				this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
		}

		internal bool IsInternalProperty { get; set; }

		protected bool CheckDirty { get; set; }

		/// <summary>
		/// Any property change marks the overlay dirty. Only a change to Value also records that
		/// Value was set.
		/// </summary>
		private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			this.CheckDirty = true;
			switch (propertyName)
			{
				case ValuePropertyName:
					_hasValue = true;
					break;
			}
		}
		#endregion PropertyUpdated

		#region Underlying, Produced values

		/// <summary>
		/// This is saved in ResolveValue for future access.
		/// </summary>
		internal object UnderlyingValue { get; set; }

		/// <summary>
		/// This is saved in ResolveValue for future access.
		/// </summary>
		internal object ProducedValue { get; set; }

		#endregion // Underlying, Produced values

		/// <summary>
		/// UnderlyingValue always keeps the currentValue passed in, even when the alternate
		/// replaces it later. Example: with currentValue null, CurrentValuePropertyName set and
		/// Value null, both the working value and the value given to handlers become
		/// alternateCurrentValue.
		/// </summary>
		internal object ResolveValue(object currentValue, object alternateCurrentValue, Series seriesContext)
		{
			this.UnderlyingValue = currentValue;
			object value = this.Value;

			if (currentValue == null && this.CurrentValuePropertyName != null)
			{
				// A value must be explicitly provided on the overlay to get the value from the alternate otherwise
				// we'll be returning null since we always want to know what the overlay provided for the value
				// so we can check for changes.
				//
				currentValue = alternateCurrentValue;

				// Just because we're using the current value for the missing overlay value does not mean the 
				// "produced value" is the same.
				if (this.Value == null)
					value = alternateCurrentValue;
			}

			// The object operands make this a reference comparison. A non-null value that is the
			// same instance as the last result is returned without conversion and without raising
			// ValueResolving.
			if (value == this.ProducedValue && this.ProducedValue != null)
				return value;

			// When handlers are attached, the result starts from the series' current value, not
			// from Value. The args initializer already sets ValueChanged, so for internal
			// properties, or when no matching dependency property exists, args.Value is always
			// taken after the handlers.
			if (this.ValueResolving != null)
			{
				object externalValue = currentValue;

				var args = new SeriesLayerPropertyOverlayValueResolvingEventArgs()
					{
						Value = externalValue
					};

				// Handlers see the external form of the value. ToExternal clears ValueChanged so
				// that the conversion itself does not count as a handler change.
				if (!this.IsInternalProperty)
				{
					this.ToExternal(args, seriesContext);
					value = args.Value;
				}

				// we can likely pass the reference back but we use a mutable eventargs instance so...
				this.ValueResolving(this, args);

				// Only a value assigned by a handler is converted back to the internal form. If no
				// handler assigns one, the externalized current value is kept as it is.
				if (args.ValueChanged)
				{
					if (!this.IsInternalProperty)
						this.ToInternal(args, seriesContext);

					value = args.Value;
				}
			}
			else if (!this.IsInternalProperty)
			{
				// With no handlers attached, the overlay's own Value (or the alternate fallback)
				// is converted to the series' internal form.
				value = this.ToInternalValue(value, seriesContext);
			}

			this.ProducedValue = value;
			return value;
		}

		#region Convert Helpers

		/// <summary>
		/// Converts args.Value to the type of the series property named by InternalPropertyName. If
		/// the series has no such property, args is left unchanged, ValueChanged included.
		/// </summary>
		private void ToInternal(SeriesLayerPropertyOverlayValueResolvingEventArgs args, Series seriesContext)
		{
			var dp = seriesContext.GetSeriesDP(this.InternalPropertyName);

			if (null == dp)
				return;

			var value = Infragistics.PlatformAPIHelper.InternalizePropertyValue(dp.PropertyType, args.Value);

			args.Value = value;
			args.ValueChanged = false;
		}

		/// <summary>
		/// Returns the value unchanged when the series has no dependency property with the internal
		/// name.
		/// </summary>
		private object ToInternalValue(object value, Series seriesContext)
		{
			var dp = seriesContext.GetSeriesDP(this.InternalPropertyName);

			if (null == dp)
				return value;

			value = Infragistics.PlatformAPIHelper.InternalizePropertyValue(dp.PropertyType, value);

			return value;
		}

		/// <summary>
		/// Mirrors ToInternal in the other direction and resets ValueChanged in the same way.
		/// </summary>
		private void ToExternal(SeriesLayerPropertyOverlayValueResolvingEventArgs args, Series seriesContext)
		{
			var dp = seriesContext.GetSeriesDP(this.InternalPropertyName);

			if (null == dp)
				return;

			var value = Infragistics.PlatformAPIHelper.ExternalizePropertyValue(dp.PropertyType, args.Value);

			args.Value = value;
			args.ValueChanged = false;
		}

		private object ToExternalValue(object value, Series seriesContext)
		{
			var dp = seriesContext.GetSeriesDP(this.InternalPropertyName);

			if (null == dp)
				return value;

			value = Infragistics.PlatformAPIHelper.ExternalizePropertyValue(dp.PropertyType, value);

			return value;
		}

		#endregion // Convert Helpers

		public static readonly DependencyProperty IsSourceOverlayProperty = DependencyProperty.Register("IsSourceOverlay", typeof(bool), typeof(SeriesLayerPropertyOverlay), new PropertyMetadata(false,
            (sender, e) => (sender as SeriesLayerPropertyOverlay).RaisePropertyChanged("IsSourceOverlay", e.OldValue, e.NewValue)));

		public static readonly DependencyProperty IsAlwaysAppliedProperty = DependencyProperty.Register("IsAlwaysApplied", typeof(bool), typeof(SeriesLayerPropertyOverlay), new PropertyMetadata(false,
			(sender, e) => (sender as SeriesLayerPropertyOverlay).RaisePropertyChanged("IsAlwaysApplied", e.OldValue, e.NewValue)));

		internal const string IsSourceOverlayPropertyName = "IsSourceOverlay";

		public bool IsSourceOverlay
		{
			get { return (bool)this.GetValue(IsSourceOverlayProperty); }
			set { this.SetValue(IsSourceOverlayProperty, value); }
		}

		internal const string IsAlwaysAppliedPropertyName = "IsAlwaysApplied";

		public bool IsAlwaysApplied
		{
			get { return (bool)this.GetValue(IsAlwaysAppliedProperty); }
			set { this.SetValue(IsAlwaysAppliedProperty, value); }
		}

		#region PropertyName

		public static readonly DependencyProperty PropertyNameProperty = DependencyProperty.Register("PropertyName", typeof(string), typeof(SeriesLayerPropertyOverlay), new PropertyMetadata(null,
			(sender, e) => (sender as SeriesLayerPropertyOverlay).RaisePropertyChanged("PropertyName", e.OldValue, e.NewValue)));

		/// <summary>
		/// Indicates the name of the property to be overlaid.
		/// </summary>
		internal const string PropertyNamePropertyName = "PropertyName";

		public string PropertyName
		{
			get { return (string)this.GetValue(PropertyNameProperty); }
			set { this.SetValue(PropertyNameProperty, value); }
		}

		/// <summary>
		/// Internal overlays use PropertyName directly. All others map it through
		/// Series.ToInternalPropertyName, and every dependency-property lookup in ResolveValue uses
		/// that result.
		/// </summary>
		public string InternalPropertyName
		{
			get
			{
				if (this.IsInternalProperty)
					return this.PropertyName;

				return Series.ToInternalPropertyName(this.PropertyName);
			}
		}

		#endregion // PropertyName

		#region CurrentValuePropertyName

		public static readonly DependencyProperty CurrentValuePropertyNameProperty = DependencyProperty.Register("CurrentValuePropertyName", typeof(string), typeof(SeriesLayerPropertyOverlay), new PropertyMetadata(null,
			(sender, e) => (sender as SeriesLayerPropertyOverlay).RaisePropertyChanged("CurrentValuePropertyName", e.OldValue, e.NewValue)));

		/// <summary>
		/// Optional property name used to read the property as it was provided by the primary chain. This allows the overlay
		///  to specify a value or to inherit/null the value provided by the original series.
		/// </summary>
		internal const string CurrentValuePropertyNamePropertyName = "CurrentValuePropertyName";

		public string CurrentValuePropertyName
		{
			get { return (string)this.GetValue(CurrentValuePropertyNameProperty); }
			set { this.SetValue(CurrentValuePropertyNameProperty, value); }
		}
		#endregion CurrentValuePropertyName

		#region Value

		/// <summary>
		/// The metadata gives no default, so Value starts as null. ResolveValue treats null Value
		/// as the case for falling back to the alternate value.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(SeriesLayerPropertyOverlay), new PropertyMetadata(
			(sender, e) =>
			{
				(sender as SeriesLayerPropertyOverlay).RaisePropertyChanged("Value", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Optional value to replace the specified properties value with.
		/// </summary>
		internal const string ValuePropertyName = "Value";

		public object Value
		{
			get { return this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
		#endregion Value

		#region ValueResolving Event

		/// <summary>
		/// Handlers receive a mutable args object. Assigning its Value is the only way for a
		/// handler to mark a replacement.
		/// </summary>
		public event SeriesLayerPropertyOverlayValueResolvingEventHandler ValueResolving;

		#endregion // ValueResolving Event
	}


	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[TSWidget]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SeriesLayerPropertyOverlayValueResolvingEventArgs : EventArgs
	{
		/// <summary>
		/// A new instance starts with ValueChanged false. The object initializer in ResolveValue
		/// sets it to true by assigning Value.
		/// </summary>
		public SeriesLayerPropertyOverlayValueResolvingEventArgs()
		{
		}

		private object _value;
		public object Value
		{
			get { return _value; }
			// Every assignment sets ValueChanged, even when the new value equals the old one.
			set
			{
				this.ValueChanged = true;
				_value = value;
			}
		}

		/// <summary>
		/// ResolveValue reads this after the handlers run to decide whether to take their value.
		/// The convert helpers clear it after their own assignment.
		/// </summary>
		internal bool ValueChanged { get; set; }
	}
}
