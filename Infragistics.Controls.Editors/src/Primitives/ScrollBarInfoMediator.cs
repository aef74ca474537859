/*
 * Keeps a ScrollInfo and a platform scrollbar adapter in step in both directions. The constructor
 * subscribes to the ScrollInfo's PropertyChanged, and each named property change is copied to the
 * matching setter on the adapter. A change with no name re-initializes the whole bar. Going the
 * other way, the adapter's value-change callback writes the bar's value into ScrollInfo.Offset.
 * The _isInitializing flag stops a full initialization from echoing back through that callback,
 * and Dispose detaches from the ScrollInfo and releases the bar.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Provides support for associating a <see cref="ScrollInfo"/> instance with a platform specific ScrollBar. 
	/// </summary>
	internal class ScrollBarInfoMediator
	{
		#region Private Members

		private ScrollInfo _scrollInfo;
		private IPlatformScrollBarAdapter _scrollBar;

		// indicates whether we are initializing the _scrollBar.
		// this is used to avoid recursive updates between
		// the scrollbar and the scrollinfo.
		private bool _isInitializing;



		/// <summary>
		/// When set, these actions replace the default update of the bar's visibility and enabled
		/// state, and those updates then leave the adapter untouched.
		/// </summary>
		private Action _scrollBarVisibilityAction;
		private Action _scrollBarIsEnabledAction;

		#endregion //Private Members

		#region Constructor

		/// <summary>
		/// Initializes an instance of a <see cref="ScrollBarInfoMediator"/> class.
		/// </summary>
		/// <param name="scrollInfo">The associated <see cref="ScrollInfo"/> instance.</param>
		internal ScrollBarInfoMediator(ScrollInfo scrollInfo)
		{
			_scrollInfo = scrollInfo;

			_scrollInfo.PropertyChanged += new PropertyChangedEventHandler(OnScrollInfoPropertyChanged);
		}
		#endregion //Constructor

		#region Properties
		/// <summary>
		/// Returns a boolean indicating if the <see cref="ScrollBarInfoMediator"/> 
		/// is in the process of initializing the <see cref="ScrollBar"/>. 
		/// </summary>
		public bool IsInitializingScrollBar
		{
			get
			{
				// True only while InitializeScrollBar is pushing values to the bar.
				return _isInitializing;
			}
		}

		#region ScrollBar
		/// <summary>
		/// Gets the platform specific ScrollBar assigned to the ScrollInfo.
		/// </summary>
		internal IPlatformScrollBarAdapter ScrollBar
		{
			get
			{
				return _scrollBar;
			}
			set
			{
				// Assigning the same adapter again does nothing, so it is not re-initialized.
				if (value != _scrollBar)
				{
					IPlatformScrollBarAdapter old = _scrollBar;

					// assign the new ScrollBar
					_scrollBar = value;

					// disconnect from the outgoing ScrollBar
					if (old != null)
					{
						// The outgoing adapter loses its callback, so it can no longer write
						// Offset.
						old.SetOnValueChangeCallback(null);
					}

					if (_scrollBar != null)
					{
						// The bar is filled with current values before the callback is connected,
						// so those initial values cannot be written back to ScrollInfo.
						this.InitializeScrollBar();

						// connect to the new _ScrollBar
						_scrollBar.SetOnValueChangeCallback(this.OnScrollBarOffsetChanged);
					}

					// Runs for every real change, including the change to null made by Dispose.
					this.OnScrollBarChanged(old, value);
				}
			}
		}
		#endregion //ScrollBar

		#region ScrollBarIsEnabledAction
		/// <summary>
		/// Returns or sets a delegate for updating the IsEnabled status of the ScrollBar.
		/// </summary>
		internal Action ScrollBarIsEnabledAction
		{
			get { return _scrollBarIsEnabledAction; }
			set { _scrollBarIsEnabledAction = value; }
		}
		#endregion //ScrollBarIsEnabledAction

		#region ScrollBarVisibilityAction
		/// <summary>
		/// Returns or sets a delegate for updating the Visibility of the ScrollBar.
		/// </summary>
		internal Action ScrollBarVisibilityAction
		{
			get { return _scrollBarVisibilityAction; }
			set { _scrollBarVisibilityAction = value; }
		}
		#endregion //ScrollBarVisibilityAction

		#region ScrollInfo

		/// <summary>
		/// Gets the associated <see cref="ScrollInfo"/> instance.
		/// </summary>
		internal ScrollInfo ScrollInfo
		{
			get
			{
				return _scrollInfo;
			}
		} 
		#endregion //ScrollInfo
		#endregion //Properties

		#region Base Class Overrides

		#region Dispose

		/// <summary>
		/// Disposes the current <see cref="ScrollBarInfoMediator"/> instance. 
		/// </summary>
		public virtual void Dispose()
		{
			// A new delegate wrapping the same instance method compares equal, so this removes the
			// handler added in the constructor.
			_scrollInfo.PropertyChanged -= new PropertyChangedEventHandler(OnScrollInfoPropertyChanged);
			// Going through the setter disconnects the adapter's callback and raises
			// OnScrollBarChanged with null.
			this.ScrollBar = null;
		}
		#endregion //Dispose

		#endregion //Base Class Overrides

		#region Methods

		#region InitializeScrollBar

		private void InitializeScrollBar()
		{
			IPlatformScrollBarAdapter scrollBar = this._scrollBar;
			if (scrollBar == null)
				return;

			// We can get spurious calls e.g. the ScrollInfo.Offset may have changed
			// and the scrollbar need to be updated, but when updating the scrollbar
			// the ScrollInfo gets updated back and we're stuck in an infinate loop.
			//
			if (_isInitializing)
				return;

			try
			{
				_isInitializing = true;
				// An infinite viewport is replaced by Maximum; e.g. Maximum 200 with an infinite
				// Viewport gives the bar a viewport size of 200.
				scrollBar.Initialize(
					this._scrollInfo.Minimum,
					this._scrollInfo.Maximum,
					double.IsInfinity(this._scrollInfo.Viewport) ? this._scrollInfo.Maximum : this._scrollInfo.Viewport,
					this._scrollInfo.Offset,
					this._scrollInfo.LargeChangeResolved,
					this._scrollInfo.SmallChange);

				// Enabled state and visibility are refreshed after the range values, inside the
				// same guarded block.
				this.UpdateScrollBarIsEnabled();

				this.UpdateScrollBarVisibility();
			}
			finally
			{
				_isInitializing = false;
			}
		}
		#endregion //InitializeScrollBar

		#region OnScrollBarChanged
		/// <summary>
		/// Called when the ScrollBar associated with the ScrollInfo has been assigned.
		/// </summary>
		/// <param name="oldValue">The old ScrollBar</param>
		/// <param name="newValue">The new ScrollBar</param>
		protected virtual void OnScrollBarChanged(
			IPlatformScrollBarAdapter oldValue,
			IPlatformScrollBarAdapter newValue)
		{

		}
		#endregion //OnScrollBarChanged

		#region OnScrollBarOffsetChanged
		private void OnScrollBarOffsetChanged(double newOffset)
		{
			// Values the bar reports while it is being initialized, or after it has been released,
			// are dropped.
			if (_scrollBar != null && !_isInitializing)
				_scrollInfo.Offset = newOffset;
		}
		#endregion //OnScrollBarOffsetChanged

		#region OnScrollInfoPropertyChanged

		private void OnScrollInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			IPlatformScrollBarAdapter scrollBar = this._scrollBar;

			if (scrollBar == null)
				return;

			string propertyName = e.PropertyName;

			// A null or empty property name is treated as a change to everything and re-pushes all
			// values.
			if (string.IsNullOrEmpty(propertyName))
			{
				this.InitializeScrollBar();
				return;
			}


			switch (propertyName)
			{
				case "Minimum":
					scrollBar.SetMinimum(_scrollInfo.Minimum);
					break;
				case "Maximum":
				// A change to ScrollableExtent is sent to the bar as the current Maximum; property
				// names not listed here are ignored.
				case "ScrollableExtent":
					scrollBar.SetMaximum(_scrollInfo.Maximum);
					break;
				case "Viewport":
					scrollBar.SetViewportSize(double.IsInfinity(_scrollInfo.Viewport) ? _scrollInfo.Maximum : _scrollInfo.Viewport);
					break;
				case "Offset":
					scrollBar.SetValue(_scrollInfo.Offset);
					break;
				case "SmallChange":
					scrollBar.SetSmallChange(_scrollInfo.SmallChange);
					break;
				case "LargeChangeResolved":
					scrollBar.SetLargeChange(_scrollInfo.LargeChangeResolved);
					break;
				case "ComputedScrollBarIsEnabled":
					this.UpdateScrollBarIsEnabled();
					break;
				case "ComputedScrollBarVisibility":
					this.UpdateScrollBarVisibility();
					break;
			}
		}
		#endregion //OnScrollInfoPropertyChanged

		#region UpdateScrollBarIsEnabled
		private void UpdateScrollBarIsEnabled()
		{
			// A configured action takes over completely, and the adapter's enabled state is then
			// set only by that action.
			if (this._scrollBarIsEnabledAction != null)
			{
				this._scrollBarIsEnabledAction.Invoke();
			}
			else
			{
				if (_scrollBar != null)
					_scrollBar.SetIsEnabled(_scrollInfo.ComputedScrollBarIsEnabled);
			}
		}
		#endregion //UpdateScrollBarIsEnabled

		#region UpdateScrollBarVisibility
		private void UpdateScrollBarVisibility()
		{
			// As with the enabled state, a configured action replaces the default call to
			// SetIsVisible.
			if (this._scrollBarVisibilityAction != null)
			{
				this._scrollBarVisibilityAction.Invoke();
			}
			else
			{
				if (_scrollBar != null)
					_scrollBar.SetIsVisible(_scrollInfo.ComputedScrollBarVisibility);
			}
		}
		#endregion //UpdateScrollBarVisibility

		#endregion //Methods
	}
}
