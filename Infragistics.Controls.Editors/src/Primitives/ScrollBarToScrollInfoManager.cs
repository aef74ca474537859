/*
 * Mirrors a WPF ScrollBar into a ScrollInfo this manager owns. Six private dependency properties
 * are bound to the bar's properties of the same names; a change to any of them rebuilds the scroll
 * info's settings, while a change to the scroll info's Offset is written back to the bar's Value.
 * Two flags keep these paths apart: one holds off initialization while bindings are being set, the
 * other keeps initialization's own Offset change from being written back.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Infragistics;

namespace Infragistics.Controls.Primitives
{
	internal class ScrollBarToScrollInfoManager : DependencyObject
	{
		#region Members

		private ScrollBar _scrollBar = null;
		private ScrollInfo _scrollInfo = null;
		private PropertyChangeListener<ScrollBarToScrollInfoManager> _listener = null;

		private bool _isBindingScrollBar = false;
		private bool _isInitializingScrollInfo = false;
		#endregion //Members


		#region Constructor
		internal ScrollBarToScrollInfoManager()
		{
			// The listener is attached to the scroll info created here; ScrollInfo has no setter,
			// so nothing in this class replaces it.
			_listener = new PropertyChangeListener<ScrollBarToScrollInfoManager>(this, ScrollBarToScrollInfoManager.OnSubObjectChanged, false); //to trigger scrollbar sync for Offset property of ScrollInfo
			PropertyChangeListenerList.ManageListenerHelper<ScrollInfo>(ref _scrollInfo, new ScrollInfo(), _listener, false);
		}
		#endregion //Constructor

		#region Public Members

		#region ScrollBar

		internal ScrollBar ScrollBar
		{
			get { return _scrollBar; }
			set
			{
				if (_scrollBar != value)
				{
					_scrollBar = value;
					this.OnScrollBarChanged(value);
				}
			}
		}

		#endregion //ScrollBar

		#region ScrollInfo
		/// <summary>
		/// The <see cref="ScrollInfo"/> object that handles the scrollbar behavior
		/// </summary>
		internal ScrollInfo ScrollInfo
		{
			get { return _scrollInfo; }
		}
		#endregion //ScrollInfo

		#endregion //Public Members

		#region Private Members

		#region Properties
		/// <summary>
		/// All six properties share OnScrollBarPropertyChanged, so any single change re-runs the
		/// whole initialization. Their defaults (LargeChange 1, SmallChange 0.1, the rest 0) apply
		/// while no scroll bar is bound.
		/// </summary>
		private static readonly DependencyProperty LargeChangeProperty = DependencyPropertyUtilities.Register("LargeChange", typeof(double), typeof(ScrollBarToScrollInfoManager), DependencyPropertyUtilities.CreateMetadata(1.0, new PropertyChangedCallback(ScrollBarToScrollInfoManager.OnScrollBarPropertyChanged)));
		private double LargeChange
		{
			get { return (double)this.GetValue(ScrollBarToScrollInfoManager.LargeChangeProperty); }
			set { this.SetValue(ScrollBarToScrollInfoManager.LargeChangeProperty, value); }
		}

		private static readonly DependencyProperty MaximumProperty = DependencyPropertyUtilities.Register("Maximum", typeof(double), typeof(ScrollBarToScrollInfoManager), DependencyPropertyUtilities.CreateMetadata(0.0, new PropertyChangedCallback(ScrollBarToScrollInfoManager.OnScrollBarPropertyChanged)));
		private double Maximum
		{
			get { return (double)this.GetValue(ScrollBarToScrollInfoManager.MaximumProperty); }
			set { this.SetValue(ScrollBarToScrollInfoManager.MaximumProperty, value); }
		}

		private static readonly DependencyProperty MinimumProperty = DependencyPropertyUtilities.Register("Minimum", typeof(double), typeof(ScrollBarToScrollInfoManager), DependencyPropertyUtilities.CreateMetadata(0.0, new PropertyChangedCallback(ScrollBarToScrollInfoManager.OnScrollBarPropertyChanged)));
		private double Minimum
		{
			get { return (double)this.GetValue(ScrollBarToScrollInfoManager.MinimumProperty); }
			set { this.SetValue(ScrollBarToScrollInfoManager.MinimumProperty, value); }
		}

		private static readonly DependencyProperty SmallChangeProperty = DependencyPropertyUtilities.Register("SmallChange", typeof(double), typeof(ScrollBarToScrollInfoManager), DependencyPropertyUtilities.CreateMetadata(0.1, new PropertyChangedCallback(ScrollBarToScrollInfoManager.OnScrollBarPropertyChanged)));
		private double SmallChange
		{
			get { return (double)this.GetValue(ScrollBarToScrollInfoManager.SmallChangeProperty); }
			set { this.SetValue(ScrollBarToScrollInfoManager.SmallChangeProperty, value); }
		}

		private static readonly DependencyProperty ValueProperty = DependencyPropertyUtilities.Register("Value", typeof(double), typeof(ScrollBarToScrollInfoManager), DependencyPropertyUtilities.CreateMetadata(0.0, new PropertyChangedCallback(ScrollBarToScrollInfoManager.OnScrollBarPropertyChanged)));
		private double Value
		{
			get { return (double)this.GetValue(ScrollBarToScrollInfoManager.ValueProperty); }
			set { this.SetValue(ScrollBarToScrollInfoManager.ValueProperty, value); }
		}

		private static readonly DependencyProperty ViewportSizeProperty = DependencyPropertyUtilities.Register("ViewportSize", typeof(double), typeof(ScrollBarToScrollInfoManager), DependencyPropertyUtilities.CreateMetadata(0.0, new PropertyChangedCallback(ScrollBarToScrollInfoManager.OnScrollBarPropertyChanged)));
		private double ViewportSize
		{
			get { return (double)this.GetValue(ScrollBarToScrollInfoManager.ViewportSizeProperty); }
			set { this.SetValue(ScrollBarToScrollInfoManager.ViewportSizeProperty, value); }
		}
		#endregion //Properties

		#region Methods

		private void InitializeScrollInfo()
		{
			//don't try to initialize the scrollInfo unless the binding has completed
			//we don't want to clear the initial property values of the scroll info until we
			//have bound the properties to the scrollbar
			if (_isBindingScrollBar)
				return;

			// The previous value is restored rather than cleared, so a nested call leaves its
			// caller's guard on.
			bool oldIsInitializingScrollInfo = _isInitializingScrollInfo;
			try
			{
				_isInitializingScrollInfo = true;
				_scrollInfo.Minimum = this.Minimum;
				_scrollInfo.SmallChange = this.SmallChange;
				_scrollInfo.LargeChange = this.LargeChange;
				// A scroll bar's Maximum is the largest Value, not the content size, so the extent
				// adds the viewport back and subtracts the minimum: Minimum 20, Maximum 100,
				// ViewportSize 30 gives viewport 30, extent 110, and the offset taken from Value.
				_scrollInfo.Initialize(this.ViewportSize, this.Maximum + this.ViewportSize - this.Minimum, this.Value);
			}
			finally
			{
				_isInitializingScrollInfo = oldIsInitializingScrollInfo;
			}

		}

		private void OnScrollBarChanged(ScrollBar newScrollBar)
		{
			bool oldIsBindingScrollBar = _isBindingScrollBar;
			try
			{
				// Each SetBinding can fire the change callback while the other properties still
				// hold the old bar's values; the flag skips those calls so initialization runs
				// once, below, with all six in place.
				_isBindingScrollBar = true;

				this.SetBinding(ScrollBarToScrollInfoManager.SmallChangeProperty, newScrollBar);
				this.SetBinding(ScrollBarToScrollInfoManager.LargeChangeProperty, newScrollBar);
				this.SetBinding(ScrollBarToScrollInfoManager.MaximumProperty, newScrollBar);
				this.SetBinding(ScrollBarToScrollInfoManager.MinimumProperty, newScrollBar);
				this.SetBinding(ScrollBarToScrollInfoManager.ViewportSizeProperty, newScrollBar);
				this.SetBinding(ScrollBarToScrollInfoManager.ValueProperty, newScrollBar);
			}
			finally
			{
				_isBindingScrollBar = oldIsBindingScrollBar;
			}
			this.InitializeScrollInfo();
		}
		#endregion //Methods

		#region Static Helpers
		private static void OnScrollBarPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ScrollBarToScrollInfoManager).InitializeScrollInfo();
		}
		private void SetBinding(DependencyProperty thisProperty, ScrollBar source)
		{
			// ClearValue drops the old binding and returns the property to its default.
			if (null == source)
			{
				this.ClearValue(thisProperty);
				return;
			}

			// The binding path is the property's registered name, so it reads the bar property of
			// the same name, such as Value or ViewportSize.
			BindingOperations.SetBinding(this, thisProperty, new Binding(DependencyPropertyUtilities.GetName(thisProperty))
			{
				Source = source,
			});
		}

		private void OnSubObjectChanged(object dataItem, string propertyName, object extraInfo)
		{
			if (dataItem == _scrollInfo &&
				propertyName == "Offset" &&
				false == _isInitializingScrollInfo)
			{
				// Setting Value flows back through the Value binding and re-runs
				// InitializeScrollInfo; the initializing flag keeps that pass from writing to the
				// bar again.
				if (null != _scrollBar)
					_scrollBar.Value = _scrollInfo.Offset;
			}

		}

		/// <summary>
		/// Static form matching the listener's callback signature; it forwards to the instance
		/// method.
		/// </summary>
		private static void OnSubObjectChanged(ScrollBarToScrollInfoManager owner, object dataItem, string propertyName, object extraInfo)
		{
			owner.OnSubObjectChanged(dataItem, propertyName, extraInfo);
		}
		#endregion //Static Helpers

		#endregion // Private Members
	}
}
