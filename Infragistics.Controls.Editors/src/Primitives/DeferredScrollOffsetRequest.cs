/*
 * Applies a new ScrollInfo offset after a delay, or drops it if the viewport or offset changes
 * first. The constructor subscribes to property changes and starts a dispatcher timer. Either a
 * tick or a matching change ends in Dispose, which stops the timer and unsubscribes, so the offset
 * is applied at most once.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Helper timer class used to defer changes to the ScrollInfo object until the 
	/// timeout has expired, or until one of the two properties manipulated by the
	/// operation changes value.
	/// </summary>
	internal class DeferredScrollOffsetRequest : IDisposable
	{
		#region Member Variables

		private DispatcherTimer _timer;
		private ScrollInfo _scrollInfo;
		private double _newOffset;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="DeferredScrollOffsetRequest"/>
		/// </summary>
		internal DeferredScrollOffsetRequest(ScrollInfo si, double newOffset, TimeSpan delay)
		{
			_scrollInfo = si;
			_scrollInfo.PropertyChanged += new PropertyChangedEventHandler(OnScrollInfoPropChanged );
			_newOffset = newOffset;

			_timer = new DispatcherTimer();
			_timer.Interval = delay;
			_timer.Tick += new EventHandler(OnTimerTick);
			_timer.Start();
		}

		#endregion //Constructor

		#region Event Handlers

		private void OnScrollInfoPropChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;

			// Any other viewport or offset change makes the stored offset stale, so the request is
			// dropped without applying it.
			if ("Viewport" == propName || "Offset" == propName)
				this.Dispose();
		}

		private void OnTimerTick(object sender, EventArgs e)
		{
			this.PerformPendingOperation();
		}

		#endregion //Event Handlers

		#region Methods

		#region Dispose
		/// <summary>
		/// Disposed member code
		/// </summary>		
		public void Dispose()
		{				
			_timer.Stop();
            _scrollInfo.PropertyChanged -= new PropertyChangedEventHandler(OnScrollInfoPropChanged);
		}

		#endregion //Dispose


		public void PerformPendingOperation()
		{
			// A stopped timer means the request already ran or was cancelled, so direct calls and
			// late ticks do nothing.
			if (_timer.IsEnabled)
			{
				// Detaching first keeps any Offset notification raised by the assignment below
				// from reaching this request.
				this.Dispose();
				_scrollInfo.Offset = _newOffset;
			}
		}

		#endregion //Methods



	}
}
