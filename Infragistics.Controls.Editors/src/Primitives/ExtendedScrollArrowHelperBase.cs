/*
 * Shared base for helpers that turn scroll bar input into calls on a scroll info. It tracks
 * whether a thumb drag is under way and keeps an ExtendedRangeScrollInfo's range change suspended
 * for the whole drag; derived classes attach to the bar in OnScrollBarChanged and call
 * OnThumbDragStarted and OnThumbDragEnded as the bar reports them.
 */
using System;
using Infragistics;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// A class used to translate scrollbar arrow button clicks in the scrollbar to scrollinfo scroll calls.
	/// </summary>
	internal abstract class ExtendedScrollArrowHelperBase
	{
		private IPlatformScrollBarAdapter _scrollBar = null;
		/// <summary>
		/// Receives the kind of step and the scroll bar value read before the step.
		/// </summary>
		protected readonly Action<ScrollInfoAmount, double> ScrollCallback;
		private ScrollInfo _scrollInfo = null;
		private bool _isInThumbDrag = false;

		internal ExtendedScrollArrowHelperBase(Action<ScrollInfoAmount, double> callback)
		{
			Infragistics.CoreUtilities.ValidateNotNull(callback);
			this.ScrollCallback = callback;
		}

		/// <summary>
		/// An indicator whether the scrollbar is currently in thumb drag state
		/// </summary>
		internal bool IsInThumbDrag
		{
			get { return _isInThumbDrag; }
		}

		internal IPlatformScrollBarAdapter ScrollBar
		{
			get { return _scrollBar; }
			set
			{
				if (value != _scrollBar)
				{
					IPlatformScrollBarAdapter oldValue = _scrollBar;
					_scrollBar = value;
					OnScrollBarChanged(oldValue, _scrollBar);
				}
			}
		}

		/// <summary>
		/// Instance of the <see cref="ScrollInfo"/> object associated with the <see cref="ScrollBar"/>
		/// </summary>
		internal ScrollInfo ScrollInfo
		{
			get { return _scrollInfo; }
			set
			{
				if (value != _scrollInfo)
				{
					ScrollInfo oldValue = _scrollInfo;
					_scrollInfo = value;
					// When the scroll info is swapped during a drag, the suspension moves with it:
					// the old one is resumed so it is not left frozen, and the new one is
					// suspended with no pre-scroll value, since none is known here.
					if (this.IsInThumbDrag)
					{
						if (oldValue is ExtendedRangeScrollInfo)
							((ExtendedRangeScrollInfo)oldValue).ResumeRangeChange();

						if (value is ExtendedRangeScrollInfo)
							((ExtendedRangeScrollInfo)value).SuspendRangeChange(null);
					}
				}
			}
		}

		protected abstract void OnScrollBarChanged(IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue);

		protected void OnThumbDragEnded()
		{
			if (_isInThumbDrag)
			{
				_isInThumbDrag = false;
				//resume the scrollbar's range change so we keep synced with the scrollbar
				if (_scrollInfo is ExtendedRangeScrollInfo)
					((ExtendedRangeScrollInfo)_scrollInfo).ResumeRangeChange();
			}
		}

		protected void OnThumbDragStarted(double? preScrollValue = null)
		{
			// Repeated calls during one drag are ignored, so each suspend pairs with exactly one
			// resume; a scroll info that is not an ExtendedRangeScrollInfo only flips the flag.
			if (false == _isInThumbDrag)
			{
				_isInThumbDrag = true;
				//suspend the scrollbar's range change so we can control the thumb size until the drag ends
				if (_scrollInfo is ExtendedRangeScrollInfo)
					((ExtendedRangeScrollInfo)_scrollInfo).SuspendRangeChange(preScrollValue);
			}
		}
	}
}
