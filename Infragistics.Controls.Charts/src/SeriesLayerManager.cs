/*
 * Keeps a series' ActualLayers equal to its AutoLayers followed by its Layers, sorted by ZIndex,
 * and turns changes to ActualLayers into tracked clones on the owning series. A change to either
 * input collection, or a ZIndex change on a layer hooked through them, rebuilds the sorted list
 * and syncs it into ActualLayers with inserts and removals. Those edits raise ActualLayers change
 * events, which OnActualLayersChanged maps to GetTrackedClone and DismissTrackedClone on Owner.
 */
using System;
using Infragistics;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Infragistics.Shared;
using System.Linq;

namespace Infragistics.Controls.Charts
{
	internal class SeriesLayerManager
	{

		#region Properties
		[Weak]
		public Series Owner { get; set; }

		#endregion

		#region Event Handlers
		[Weak]
		private void Layer_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case SeriesLayer.ZIndexPropertyName:
					// All layers share this handler, so the rebuild targets Owner rather than a
					// series found from the sender.
					this.UpdateLayers(Owner);
					break;
			}
		}

		#endregion
		#region Methods

		private void OnLayersCollectionChanged(Series s, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				for (int i = 0; i < e.OldItems.Count; i++)
				{
					object item = e.OldItems[i];
					if (item != null)
					{
						((SeriesLayer)item).PropertyChanged -= Layer_PropertyChanged;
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
						((SeriesLayer)item).PropertyChanged += Layer_PropertyChanged;
					}
				}
			}
			UpdateLayers(s);
		}

		/// <summary>
		/// Rebuilt from scratch each time and ordered by ascending ZIndex; for example, layers with
		/// ZIndex 2, 0 and 1 come out as 0, 1, 2.
		/// </summary>
		private void UpdateLayers(Series s)
		{
			SeriesLayerCollection al = new SeriesLayerCollection();
			foreach (SeriesLayer sl in s.AutoLayers)
			{
				al.Add(sl);
			}
			foreach (SeriesLayer sl in s.Layers)
			{
				al.Add(sl);
			}
			Comparison<SeriesLayer> comparison = (s1, s2) =>
			{
				if (s1.ZIndex < s2.ZIndex)
				{
					return -1;
				}
				else if (s1.ZIndex > s2.ZIndex)
				{
					return 1;
				}
				return 0;
			};
			ArrayUtil.QuickSort(al, (i1, i2) => comparison((SeriesLayer)i1, (SeriesLayer)i2));
			Sync(al, s.ActualLayers);
		}

		/// <summary>
		/// Edits list in place to match from while leaving matching items where they are, so only
		/// real differences raise change events. A match advances f, a mismatch inserts from[f] at
		/// t, and nulls or items past the end of from are marked for removal. Example: list [A, X,
		/// B] and from [A, B]: A matches, B is inserted before X giving [A, B, X, B], then X and
		/// the trailing B are past the end and removed, leaving [A, B].
		/// </summary>
		private void Sync(SeriesLayerCollection from, SeriesLayerCollection list)
		{
			List<int> toRemove = new List<int>();
			int f = 0;
			for (int t = 0; t < list.Count; t++)
			{
				if (list[t] == null)
				{
					toRemove.Add(t);
				}
				else if (f > from.Count - 1)
				{
					toRemove.Add(t);
				}
				else if (list[t].Equals(from[f]))
				{
					f++;
				}
				else
				{
					list.Insert(t, from[f]);
					f++;
				}
			}
			// Indices are removed from the highest down so the earlier recorded ones stay valid.
			for (int i = toRemove.Count - 1; i >= 0; i--)
			{
				list.RemoveAt(toRemove[i]);
			}
			while (f < from.Count)
			{
				list.Add(from[f]);
				f++;
			}
		}
		public void OnLayersChanged(Series series, SeriesLayerCollection annotations, NotifyCollectionChangedEventArgs e)
		{
			OnLayersCollectionChanged(series, e);
		}

		/// <summary>
		/// A Reset carries no old items, so detaching depends on the layers still being in the
		/// collection when this runs.
		/// </summary>
		public void OnLayersReset(Series series, SeriesLayerCollection annotations, EventArgs e)
		{
			for (int i = 0; i < annotations.Count; i++)
			{
				SeriesLayer annotation = annotations[i];
				annotation.PropertyChanged -= Layer_PropertyChanged;
			}
		}

		public void OnAutoLayersChanged(Series series, SeriesLayerCollection autoLayers, NotifyCollectionChangedEventArgs e)
		{
			OnLayersCollectionChanged(series, e);
		}

		public void OnAutoLayersReset(Series series, SeriesLayerCollection autoLayers, EventArgs e)
		{
			for (int i = 0; i < autoLayers.Count; i++)
			{
				SeriesLayer autoLayer = autoLayers[i];
				autoLayer.PropertyChanged -= Layer_PropertyChanged;
			}
		}

		/// <summary>
		/// The index handed to GetTrackedClone is the layer's position in ActualLayers. On Reset,
		/// the clones for Owner.ActualLayers are dismissed, then each layer in the given collection
		/// gets a clone at positions 0, 1, 2 and so on. Move is ignored.
		/// </summary>
		public void OnActualLayersChanged(Series series, SeriesLayerCollection layers, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					if (e.NewItems != null)
					{
						for (int i = 0; i < e.NewItems.Count; i++)
						{
							SeriesLayer l = (SeriesLayer)e.NewItems[i];
							OnNewLayer(i + e.NewStartingIndex, l);
						}
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					if (e.OldItems != null)
					{
						for (int i = 0; i < e.OldItems.Count; i++)
						{
							SeriesLayer l = (SeriesLayer)e.OldItems[i];
							OnRemoveLayer(l, e.OldStartingIndex);
						}
					}
					break;
				case NotifyCollectionChangedAction.Replace:
					if (e.OldItems != null)
					{
						for (int i = 0; i < e.OldItems.Count; i++)
						{
							SeriesLayer l = (SeriesLayer)e.OldItems[i];
							OnRemoveLayer(l, e.OldStartingIndex);
						}
					}
					if (e.NewItems != null)
					{
						for (int i = 0; i < e.NewItems.Count; i++)
						{
							SeriesLayer l = (SeriesLayer)e.NewItems[i];
							OnNewLayer(i + e.NewStartingIndex, l);
						}
					}
					break;
				case NotifyCollectionChangedAction.Reset:
					OnClearLayers();
					// Process the current collection, since we cannot ensure that event handlers
					// are attached before or after the collection is added to, and since it really
					// should be the end result that matters.
					int newStartingIndex = 0;
					foreach (SeriesLayer l in layers)
					{
						OnNewLayer(newStartingIndex, l);
						newStartingIndex++;
					}
					break;
				case NotifyCollectionChangedAction.Move:
				default:
					// Do nothing.
					return;
			}
		}

		private void OnClearLayers()
		{
			foreach (SeriesLayer l in Owner.ActualLayers)
			{
				Owner.DismissTrackedClone(l);
			}
		}

		private void OnRemoveLayer(SeriesLayer item, int oldStartingIndex)
		{
			Owner.DismissTrackedClone(item);
		}

		private void OnNewLayer(int index, SeriesLayer item)
		{
			Owner.GetTrackedClone(index, item);
		}

		public void OnActualLayersReset(Series series, SeriesLayerCollection layers, EventArgs e)
		{
			OnClearLayers();
		}

		#endregion
	}
}
