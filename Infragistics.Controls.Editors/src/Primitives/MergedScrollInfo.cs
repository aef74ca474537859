/*
 * Merges several ScrollInfo sources into one scroll state whose viewport and extent are the
 * largest among the sources in use. Its offset is then pushed back to each of those sources. Each
 * added source reports its property changes to this instance as a listener, and any change other
 * than Offset marks the merged state dirty. Marking dirty fires DirtyAction once, and nothing is
 * recomputed until VerifyState rebuilds the metrics and clears the flag.
 */
using System;
using System.Collections.Generic;
using Infragistics.Collections;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Association point for multiple <see cref="ScrollInfo"/> instances which may not be tied to a <see cref="ScrollBarInfoMediator"/>.
	/// </summary>
	internal class MergedScrollInfo : ScrollInfo, IPropertyChangeListener
	{
		#region Private Members

		private bool _isSynchronizing;

		// indicates whether the _viewMetrics field has been dirtied (i.e. needs to be refreshed).
		private bool _isDirty;

		// The ScrollInfo set that this MergedScrollInfo is mananging.
		private IDictionary<ScrollInfo, object> _sourceScrollInfos;

		private Action _dirtyAction;

        #endregion Private
        #region Constructor

        /// <summary>
		/// Initializes a new <see cref="MergedScrollInfo"/>
		/// </summary>
		internal MergedScrollInfo()
		{
			_sourceScrollInfos = new WeakDictionary<ScrollInfo, object>(true, false);
		} 
        #endregion Constructor

		#region Base Class Overrides

		#region OnPropertyChanged
		/// <summary>
		/// Override of OnPropertyChanged method in ScrollInfo
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// Every change on the merged instance itself, Offset included, marks it dirty, and
			// this happens before the base notifies subscribers.
			this.Dirty();
			base.OnPropertyChanged(propertyName);
		}
		#endregion //OnPropertyChanged

		#endregion Base Class Overrides

		#region Internal Properties

		/// <summary>
		/// Gets and sets the action to invoke when this ScrollInfo becomes 'dirty'.
		/// </summary>
		internal Action DirtyAction 
		{
			get { return _dirtyAction; }
			set { _dirtyAction = value; }
		}

		/// <summary>
		/// Gets whether this MergeScrollInfo is dirty.
		/// </summary>
		internal bool IsDirty
		{ 
			get { return _isDirty; }
		}

		#endregion //Internal Properties

		#region Internal Methods

        #region Add
        /// <summary>
		/// Adds a ScrollInfo instance to the merged set.
		/// </summary>
		internal void Add(ScrollInfo sourceScrollInfo)
		{
			// A source already in the set is ignored, so adding it twice never registers this
			// listener twice.
			if (!_sourceScrollInfos.ContainsKey(sourceScrollInfo))
			{
				_sourceScrollInfos.Add(sourceScrollInfo, null);
				sourceScrollInfo.AddListener(this, true);
			}
		} 
        #endregion //Add

        #region Dirty
        /// <summary>
		/// Marks this <see cref="MergedScrollInfo"/> as dirty.
		/// </summary>
		internal void Dirty()
		{
			// The action fires only on the clean-to-dirty transition, so a burst of source changes
			// before the next VerifyState calls it just once.
			if (!_isDirty)
			{
				_isDirty = true;

				if (_dirtyAction != null)
				{
					this._dirtyAction();
				}
			}
		} 
        #endregion //Dirty

        #region Remove
        /// <summary>
		/// Removes a ScrollInfo instance from the merged set.
		/// </summary>
		internal bool Remove(ScrollInfo sourceScrollInfo)
		{
			bool removed = _sourceScrollInfos.Remove(sourceScrollInfo);

			if (removed)
				sourceScrollInfo.RemoveListener(this);

			return removed;
		} 
        #endregion //Remove

        #region VerifyState
        /// <summary>
		/// Verifies that this <see cref="MergedScrollInfo"/> is in a valid state.
		/// </summary>
		internal void VerifyState()
		{
			if (!_isDirty)
				return;

			_isSynchronizing = true;
			try
			{
				// Example: in-use sources with viewports 100 and 80 and extents 500 and 900 give a
				// merged viewport of 100 and an extent of 900; with no source in use both stay 0.
				double maxViewport = 0;
				double maxExtent = 0;

				// Gather new metrics
				foreach (ScrollInfo scrollInfo in _sourceScrollInfos.Keys)
				{
					if (scrollInfo.IsInUse)
					{
						maxViewport = Math.Max(maxViewport, scrollInfo.Viewport);
						maxExtent = Math.Max(maxExtent, scrollInfo.Extent);
					}
				}

				this.Initialize(maxViewport, maxExtent, this.Offset);

				foreach (ScrollInfo scrollInfo in _sourceScrollInfos.Keys)
				{
					if (scrollInfo.IsInUse)
					{
						// Each write reaches this listener as an "Offset" change, which is
						// ignored, so aligning the sources does not dirty the merged state again.
						scrollInfo.Offset = this.Offset;
					}
				}
			}
			finally
			{
				_isSynchronizing = false;
				// The flag is cleared last, after all writes, so any Dirty call made during the
				// pass found it already set and did not fire DirtyAction.
				_isDirty = false;
			}
		} 
        #endregion //VerifyState

		#endregion //Internal Methods

		#region IPropertyChangeListener Members
		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
		{
			switch (property)
			{
				// A source offset moves without changing viewport or extent, so it needs no
				// rebuild; every other property name, unknown ones included, dirties the merged
				// state.
				case "Offset":
					// we don't want to re-initialize the 
					// merged ScrollInfo if we are just changing
					// the offset.
					break;
				default:
					this.Dirty();
					break;
			}
		}
		#endregion //IPropertyChangeListener Members
	}
}
