/*
 * Mirrors property changes from a source series onto a clone series, while a set of property
 * overlays reshapes chosen values on either side. Activate wires the pair: source PropertyUpdated
 * events flow through TryCopy, which skips Actual values and FastItemsSource, reruns overlays tied
 * to the changed property, and writes the result to the clone. Always-applied overlays are pushed
 * onto the clone at once, and onto the source only after the clone first renders valid; Deactivate
 * removes them and restores source values from each overlay's UnderlyingValue. A per-name nesting
 * stack keeps values the layer writes itself from being copied back, and writes to properties a
 * series is mid-update on are queued to run later.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using Extended = Infragistics.Shared;
using System.Windows.Controls;
using System.Collections;
using Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.Windows.Markup;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a layer of Overlays that are applied to a Series when the layer is active.
	/// </summary>
	[Widget]
	public class SeriesLayer : Freezable, INotifyPropertyChanged
	{
		/// <summary>
		/// create a new instance of the SeriesLayer object
		/// </summary>
		/// <returns>new SeriesLayer instance</returns>
		protected override Freezable CreateInstanceCore()
		{
			// Freezable uses this when it needs a new instance; going through the public
			// constructor gives each instance its own overlay collection, ignore set and
			// collection hooks.
			return new SeriesLayer();
		}

		#region Properties

		/// <summary>
		/// Property names that are never copied from source to clone. The constructor adds
		/// FastItemsSource, and ShouldIgnoreProperty separately skips any name starting with
		/// Actual.
		/// </summary>
		HashSet<string> _alwaysIgnore;

		/// <summary>
		/// Gets or sets the depth at which the series items in the series should be rendered
		/// above either the series item preceding it and also the series layer preceding it.
		/// </summary>
		public double ZIndex
		{
			get { return (double)GetValue(ZIndexProperty); }
			set { SetValue(ZIndexProperty, value); }
		}

		/// <summary>
		/// Identifies the ZIndex dependency property.
		/// </summary>
		public static readonly DependencyProperty ZIndexProperty = DependencyProperty.Register("ZIndex", typeof(double), typeof(SeriesLayer), new PropertyMetadata(0.0, (sender, e) =>
			{
				(sender as SeriesLayer).RaisePropertyChanged("ZIndex", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// SeriesLayerManager matches this name in PropertyChanged to re-sort layers when ZIndex
		/// changes.
		/// </summary>
		internal const string ZIndexPropertyName = "ZIndex";

		/// <summary>
		/// Gets the PropertyOverlays associated with this series layer.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public SeriesLayerPropertyOverlayCollection PropertyOverlays { get { return _propertyOverlays; } }
		#endregion

		#region Attached

		/// <summary>
		/// Writes waiting for the next execution-context pass, keyed by property name, so a later
		/// write to the same property replaces an earlier queued one; DoDeferredActions drains it.
		/// </summary>
		private Dictionary<string, Action> _deferredActions = new Dictionary<string, Action>();
		/// <summary>
		/// Nesting depth of writes this layer is making, per property name: StartIsApplying pushes,
		/// StopIsApplying pops, and a key is removed once its stack is empty, so a present key
		/// means a write is in progress.
		/// </summary>
		private Dictionary<string, Stack<bool>> _skippingProperties = new Dictionary<string, Stack<bool>>();

		/// <summary>
		/// Gets or sets the Source Series of this SeriesLayer.
		/// </summary>
		[DontObfuscate] [Weak]
		internal Series Source { get; set; }
		/// <summary>
		/// Gets or sets the Target Series of this SeriesLayer.
		/// </summary>
		[DontObfuscate] [Weak]
		internal Series Target { get; set; }

		/// <summary>
		/// Overlays counted as active on the source or on the clone; the update passes skip any
		/// overlay in either set, so an always-applied overlay is applied once per activation.
		/// </summary>
		HashSet<SeriesLayerPropertyOverlay> _sourceActiveOverlays = new HashSet<SeriesLayerPropertyOverlay>();
		HashSet<SeriesLayerPropertyOverlay> _targetActiveOverlays = new HashSet<SeriesLayerPropertyOverlay>();

		/// <summary>
		/// Overlays grouped by the internal name of their CurrentValuePropertyName; TryCopy uses
		/// this to find overlays that must be recomputed when that other property changes on the
		/// source.
		/// </summary>
		Dictionary<string, List<SeriesLayerPropertyOverlay>> _knownCurrentValueOverlays = new Dictionary<string, List<SeriesLayerPropertyOverlay>>();
		/// <summary>
		/// Clone-side overlays by internal property name; with the source-side table below, a later
		/// overlay with the same name replaces the earlier entry, so CheckOverlay and
		/// CheckSourceOverlay consult one overlay per name per side.
		/// </summary>
		Dictionary<string, SeriesLayerPropertyOverlay> _knownOverlays = new Dictionary<string, SeriesLayerPropertyOverlay>();
		Dictionary<string, SeriesLayerPropertyOverlay> _knownSourceOverlays = new Dictionary<string, SeriesLayerPropertyOverlay>();

		private SeriesLayerPropertyOverlayCollection _propertyOverlays = new SeriesLayerPropertyOverlayCollection();


		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesLayer"/> class.
		/// </summary>
		public SeriesLayer()
			: base()
		{
			// The hooks below let the layer index overlays as they are added and undo them before
			// the collection is cleared.
			_alwaysIgnore = new HashSet<string>();
			_alwaysIgnore.Add("FastItemsSource");
			_propertyOverlays.CollectionResetting += new EventHandler<EventArgs>(_propertyOverlays_CollectionResetting);
			_propertyOverlays.CollectionChanged += new NotifyCollectionChangedEventHandler(_propertyOverlays_CollectionChanged);
		}

		/// <summary>
		/// Keeps the lookup tables and active sets in step with the collection. Removed overlays
		/// are unhooked and, while active, deactivated, which also restores any source value they
		/// overwrote. Added overlays are indexed by property name and by current-value property
		/// name, then an update pass runs on both sides if the clone has already rendered,
		/// otherwise only on the clone side, leaving source overlays to Target_RenderValid.
		/// </summary>
		[Unowned]
		private void _propertyOverlays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				for (int i = 0; i < e.OldItems.Count; i++)
				{
					object item = e.OldItems[i];
					if (item != null)
					{
						SeriesLayerPropertyOverlay o = (SeriesLayerPropertyOverlay)item;
						o.PropertyUpdated -= PropertyOverlay_PropertyUpdated;
						if (_isActive)
						{
							//If this is used as an update rather than, a remove, it would be left in an inconsistent state unexpectedly.
							if (_sourceActiveOverlays.Contains(o) || _targetActiveOverlays.Contains(o))
							{
								DeactivateOverlay(o);
							}
						}
					}
				}
			}
			if (e.NewItems != null)
			{
				for (int i = 0; i < e.NewItems.Count; i++)
				{
					object item = e.NewItems[i];
					if (item != null)
					{
						SeriesLayerPropertyOverlay o = (SeriesLayerPropertyOverlay)item;
						if (o.PropertyName != null)
						{
							if (o.IsSourceOverlay)
							{
								_knownSourceOverlays[o.InternalPropertyName] = o;
							}
							else
							{
								_knownOverlays[o.InternalPropertyName] = o;
							}
						}

						if (o.CurrentValuePropertyName != null)
						{
							string css = o.CurrentValuePropertyName;
							if (!o.IsInternalProperty)
							{
								// Keys are stored in internal form so they match the
								// DependencyProperty names TryCopy looks up.
								css = Series.ToInternalPropertyName(css);
							}
							if (!_knownCurrentValueOverlays.ContainsKey(css))
							{
								_knownCurrentValueOverlays.Add(css, new List<SeriesLayerPropertyOverlay>());
							}
							_knownCurrentValueOverlays[css].Add(o);
						}


						o.PropertyUpdated += PropertyOverlay_PropertyUpdated;
					}
				}
			}

			if (Target != null && Target.IsRenderValid)
			{
				UpdateOverlays();
			}
			else
			{
				UpdateTargetOverlays();
			}
		}
		#endregion
		#region Tracking

		/// <summary>
		/// Initiates the Transition Out and Remove sequence of the Target of this SeriesLayer.
		/// </summary>
		public void PlayTransitionOutAndRemove()
		{
			if (Target != null)
			{
				Target.PlayTransitionOutAndRemove();
			}
		}

		/// <summary>
		/// Initiates the Transition In sequence of the Target of this SeriesLayer.
		/// </summary>
		public void PlayTransitionIn()
		{
			if (Target != null)
			{
				Target.PlayTransitionIn();
			}
		}

		/// <summary>
		/// Gets whether the Transition Out sequence is currently operating on the Target of this SeriesLayer.
		/// </summary>
		public bool TransitionOutIsInProgress
		{
			get
			{
				return Target != null && Target.TransitionOutIsInProgress;
			}
		}

		/// <summary>
		/// The three passes differ only in which series they hand to UpdateOverlay. A null series
		/// means always-applied overlays for that side are not marked active yet, so a later pass
		/// can still apply them.
		/// </summary>
		private void UpdateOverlays()
		{
			if (_isActive)
			{
				foreach (SeriesLayerPropertyOverlay o in _propertyOverlays)
				{
					if (!_sourceActiveOverlays.Contains(o) && !_targetActiveOverlays.Contains(o))
					{
						UpdateOverlay(o, Source, Target);
					}
				}
			}
		}
		private void UpdateSourceOverlays()
		{
			if (_isActive)
			{
				foreach (SeriesLayerPropertyOverlay o in _propertyOverlays)
				{
					if (!_sourceActiveOverlays.Contains(o) && !_targetActiveOverlays.Contains(o))
					{
						UpdateOverlay(o, Source, null);
					}
				}
			}
		}
		private void UpdateTargetOverlays()
		{
			if (_isActive)
			{
				foreach (SeriesLayerPropertyOverlay o in _propertyOverlays)
				{
					if (!_sourceActiveOverlays.Contains(o) && !_targetActiveOverlays.Contains(o))
					{
						UpdateOverlay(o, null, Target);
					}
				}
			}
		}
		/// <summary>
		/// An always-applied overlay is applied only when its side's series is non-null and it is
		/// not already active, so repeated passes do not reapply it. Other overlays are only
		/// recorded as active, which ResolveSourceValue and DeactivateOverlay rely on; their values
		/// reach the series when TryCopy runs copied values through CheckOverlay or
		/// CheckSourceOverlay.
		/// </summary>
		private void UpdateOverlay(SeriesLayerPropertyOverlay overlay, Series source, Series other)
		{
			if (overlay.IsAlwaysApplied)
			{
				if (overlay.IsSourceOverlay && source != null)
				{
					if (!_sourceActiveOverlays.Contains(overlay))
					{
						_sourceActiveOverlays.Add(overlay);
						ApplyOverlayTo(overlay, source);
					}
				}
				else if (!overlay.IsSourceOverlay && other != null)
				{
					if (!_targetActiveOverlays.Contains(overlay))
					{
						_targetActiveOverlays.Add(overlay);
						ApplyOverlayTo(overlay, other);
					}
				}
			}
			else
			{
				if (overlay.IsSourceOverlay)
				{
					_sourceActiveOverlays.Add(overlay);
				}
				else
				{
					_targetActiveOverlays.Add(overlay);
				}
			}
		}
		/// <summary>
		/// Returns the source value as it would be without this layer. If a source overlay for the
		/// property is active, its UnderlyingValue is returned instead of what the overlay wrote
		/// onto the source. The lookup compares dp.Name with the internal-name keys. Returns null
		/// when dp or Source is null.
		/// </summary>
		private object ResolveSourceValue(DependencyProperty dp)
		{
			if (dp == null) { return null; }
			if (Source == null) { return null; }
			if (_knownSourceOverlays.ContainsKey(dp.Name) && _sourceActiveOverlays.Contains(_knownSourceOverlays[dp.Name]))
			{
				return _knownSourceOverlays[dp.Name].UnderlyingValue;
			}
			return Source.GetValue(dp);
		}

		private void ApplyOverlayTo(SeriesLayerPropertyOverlay overlay, Series series)
		{
			if (series == null) { return; }
			string name = overlay.InternalPropertyName;
			DependencyProperty dp = series.GetSeriesDP(name);
			if (dp == null)
			{
				return;
			}
			object value = series.GetValue(dp);
			// Clone overlays start from the source's un-overlaid value, not from a value an
			// overlay may already have changed on the clone.
			if (!overlay.IsSourceOverlay)
			{
				value = ResolveSourceValue(dp);
			}
			// When the overlay names a CurrentValuePropertyName, that property supplies a second
			// input to ResolveValue.
			object currentValue = ResolveAlternateCurrentValue(value, overlay, series);
			object newValue = GetOverlayValue(overlay, value, currentValue, series);
			ApplySeriesValue(series, dp, newValue);
		}

		/// <summary>
		/// Falls back to value when the overlay names no current-value property or the series has
		/// no property of that name. For clone overlays, the other property is also read through
		/// ResolveSourceValue, so any active source overlay on it is looked past.
		/// </summary>
		private object ResolveAlternateCurrentValue(object value, SeriesLayerPropertyOverlay overlay, Series series)
		{
			object currentValue = value;
			if (overlay.CurrentValuePropertyName != null)
			{
				string propertyName = overlay.CurrentValuePropertyName;
				if (!overlay.IsInternalProperty)
				{
					propertyName = Series.ToInternalPropertyName(overlay.CurrentValuePropertyName);
				}
				DependencyProperty currentDp = series.GetSeriesDP(propertyName);
				if (currentDp != null)
				{
					currentValue = series.GetValue(currentDp);
					if (!overlay.IsSourceOverlay)
					{
						currentValue = ResolveSourceValue(currentDp);
					}
				}
			}
			return currentValue;
		}

		private void ApplySeriesValue(Series series, DependencyProperty dp, object value)
		{
			// A write to a property the series reports as updating, or to its Actual counterpart,
			// is queued under the property name instead of done now. Either way, SetValue is
			// bracketed by StartIsApplying and StopIsApplying, so the PropertyUpdated it raises on
			// a source reaches TryCopy with IsApplyingValue true and is not copied to the clone.
			if (series.IsUpdatingProperty(dp.Name) ||
				series.IsUpdatingProperty("Actual" + dp.Name))
			{
				DeferredUpdate(dp.Name, () =>
				{
					StartIsApplying(series, dp);
					series.SetValue(dp, value);
					StopIsApplying(series, dp);
				});
				return;
			}
			StartIsApplying(series, dp);
			series.SetValue(dp, value);
			StopIsApplying(series, dp);
		}

		internal IExecutionContext ExecutionContext { get; set; }

		private bool _deferred;
		private void DeferredUpdate(string name, Action value)
		{
			// The execution context is taken from Source's view on first use, so Source must be
			// set by then.
			if (ExecutionContext == null)
			{
				ExecutionContext = Source.View.GetExecutionContext();
			}
			// Only the first deferral in a batch enqueues DoDeferredActions; later ones add or
			// replace dictionary entries.
			if (!_deferred)
			{
				_deferred = true;
				ExecutionContext.EnqueueAction(DoDeferredActions);
			}
			_deferredActions[name] = value;
		}

		[Weak]
		private void DoDeferredActions()
		{
			// The flag is cleared and the dictionary copied and emptied before anything runs, so
			// an action that defers another write starts a new batch instead of changing the
			// dictionary being read.
			_deferred = false;
			List<Action> newActions = new List<Action>();
			foreach (Action a in _deferredActions.Values)
			{
				newActions.Add(a);
			}
			_deferredActions.Clear();
			for (int i = 0; i < newActions.Count; i++)
			{
				newActions[i].Invoke();
			}
		}

		internal void StartIsApplying(Series series, DependencyProperty dp)
		{
			string key = dp.Name;
			if (!_skippingProperties.ContainsKey(key))
			{
				_skippingProperties.Add(key, new Stack<bool>());
			}
			// Pushes nest, so a property bracketed twice (TryCopy wraps ApplySeriesValue in its
			// own Start and Stop) stays marked until the outer Stop.
			_skippingProperties[key].Push(true);
		}

		internal void StopIsApplying(Series series, DependencyProperty dp)
		{
			string key = dp.Name;
			// A Stop with no matching Start is ignored.
			if (_skippingProperties.ContainsKey(key))
			{
				_skippingProperties[key].Pop();
				if (_skippingProperties[key].Count == 0)
				{
					_skippingProperties.Remove(key);
				}
			}
		}

		/// <summary>
		/// True while a write to a property of this name is in progress through this layer; the key
		/// is the name only, so a write on either series counts.
		/// </summary>
		private bool IsApplyingValue(Series series, DependencyProperty dp)
		{
			if (_skippingProperties.ContainsKey(dp.Name) &&
				_skippingProperties[dp.Name].Count > 0 && _skippingProperties[dp.Name].Peek())
			{
				return true;
			}
			return false;
		}

		private object GetOverlayValue(SeriesLayerPropertyOverlay overlay, object currentValue, object alternateCurrentValue, Series seriesContext)
		{
			return overlay.ResolveValue(currentValue, alternateCurrentValue, seriesContext);
		}

		/// <summary>
		/// Runs before Clear empties the collection, because the Reset notification that follows
		/// carries no old items; each overlay is unhooked here and, while active, deactivated.
		/// </summary>
		[Unowned]
		private void _propertyOverlays_CollectionResetting(object sender, EventArgs e)
		{
			for (int i = 0; i < _propertyOverlays.Count; i++)
			{
				SeriesLayerPropertyOverlay sip = _propertyOverlays[i];
				if (sip != null)
				{
					sip.PropertyUpdated -= PropertyOverlay_PropertyUpdated;
					if (_isActive)
					{
						if (_sourceActiveOverlays.Contains(sip) || _targetActiveOverlays.Contains(sip))
						{
							DeactivateOverlay(sip);
						}
					}
				}
			}
		}

		private void PropertyOverlay_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
		{
			SeriesLayerPropertyOverlay o = (SeriesLayerPropertyOverlay)sender;
			
			// When an overlay's CurrentValuePropertyName changes, its entry moves from the old
			// key's list to the new one, and empty lists are dropped, so TryCopy reacts to the new
			// property from then on.
			if (e.PropertyName == "CurrentValuePropertyName")
			{
				if (e.OldValue != null)
				{
					string css = (string)e.OldValue;
					if (!o.IsInternalProperty)
					{
						css = Series.ToInternalPropertyName(css);
					}
					if (_knownCurrentValueOverlays.ContainsKey(css))
					{
						List<SeriesLayerPropertyOverlay> overlays = _knownCurrentValueOverlays[css];
						overlays.Remove(o);
						if (overlays.Count == 0)
						{
							_knownCurrentValueOverlays.Remove(css);
						}
					}
				}
				if (e.NewValue != null)
				{
					string css = (string)e.NewValue;
					if (!o.IsInternalProperty)
					{
						css = Series.ToInternalPropertyName(css);
					}
					if (!_knownCurrentValueOverlays.ContainsKey(css))
					{
						_knownCurrentValueOverlays.Add(css, new List<SeriesLayerPropertyOverlay>());
					}
					_knownCurrentValueOverlays[css].Add(o);
				}
			}


			if (_sourceActiveOverlays.Contains(o) || _targetActiveOverlays.Contains(o))
			{
				UpdateOverlay(o, Source, Target);
			}
		}

		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Occurs when a property is changed on the <see cref="SeriesLayer"/> object. 
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			// Every change marks the layer dirty before notifying listeners such as
			// SeriesLayerManager.
			PropertyUpdatedOverride(propertyName, oldValue, newValue);

			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#region Framework Overrides


		/// <summary>
		/// Gets or sets whether this object is dirty, and needs to be touched before it will behave as expected.
		/// </summary>
		protected bool CheckDirty { get; set; }

		bool _isActive;

		/// <summary>
		/// Target must be non-null, since RenderValid is hooked on it. Clone overlays are applied
		/// right away, source overlays wait for the clone's first valid render, and from then on
		/// each source property change is copied to the clone.
		/// </summary>
		internal void Activate(Series source, Series clone)
		{
			Source = source;
			Target = clone;
			_isActive = true;
			UpdateTargetOverlays();
			Target.RenderValid += new RenderValidEventHandler(Target_RenderValid);

			source.PropertyUpdated += new PropertyUpdatedEventHandler(Source_PropertyUpdated);
		}

		[Weak]
		private void Source_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
		{
			// Names the source says should not propagate are skipped, as are names with no series
			// dependency property.
			if (_isActive && !Source.ShouldSuppressOverlayPropagation(e.PropertyName))
			{
				DependencyProperty dp = Source.GetSeriesDP(e.PropertyName);
				if (dp != null)
				{
					TryCopy(Source, Target, dp, e.NewValue);
				}
			}
		}

		[Weak]
		private void Target_RenderValid(object sender, RenderValidEventArgs e)
		{
			// While the source is suppressing propagation, the handler stays attached, so source
			// overlays are tried again on the next valid render; after they are applied it
			// detaches, so this happens once.
			if (Source == null || Source.IsSuppressingOverlayPropagation())
			{
				return;
			}
			UpdateSourceOverlays();
			if(Target != null)
			{
				Target.RenderValid -= Target_RenderValid;
			}
		}

		internal void Deactivate(Series clone)
		{
			Source.PropertyUpdated -= new PropertyUpdatedEventHandler(Source_PropertyUpdated);
			_isActive = false;

			// The active sets are copied first because DeactivateOverlay removes from them. Clone
			// overlays are handled first, then source overlays, which restore their source values.
			List<SeriesLayerPropertyOverlay> tempOverlays = new List<SeriesLayerPropertyOverlay>(_targetActiveOverlays);
			tempOverlays.AddRange(_sourceActiveOverlays);

			foreach(SeriesLayerPropertyOverlay overlay in tempOverlays)
			{
				DeactivateOverlay(overlay);
			}
		}

		/// <summary>
		/// Removes the overlay from every lookup table and active set. Only source overlays put a
		/// value back: UnderlyingValue is written to the source through ApplySeriesValue, so the
		/// restoring write is not copied to the clone as a change.
		/// </summary>
		private void DeactivateOverlay(SeriesLayerPropertyOverlay overlay)
		{
			string currentCss = overlay.CurrentValuePropertyName;
			if (currentCss != null && !overlay.IsInternalProperty)
			{
				currentCss = Series.ToInternalPropertyName(currentCss);
			}
			if (currentCss != null && _knownCurrentValueOverlays.ContainsKey(currentCss))
			{
				List<SeriesLayerPropertyOverlay> overlays = _knownCurrentValueOverlays[currentCss];
				overlays.Remove(overlay);
				if (overlays.Count == 0)
				{
					_knownCurrentValueOverlays.Remove(currentCss);
				}
			}

			if (overlay.IsSourceOverlay)
			{
				if (_knownSourceOverlays.ContainsKey(overlay.InternalPropertyName))
				{
					_knownSourceOverlays.Remove(overlay.InternalPropertyName);
				}
			}
			else
			{
				if (_knownOverlays.ContainsKey(overlay.InternalPropertyName))
				{
					_knownOverlays.Remove(overlay.InternalPropertyName);
				}
			}
			
			if (_sourceActiveOverlays.Contains(overlay) || _targetActiveOverlays.Contains(overlay))
			{
				if (_sourceActiveOverlays.Contains(overlay))
				{
					_sourceActiveOverlays.Remove(overlay);
				}
				if (_targetActiveOverlays.Contains(overlay))
				{
					_targetActiveOverlays.Remove(overlay);
				}
				if (overlay.IsSourceOverlay)
				{
					// Restore the value that we've temporarily overwritten.
					if (Source == null)
					{
						return;
					}
					DependencyProperty dp = Source.GetSeriesDP(overlay.InternalPropertyName);
					if (dp == null)
					{
						return;
					}
					ApplySeriesValue(Source, dp, overlay.UnderlyingValue);
				}
			}
		}

		private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			CheckDirty = true;
		}

		/// <summary>
		/// Copies one property from series to other. It returns the value passed in, or the
		/// un-overlaid source value when re-entered during this layer's own write. Before the copy,
		/// each overlay whose current-value property is p is recomputed: its own property is read
		/// from series and run through any clone overlay, then written to the source via
		/// CheckSourceOverlay for source overlays, or set on other directly. Ignored properties
		/// still trigger those recomputations but are not copied.
		/// </summary>
		internal object TryCopy(Series series, Series other, DependencyProperty p, [SwiftMutableParameter] object value)
		{
			// Store off the original so it can be referenced in case of _skippingProprties.
			object oldValue = value;

			// Prevent an infinite cycle of applying values back and forth.
			if (IsApplyingValue(series, p))
			{
				return ResolveSourceValue(p);
			}

			bool ignore = false;
			ignore = ignore || ShouldIgnoreProperty(series, other, p);

			// CurrentValue Overlaps

			if (_knownCurrentValueOverlays.ContainsKey(p.Name) && _isActive)
			{
				List<SeriesLayerPropertyOverlay> overlays = _knownCurrentValueOverlays[p.Name];
				foreach (SeriesLayerPropertyOverlay slpo in overlays)
				{
					if (slpo.CurrentValuePropertyName != null)
					{
						string name = slpo.PropertyName;
						if (!slpo.IsInternalProperty)
						{
							name = Series.ToInternalPropertyName(name);
						}
						DependencyProperty currentValueDependencyProperty = series.GetSeriesDP(name);
						object currentValue = series.GetValue(currentValueDependencyProperty);
						currentValue = CheckOverlay(series, other, currentValueDependencyProperty, currentValue);

						if (slpo.IsSourceOverlay)
						{
							if (!series.ShouldSuppressOverlayPropagation(p.Name))
							{
								object sourceValue = CheckSourceOverlay(series, other, currentValueDependencyProperty, currentValue);
								//store an indication that we are setting the source so it does not double 
								//transform and update other if it is also an always layer.
								StartIsApplying(series, p);
								ApplySeriesValue(series, currentValueDependencyProperty, sourceValue);
								StopIsApplying(series, p);
							}
						}
						else
						{
							// Clone-side dependents skip ApplySeriesValue, so they are neither
							// deferred nor marked as applying.
							other.SetValue(currentValueDependencyProperty, currentValue);
						}
					}
				}
			}

			//We ignored the value.
			if (ignore)
			{
				return oldValue;
			}

			value = CheckOverlay(series, other, p, value);

			other.SetValue(p, value);
			return oldValue;
		}

		/// <summary>
		/// For example, FastItemsSource and ActualBrush are skipped, while Brush is copied.
		/// </summary>
		private bool ShouldIgnoreProperty(Series series, Series other, DependencyProperty p)
		{
			//Check for actuals
			if (_alwaysIgnore.Contains(p.Name))
			{
				return true;
			}
			if (p.Name != null && p.Name.StartsWith("Actual"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies the clone-side overlay registered for p, whether or not it is marked active.
		/// When Source is null, it is briefly set to series so that ResolveSourceValue, reached
		/// through ResolveAlternateCurrentValue, reads from series instead of returning null; it is
		/// reset afterwards.
		/// </summary>
		private object CheckOverlay(Series series, Series other, DependencyProperty p, [SwiftMutableParameter] object value)
		{
			if (_knownOverlays.ContainsKey(p.Name))
			{
				bool set = false;
				if (Source == null)
				{
					Source = series;
					set = true;
				}
				SeriesLayerPropertyOverlay currentValueOverlay = _knownOverlays[p.Name];
				object currentValue = ResolveAlternateCurrentValue(value, currentValueOverlay, series);
				value = _knownOverlays[p.Name].ResolveValue(value, currentValue, series);
				if (set) { Source = null; }
			}

			return value;
		}

		/// <summary>
		/// Like CheckOverlay but for source overlays, and only while active. If a write to p is
		/// already in progress, it restarts from the un-overlaid source value so the overlay is not
		/// applied on top of its own output.
		/// </summary>
		private object CheckSourceOverlay(Series series, Series other, DependencyProperty p, [SwiftMutableParameter] object value)
		{
			if (_isActive && _knownSourceOverlays.ContainsKey(p.Name))
			{
				bool set = false;
				if (Source == null)
				{
					Source = series;
					set = true;
				}
				if (IsApplyingValue(series, p))
				{
					value = ResolveSourceValue(p);
				}
				object currentValue = ResolveAlternateCurrentValue(value, _knownSourceOverlays[p.Name], series);
				value = _knownSourceOverlays[p.Name].ResolveValue(value, currentValue, series);
				if (set) { Source = null; }
			}

			return value;
		}

		#endregion
	}

	/// <summary>
	/// Represents a collection of <see cref="SeriesLayer"/> objects.
	/// </summary>
	[Widget]
	[DontObfuscate]
	public class SeriesLayerCollection : System.Collections.ObjectModel.ObservableCollection<SeriesLayer>
	{
		#region Events

		/// <summary>
		/// Occurs when the <see cref="SeriesLayerCollection"/> is about to be reset.
		/// </summary>
		public event EventHandler<EventArgs> CollectionResetting;

		#endregion Events
		#region Overrides

		/// <summary>
		/// Clears the contents of the <see cref="SeriesLayerCollection"/>.
		/// </summary>
		protected override void ClearItems()
		{
			// Raised with null event args while the items are still present, since the Reset that
			// base.ClearItems raises lists none.
			if (CollectionResetting != null) { CollectionResetting(this, null); }
			base.ClearItems();
		}

		#endregion Overrides
	}
}
