/*
 * Lets a ScrollInfo hold offsets outside its range for a while. A nested suspend count turns off
 * the VerifyRange check that ScrollTo applies, and the offset at the first suspend is recorded.
 * When the last matching resume arrives, the record is cleared and a change of
 * IsRangeChangeSuspended is raised. The range is then checked again against the current offset.
 * Derived classes decide how a range is verified and what offset it yields.
 */
namespace Infragistics.Controls.Primitives
{
	/// <summary>
	/// Abstract base class for all <see cref="ScrollInfo"/>s that can scroll
	/// outside the scroll range defined by <see cref="ScrollInfo.Minimum"/> and
	/// <see cref=" ScrollInfo.Maximum"/>.
	/// </summary>
	internal abstract class ExtendedRangeScrollInfo : ScrollInfo
	{
		// <summary>
		// Counter that tracks calls to <see cref="SuspendRangeChange"/>
		// and <see cref="ResumeRangeChange"/>.
		// </summary>
		private int _suspendRangeChangeCount;

		// <summary>
		// The <see cref="ScrollInfo.Offset"/> at the time <see cref="SuspendRangeChange"/> is called.
		// </summary>
		private double? _suspendRangeOffset;

		#region Methods
		#region Public

		#region ScrollTo
		/// <summary>
		/// While suspended, the requested offset goes to the base unchecked; otherwise the value
		/// VerifyRange returns is the one scrolled to.
		/// </summary>
		internal override void ScrollTo(double newOffset)
		{
			if ( !this.IsRangeChangeSuspended )
			{
				newOffset = this.VerifyRange( newOffset );
			}

			base.ScrollTo(newOffset);
		}
		#endregion //ScrollTo

		#endregion //Public

		#region Internal

		#region ResumeRangeChange
		/// <summary>
		/// Resumes the range verification that was suspended by a call to
		/// <see cref="SuspendRangeChange"/>. Every call to <see cref="SuspendRangeChange"/>
		/// should be matched with a call to ResumeRangeChange. 
		/// </summary>
		internal void ResumeRangeChange()
		{
			// Decrement the count so we know if we should continue to suppress 
			// the range change.
			--_suspendRangeChangeCount;

			// Only the call that brings the count back to zero ends the suspension; e.g. after two
			// suspends the first resume leaves the count at 1 and does nothing else.
			if (_suspendRangeChangeCount == 0)
			{
				this._suspendRangeOffset = null;
				
				this.OnPropertyChanged("IsRangeChangeSuspended");

				// The range is checked again against the current offset, which may have moved
				// outside it while checks were off.
				this.VerifyRange(this.Offset);
			}
		}
		#endregion //ResumeRangeChange

		#endregion //Internal

		#endregion //Methods

		#region Properties
		#region Public

		#region IsRangeChangeSuspended

		/// <summary>
		/// Returns true if <see cref="SuspendRangeChange"/> has been called without a
		/// matching call to <see cref="ResumeRangeChange"/>.
		/// </summary>
		public bool IsRangeChangeSuspended
		{
			get
			{
				return _suspendRangeChangeCount > 0;
			}
		}
		#endregion //IsRangeChangeSuspended

		#region SuspendRangeOffset

		// <summary>
		// Gets the offset recorded when <see cref="SuspendRangeChange"/> was first called.
		// </summary>
		internal double? SuspendRangeOffset
		{
			get { return _suspendRangeOffset; }
		}
		#endregion //SuspendRangeOffset

		#endregion //Public
		#endregion //Properties

		#region Overrides

		#region VerifyRange
		/// <summary>
		/// Verifies that the <see cref="ScrollInfo.Minimum"/> and <see cref="ScrollInfo.Maximum"/> are valid for the specified offset.
		/// </summary>
		/// <param name="newOffset">The new offset.</param>
		/// <returns>An accurate offset.</returns>
		protected abstract double VerifyRange(double newOffset);
		#endregion //VerifyRange

		#region SetTouchScrollOffet
		/// <summary>
		/// Sets the offset during a touch manipulation scroll operation.
		/// </summary>
		protected internal virtual void SetTouchScrollOffet(double newOffset)
		{
			// Writes the Offset property directly; derived classes can override this for touch
			// scrolling.
			this.Offset = newOffset;
		}
		#endregion //SetTouchScrollOffet

		#endregion //Overrides

		#region Methods

		#region Public

		#region SuspendRangeChange
		// <summary>
		// Suspends range verification when <see cref="ScrollInfo.Offset"/> changes.
		// Call this method before doing a series of scroll changes to avoid range
		// changes between them.
		// </summary>
		internal void SuspendRangeChange(double? preScrollValue = null)
		{
			// Increment the count so that we know we need to stay suppressed
			// until its time to resume.
			++this._suspendRangeChangeCount;

			// Only suspend the range if this is the first time 
			// it has been called
			if (1 == this._suspendRangeChangeCount)
			{
				// Only the first, outermost suspend records an offset. For example, with Offset
				// 40, SuspendRangeChange(25) records 25, and a nested SuspendRangeChange(60)
				// leaves it at 25. Without an argument the current Offset is recorded.
				this._suspendRangeOffset = preScrollValue ?? this.Offset;

				OnPropertyChanged("IsRangeChangeSuspended");
			}
		} 
        #endregion //SuspendRangeChange

        #endregion //Public

        #endregion //Methods
    }
}
