/*
 * Connects a WPF ScrollBar to the scroll callback. Line and page commands are caught in the
 * preview stage of command execution and mapped to small or large increments or decrements. Thumb
 * tracking starts and ends a drag in the base class, and ValueChanged records the value before the
 * latest scroll. A deferred operation between value changes and the stored pre-scroll value tells
 * apart the two orders in which a value change and a command can arrive.
 */
using System;
using Infragistics;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// A class used to translate scrollbar arrow button clicks in the scrollbar to scrollinfo scroll calls.
	/// </summary>
	internal class ExtendedScrollArrowHelper : ExtendedScrollArrowHelperBase
	{
		/// <summary>
		/// Pending from a ValueChanged until its deferred run; while pending, later value changes
		/// keep _preScrollValue and an arriving arrow command is dropped.
		/// </summary>
		private DeferredOperation _valueChangeOperation;
		private double _preScrollValue = 0;

		internal ExtendedScrollArrowHelper(Action<ScrollInfoAmount, double> callback) : base(callback)
		{
			this.OnCreated();
		}

		private void OnCreated()
		{
			_valueChangeOperation = new DeferredOperation(this.OnAfterValueChanged);
		}

		protected override void OnScrollBarChanged(IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue)
		{
			ScrollBar oldScrollBar = XamlScrollBarAdapter.ToScrollBar(oldValue);
			ScrollBar newScrollBar = XamlScrollBarAdapter.ToScrollBar(newValue);

			if (null != oldScrollBar)
			{
				oldScrollBar.ValueChanged -= this.OnScrollBarValueChanged;
				oldScrollBar.Scroll -= this.OnScrollBarScroll;
				oldScrollBar.RemoveHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler(this.OnScrollArrowCommand));
			}
			if (null != newScrollBar)
			{
				newScrollBar.ValueChanged += this.OnScrollBarValueChanged;
				newScrollBar.Scroll += this.OnScrollBarScroll;
				// Passing true lets the handler run even when an earlier handler already marked
				// the command handled.
				newScrollBar.AddHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler(this.OnScrollArrowCommand), true);
			}
		}

		private void OnAfterValueChanged()
		{
			ScrollBar scrollBar = XamlScrollBarAdapter.ToScrollBar(this.ScrollBar);
			_preScrollValue = null != scrollBar ? scrollBar.Value : 0;
		}

		private void OnScrollArrowCommand(object sender, ExecutedRoutedEventArgs e)
		{
			ScrollBar scrollBar = XamlScrollBarAdapter.ToScrollBar(this.ScrollBar);

			if (_valueChangeOperation.IsOperationPending)
			{
				//at the same time scrollbar might sync in the other way ZenneNor->Scrollbar via the subscription in the mediator
				_valueChangeOperation.CancelPendingOperation();
				return;
			}

			// Read before the callback so it receives the position as it was before this step.
			double preValue = scrollBar.Value;

			if (e.Command == ScrollBar.LineLeftCommand ||
				e.Command == ScrollBar.LineUpCommand)
			{
				this.ScrollCallback(ScrollInfoAmount.SmallDecrement, preValue);
			}
			else if (e.Command == ScrollBar.LineRightCommand ||
					e.Command == ScrollBar.LineDownCommand)
			{
				this.ScrollCallback(ScrollInfoAmount.SmallIncrement, preValue);
			}
			else if (e.Command == ScrollBar.PageLeftCommand ||
				e.Command == ScrollBar.PageUpCommand)
			{
				this.ScrollCallback(ScrollInfoAmount.LargeDecrement, preValue);
			}
			else if (e.Command == ScrollBar.PageRightCommand ||
					e.Command == ScrollBar.PageDownCommand)
			{
				this.ScrollCallback(ScrollInfoAmount.LargeIncrement, preValue);
			}
			else
			{
				// Other commands, such as scrolling to an end, stay unhandled and reach the scroll
				// bar's own handling.
				return;
			}
			// Handling the preview stops the Executed stage, so the bar does not also move by its
			// own step and the callback alone sets the position.
			e.Handled = true;
		}

		private void OnScrollBarScroll(object sender, ScrollEventArgs e)
		{
			switch (e.ScrollEventType)
			{
				case ScrollEventType.EndScroll:
					this.OnThumbDragEnded();
					break;
				// ThumbTrack repeats during a drag; only the first call suspends, using the value
				// saved before the drag.
				case ScrollEventType.ThumbTrack:
					this.OnThumbDragStarted(_preScrollValue);
					break;
			}
		}

		private void OnScrollBarValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			//on Arrow clicks this event could come before (sync of scrollbar) or after Command is executed (sync of ZenneNor) so
			//we need a way to ignore the first event because we need preScroll value to be correct
			//we store the pre scroll value but we ignore it if there is a pending deferred operation which happens when the scrollArrow
			//is clicked sometime after the command processing
			if (false == _valueChangeOperation.IsOperationPending)
			{
				_preScrollValue = e.OldValue;
			}

			//we need the operation so as to eliminate 2 different events coming when the scrollbar arrow is clicked
			_valueChangeOperation.StartAsyncOperation();
		}
	}
}
