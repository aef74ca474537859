/*
 * Turns successive lists of touch points into gestures (pending pan, pan, pinch zoom, hold, double
 * tap and an inertial fling) and reports them through events that carry the centroid, scale and
 * translation deltas and a velocity. Each ProcessTouches call picks a new state from the current
 * state and the touch count. It then fires ending notifications, hold-timer changes and starting
 * notifications in a fixed order before emitting change deltas. A TouchVelocityTracker records the
 * centroid on every call, so lifting off a fast enough pan starts a fling, which UpdateFling
 * advances frame by frame with constant deceleration. The supplied execution context provides the
 * clock, the delayed hold checks and the frame queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Infragistics.Controls
{
	// This code is based on the low level Manipulation events from WPF.
	// The following link describes the actual implementation in more detail
	// https://learn.microsoft.com/en-us/previous-versions//ms753906(v=vs.85)?redirectedfrom=MSDN#understanding-the-uielementmanipulationentered-event
	internal class TouchGestureRecognizer
	{
		/// <summary>
		/// Collects the centroid of every processed touch list; it is cleared when a pan or zoom
		/// starts or a zoom ends, so velocity reflects only the current gesture.
		/// </summary>
		TouchVelocityTracker _tracker = new TouchVelocityTracker();

		/// <summary>
		/// Finger separation captured when a zoom starts, clamped to at least 1 so the scale
		/// division below never divides by zero; NaN outside a zoom.
		/// </summary>
		double _startDistanceX = double.NaN;
		double _startDistanceY = double.NaN;
		double _startDistanceLine = double.NaN;
		/// <summary>
		/// Total scale since the zoom started, e.g. fingers 100 apart at start and 150 now gives
		/// 1.5.
		/// </summary>
		double _scaleX = 1d;
		double _scaleY = 1d;
		double _isoScale = 1d;
		double _centroidX;
		double _centroidY;
		/// <summary>
		/// Position of the first touch when the pending pan began; movement is measured from here
		/// against the slop distance.
		/// </summary>
		double _pendingX;
		double _pendingY;
		/// <summary>
		/// Latest first-touch position used for the slop test, read back by
		/// GetPendingPanDisplacement.
		/// </summary>
		double _checkPanDisplacementX;
		double _checkPanDisplacementY;
		/// <summary>
		/// A single touch must move more than this many units on either axis before a pending pan
		/// becomes a pan and the hold timer stops.
		/// </summary>
		double _holdSlopDistance = 10d;
		/// <summary>
		/// Time of the last tap that did not complete a double tap; -1 until one is recorded.
		/// </summary>
		long _tapTime = -1;
		double _previousScaleX = 1d;
		double _previousScaleY = 1d;
		double _previousIsoScale = 1d;
		double _previousPosX = double.NaN;
		double _previousPosY = double.NaN;
		double _tapLocationX = 0;
		double _tapLocationY = 0;

		/// <summary>
		/// Velocity lost per second of fling: a 16 ms frame removes 800 * 0.016 = 12.8 from each
		/// axis, so a 400 units/s fling stops after about half a second.
		/// </summary>
		double decelFactor = 800d;

		/// <summary>
		/// Set to request that an active fling end; UpdateFling and the next ProcessTouches call
		/// act on it.
		/// </summary>
		bool _shouldCancelFling = false;

		/// <summary>
		/// Velocity driving the current fling; UpdateFling reduces it in place each frame.
		/// </summary>
		TouchVelocityReading _flingVel = null;
		long _flingTime = -1;

		/// <summary>
		/// Source of the relative clock, delayed hold checks and animation frames.
		/// </summary>
		IExecutionContext _executionContext;
		bool _holding = false;
		long _startHoldTime = -1;

		/// <summary>
		/// Per-call deltas reported in the event args; scale deltas are ratios, so 1 means no
		/// change.
		/// </summary>
		double _scaleDeltaX = 0;
		double _scaleDeltaY = 0;
		double _isoScaleDelta = 0;
		double _transDeltaX = 0;
		double _transDeltaY = 0;

		/// <summary>
		/// Hold detection defaults to 500 time units after a single touch lands.
		/// </summary>
		public TouchGestureRecognizer(IExecutionContext executionContext)
		{
			this.CheckHoldTime = 500;
			this.CurrentState = TouchGestureState.None;
			this._executionContext = executionContext;
		}

		/// <summary>
		/// The setter is public, so outside code can change the state that the next ProcessTouches
		/// call starts from.
		/// </summary>
		public TouchGestureState CurrentState { get; set; }

		public double HoldSlopDistance
		{
			get { return this._holdSlopDistance; }
			set { this._holdSlopDistance = value; }
		}

		public double CentroidX
		{
			get { return this._centroidX; }
		}

		public double CentroidY
		{
			get { return this._centroidY; }
		}

		#region public methods
		/// <summary>
		/// Absolute distance, per axis, between the last slop-checked point and the pending-pan
		/// origin.
		/// </summary>
		public System.Windows.Point GetPendingPanDisplacement()
		{
			return new System.Windows.Point(
				Math.Abs(this._checkPanDisplacementX - this._pendingX),
				Math.Abs(this._checkPanDisplacementY - this._pendingY));
		}

		/// <summary>
		/// Only cancels the hold timer when the first touch leaves the slop box; it changes no
		/// state and fires no events.
		/// </summary>
		public void UpdateDisplacement(List<TouchPointInfo> touchPoints)
		{
			// see if it's a move
			bool isMove = false;
			// Both coordinates must be real numbers before movement can be measured from them.
			if (!double.IsNaN(this._pendingX) && !double.IsNaN(this._pendingY))
			{
				this._checkPanDisplacementX = touchPoints[0].X;
				this._checkPanDisplacementY = touchPoints[0].Y;
				if (Math.Abs(touchPoints[0].X - this._pendingX) > this._holdSlopDistance ||
					Math.Abs(touchPoints[0].Y - this._pendingY) > this._holdSlopDistance)
				{
					isMove = true;
				}
			}
			if (isMove)
			{
				this.StopHoldTimer();
			}
		}

		/// <summary>
		/// Callers pass the full current set of touches each time; an empty list means every finger
		/// lifted.
		/// </summary>
		public void ProcessTouches(List<TouchPointInfo> touchPoints)
		{
			int touchCount = touchPoints.Count;
			// Starts as the current state, so combinations without a case below (e.g. one touch
			// while panning, or several while zooming) keep the state unchanged.
			var newState = this.CurrentState;
			bool shouldEndHold = false;
			bool shouldStopTimer = false;
			bool shouldEndZoom = false;
			bool shouldEndPan = false;
			bool shouldCheckStartPan = false;
			bool shouldCheckStartZoom = false;
			bool shouldCheckStartHold = false;
			bool shouldCancelFling = false;
			double scaleStartX = 0;
			double scaleStartY = 0;
			double startLineDist = 0;

			// Kept so ManipulationStarting can detect entering a pan or zoom.
			TouchGestureState initialState = this.CurrentState;

			// oneish touches
			if (touchCount > 0 && touchCount < 2)
			{
				// A single touch: a new contact begins a pending pan and a hold check, and a zoom
				// drops to a pan.
				switch (this.CurrentState)
				{
					case TouchGestureState.None:
						newState = TouchGestureState.PendingPan;
						shouldCheckStartHold = true;
						break;
					case TouchGestureState.Zoom:
						// we were zooming, but one touch point was taken away
						newState = TouchGestureState.Pan;
						shouldCheckStartPan = true;
						shouldEndZoom = true;
						break;
					// A finger landing during a fling flags it for cancellation and restarts as a
					// fresh pending pan; the fling's pan is ended in the fling block below.
					case TouchGestureState.Flinging:
						this._shouldCancelFling = true;
						newState = TouchGestureState.PendingPan;
						shouldCheckStartHold = true;
						shouldCheckStartPan = true;
						break;
					default:
						break;
				}
			}

			// multiple touches
			if (touchCount > 1)
			{
				// Two or more touches always lead to zoom from these states, and the zoom code
				// below then reads touchPoints[0] and touchPoints[1].
				switch (this.CurrentState)
				{
					case TouchGestureState.PendingPan:
						// transition from panning to zooming
						shouldStopTimer = true;
						newState = TouchGestureState.Zoom;
						shouldCheckStartZoom = true;
						break;
					case TouchGestureState.None:
						newState = TouchGestureState.Zoom;
						shouldCheckStartZoom = true;
						break;
					case TouchGestureState.Pan:
						newState = TouchGestureState.Zoom;
						shouldCheckStartZoom = true;
						shouldEndPan = true;
						break;
					// The local flag cancels the fling here without firing PanEnding, because no
					// pan restart is requested on this path.
					case TouchGestureState.Flinging:
						this._shouldCancelFling = false;
						newState = TouchGestureState.Zoom;
						shouldCheckStartZoom = true;
						shouldCancelFling = true;
						break;
					default:
						break;
				}
			}

			// zero touches
			if (touchCount == 0)
			{
				// All fingers lifted: each active gesture is closed and the state returns to None.
				switch (this.CurrentState)
				{
					case TouchGestureState.PendingPan:
						// The last centroid is the lift-off position of a tap that never moved
						// past the slop distance.
						if (this.CheckDoubleTap(new TouchPointInfo(this._centroidX, this._centroidY)))
						{
							newState = TouchGestureState.None;
							shouldStopTimer = true;
							this.DoubleTapped?.Invoke(this, this.GetGestureArgs());
						}
						else
						{
							shouldStopTimer = true;
							newState = TouchGestureState.None;
						}
						break;
					case TouchGestureState.Pan:
						newState = TouchGestureState.None;
						shouldEndPan = true;
						break;
					case TouchGestureState.Zoom:
						newState = TouchGestureState.None;
						shouldEndZoom = true;
						break;
					case TouchGestureState.Hold:
						newState = TouchGestureState.None;
						shouldEndHold = true;
						break;
					default:
						break;
				}
			}

			// handle fling
			if (shouldCancelFling || this._shouldCancelFling)
			{
				// When a fling is interrupted by a new pan, its pan and manipulation are ended
				// first, so listeners see the old gesture end before PanStarting.
				if (shouldCheckStartPan)
				{
					this.PanEnding?.Invoke(this, this.GetGestureArgs());
					this.ManipulationEnding?.Invoke(this, this.GetGestureArgs());
				}
				this.CancelFling();
			}

			// Only set on single-touch transitions, so touchPoints[0] exists here.
			if (shouldCheckStartHold)
			{
				this._pendingX = touchPoints[0].X;
				this._pendingY = touchPoints[0].Y;
			}

			// A pending pan only exists with exactly one touch; on the call that enters it the
			// origin has just been set, so the displacement is zero and the pan starts on a later
			// call.
			if (newState == TouchGestureState.PendingPan &&
				!double.IsNaN(this._pendingX) && !double.IsNaN(this._pendingY))
			{
				// see if it's a move
				this._checkPanDisplacementX = touchPoints[0].X;
				this._checkPanDisplacementY = touchPoints[0].Y;
				if (Math.Abs(touchPoints[0].X - this._pendingX) > this._holdSlopDistance ||
					Math.Abs(touchPoints[0].Y - this._pendingY) > this._holdSlopDistance)
				{
					shouldStopTimer = true;
					shouldCheckStartPan = true;
					newState = TouchGestureState.Pan;
				}
			}

			// calculate centroid
			double avX = 0;
			// The averages become NaN when touchCount is 0; that case is replaced below.
			double avY = 0;
			for (int i = 0; i < touchCount; i++)
			{
				avX += touchPoints[i].X;
				avY += touchPoints[i].Y;
			}
			avX /= touchCount;
			avY /= touchCount;
			// On lift-off the previous position is reused so the tracker and the events keep the
			// last real centroid.
			if (touchCount == 0)
			{
				// lift-off signal, will use last centroid
				avX = this._previousPosX;
				avY = this._previousPosY;
			}
			this._centroidX = avX;
			this._centroidY = avY;

			// track velocity
			this._tracker.TrackPoint(this._centroidX, this._centroidY, this.GetCurrentTime());

			// calculate initial stuff needed to calculate scale
			if (shouldCheckStartZoom)
			{
				// Takes the starting separation of the first two touches, per axis and along the
				// line between them.
				double scSx;
				double scSy;
				double scSline;
				scSx = touchPoints[0].X - touchPoints[1].X;
				scSy = touchPoints[0].Y - touchPoints[1].Y;
				scaleStartX = Math.Abs(scSx);
				scaleStartY = Math.Abs(scSy);
				scSline = Math.Sqrt(scSx * scSx + scSy * scSy);
				startLineDist = scSline;
				// Clamping to 1 keeps the ratios finite when the fingers start on the same row or
				// column.
				if (scaleStartX < 1d)
				{
					scaleStartX = 1d;
				}
				if (scaleStartY < 1d)
				{
					scaleStartY = 1d;
				}
				if (startLineDist < 1d)
				{
					startLineDist = 1d;
				}
				this._startDistanceX = scaleStartX;
				this._startDistanceY = scaleStartY;
				this._startDistanceLine = startLineDist;
			}

			// operations performed while in zoom state
			if (newState == TouchGestureState.Zoom)
			{
				// Zoom state implies at least two touches, so both indexes are valid.
				double chX;
				double chY;
				double lDistX;
				double lDistY;
				double lDist;

				chX = touchPoints[0].X - touchPoints[1].X;
				chY = touchPoints[0].Y - touchPoints[1].Y;
				lDistX = Math.Abs(chX);
				lDistY = Math.Abs(chY);
				lDist = Math.Sqrt(chX * chX + chY * chY);

				if (lDistX < 1d)
				{
					lDistX = 1d;
				}
				if (lDistY < 1d)
				{
					lDistY = 1d;
				}
				if (lDist < 1d)
				{
					lDist = 1d;
				}
				// Ratios against the start: a start line of 200 and a current line of 100 gives an
				// isotropic scale of 0.5.
				this._scaleX = lDistX / this._startDistanceX;
				this._scaleY = lDistY / this._startDistanceY;
				this._isoScale = lDist / this._startDistanceLine;
			}
			else
			{
				// reset scaling
				this._startDistanceX = double.NaN;
				this._startDistanceY = double.NaN;
				this._scaleX = 1d;
				this._scaleY = 1d;
				this._scaleDeltaX = 1d;
				this._scaleDeltaY = 1d;
				this._isoScaleDelta = 1d;
			}

			// update state
			this.CurrentState = newState;

			if ((initialState == TouchGestureState.None && this.CurrentState == TouchGestureState.Pan) ||
				(initialState != TouchGestureState.Zoom && this.CurrentState == TouchGestureState.Zoom))
			{
				this.ManipulationStarting?.Invoke(this, this.GetGestureArgs());
			}


			// ending state calls
			if (shouldEndZoom)
			{
				this.EndZoom();
			}
			if (shouldEndPan)
			{
				this.EndPan();
			}
			if (shouldEndHold)
			{
				this.EndHold();
			}

			// start timers
			if (shouldStopTimer)
			{
				this.StopHoldTimer();
			}
			if (shouldCheckStartPan)
			{
				this.StartPan();
			}
			if (shouldCheckStartHold)
			{
				this.StartHoldTimer();
			}

			// start gesture calls
			if (shouldCheckStartZoom)
			{
				this.StartZoom();
			}

			// changes & deltas
			if (this.CurrentState == TouchGestureState.Zoom)
			{
				// Deltas are ratios to the scale already reported: going from 1.2 to 1.5 gives
				// 1.25, and multiplying the previous scale by it brings it to 1.5.
				this._scaleDeltaX = this._scaleX / this._previousScaleX;
				this._scaleDeltaY = this._scaleY / this._previousScaleY;
				this._isoScaleDelta = this._isoScale / this._previousIsoScale;
				this._transDeltaX = this._centroidX - this._previousPosX;
				this._transDeltaY = this._centroidY - this._previousPosY;

				this._previousScaleX *= this._scaleDeltaX;
				this._previousScaleY *= this._scaleDeltaY;
				this._previousIsoScale *= this._isoScaleDelta;
				this._previousPosX = this._centroidX;
				this._previousPosY = this._centroidY;

				this.ManipulationChanging?.Invoke(this, this.GetGestureArgs());
			}

			if (this.CurrentState == TouchGestureState.Pan)
			{
				this._transDeltaX = this._centroidX - this._previousPosX;
				this._transDeltaY = this._centroidY - this._previousPosY;
				this._previousPosX = this._centroidX;
				this._previousPosY = this._centroidY;
				this.ManipulationChanging?.Invoke(this, this.GetGestureArgs());
			}

			// Done for every state so translation deltas always measure from the last call.
			this._previousPosX = this._centroidX;
			this._previousPosY = this._centroidY;

			// After EndPan starts a fling the state is Flinging, so this ending is not fired and
			// the fling reports its own ending.
			if (((shouldEndPan || shouldEndZoom) && this.CurrentState == TouchGestureState.None))
			{
				this.ManipulationEnding?.Invoke(this, this.GetGestureArgs());
			}
		}

		#endregion

		/// <summary>
		/// A tap counts as the second of a pair when it lands within 500 time units and within 50
		/// units on each axis of the stored tap; a match leaves the stored tap unchanged, otherwise
		/// this tap is stored.
		/// </summary>
		private bool CheckDoubleTap(TouchPointInfo touchPointInfo)
		{
			long currentTime = this.GetCurrentTime();

			if (currentTime - this._tapTime < 500 && Math.Abs(touchPointInfo.X - this._tapLocationX) < 50 && Math.Abs(touchPointInfo.Y - this._tapLocationY) < 50)
			{
				return true;
			}

			this._tapLocationX = touchPointInfo.X;
			this._tapLocationY = touchPointInfo.Y;
			this._tapTime = currentTime;

			return false;
		}

		public long CheckHoldTime { get; set; }

		/// <summary>
		/// Restarting the timer only moves its start time; a callback already scheduled picks up
		/// the new start.
		/// </summary>
		private void StartHoldTimer()
		{
			this._startHoldTime = this.GetCurrentTime();
			if (!this._holding)
			{
				this._holding = true;
				this._executionContext.ExecuteDelayed(CheckHold, (int)this.CheckHoldTime);
			}
		}

		/// <summary>
		/// Fires HoldStarting once the full hold time has passed since the latest start; if the
		/// start was pushed later, it reschedules for the remaining time, e.g. 500 - 300 = 200.
		/// </summary>
		[System.Runtime.CompilerServices.WeakAttribute]
		private void CheckHold()
		{
			if (!this._holding)
			{
				return;
			}

			long time = this.GetCurrentTime();
			if (time - this._startHoldTime >= this.CheckHoldTime)
			{
				this.StartHold();
			}
			else
			{
				this._executionContext.ExecuteDelayed(CheckHold, (int)(this.CheckHoldTime - (time - this._startHoldTime)));
			}
		}

		/// <summary>
		/// Clearing the flag makes any pending CheckHold return without firing.
		/// </summary>
		public void StopHoldTimer()
		{
			this._holding = false;
		}

		private void EndZoom()
		{
			this._tracker.Clear();
			this.ZoomEnding?.Invoke(this, this.GetGestureArgs());
		}

		private void StartHold()
		{
			this.HoldStarting?.Invoke(this, this.GetGestureArgs());
		}

		/// <summary>
		/// Resets scale baselines to 1 and anchors translation at the current centroid before
		/// ZoomStarting fires.
		/// </summary>
		private void StartZoom()
		{
			this._tracker.Clear();
			this.CancelFling();
			this._previousScaleX = 1d;
			this._previousScaleY = 1d;
			this._previousIsoScale = 1d;
			this._previousPosX = this._centroidX;
			this._previousPosY = this._centroidY;
			this.ZoomStarting?.Invoke(this, this.GetGestureArgs());
		}

		private void EndHold()
		{
			this.HoldEnding?.Invoke(this, this.GetGestureArgs());
		}

		/// <summary>
		/// Clears velocity history and anchors translation at the current centroid so the first pan
		/// delta is measured from here.
		/// </summary>
		private void StartPan()
		{
			this._tracker.Clear();
			this.CancelFling();
			this._previousPosX = this._centroidX;
			this._previousPosY = this._centroidY;
			this.PanStarting?.Invoke(this, this.GetGestureArgs());
		}

		// If a fling is active, this only flags it to be cancelled; the fling
		// then ends on its next frame or on the next touch.
		public void StopFlinging()
		{
			if (this.CurrentState == TouchGestureState.Flinging)
			{
				this._shouldCancelFling = true;
			}
		}

		/// <summary>
		/// Returns the state to None only when a fling is running, so other states are left alone.
		/// </summary>
		private void CancelFling()
		{
			this._shouldCancelFling = false;
			if (this.CurrentState == TouchGestureState.Flinging)
			{
				this.CurrentState = TouchGestureState.None;
			}
		}

		/// <summary>
		/// Runs once per animation frame while flinging; frames closer than 16 time units are
		/// re-queued without moving.
		/// </summary>
		[System.Runtime.CompilerServices.WeakAttribute]
		private void UpdateFling()
		{
			if (this.CurrentState != TouchGestureState.Flinging)
			{
				this._shouldCancelFling = false;
				return;
			}

			if (this._flingVel == null || this._flingTime == -1)
			{
				this.CancelFling();
				return;
			}

			long time = this.GetCurrentTime();

			long diff = time - this._flingTime;
			if (diff < 16)
			{
				// limit to 60fps
				this.QueueFrame(this.UpdateFling);
				return;
			}

			this._flingTime = time;

			double lastDur = ((double)(diff) / 1000d);

			// apply decel:
			double decel = this.decelFactor * lastDur;
			// Each axis moves toward zero by the deceleration and stops at zero rather than
			// changing sign.
			var vel = this._flingVel;
			if (vel.X > 0)
			{
				vel.X -= decel;
				if (vel.X < 0)
				{
					vel.X = 0;
				}
			}
			if (vel.X < 0)
			{
				vel.X += decel;
				if (vel.X > 0)
				{
					vel.X = 0;
				}
			}

			if (vel.Y > 0)
			{
				vel.Y -= decel;
				if (vel.Y < 0)
				{
					vel.Y = 0;
				}
			}
			if (vel.Y < 0)
			{
				vel.Y += decel;
				if (vel.Y > 0)
				{
					vel.Y = 0;
				}
			}
			// A stopped or cancelled fling ends the pan and the manipulation and queues no further
			// frames.
			if (vel.X == 0 && vel.Y == 0 || this._shouldCancelFling)
			{
				this.CurrentState = TouchGestureState.None;
				this.PanEnding?.Invoke(this, this.GetGestureArgs());
				this.ManipulationEnding?.Invoke(this, this.GetGestureArgs());
				this.CancelFling();
				return;
			}

			// Advances the centroid by velocity times elapsed seconds, e.g. 400 * 0.02 = 8 units
			// for a 20 ms frame.
			this._centroidX += vel.X * lastDur;
			this._centroidY += vel.Y * lastDur;
			this._transDeltaX = this._centroidX - this._previousPosX;
			this._transDeltaY = this._centroidY - this._previousPosY;

			this._previousPosX = this._centroidX;
			this._previousPosY = this._centroidY;

			this.ManipulationChanging?.Invoke(this, this.GetGestureArgs());

			this.QueueFrame(this.UpdateFling);
		}

		/// <summary>
		/// Returns false when a FlingStarting handler declines; the state is then None again.
		/// </summary>
		private bool StartFling(TouchVelocityReading vel)
		{
			this._shouldCancelFling = false;
			if (this.CurrentState == TouchGestureState.Flinging)
			{
				this.CancelFling();
			}

			this._flingTime = this.GetCurrentTime();
			this._flingVel = vel;
			this.CurrentState = TouchGestureState.Flinging;
			// The frame is queued before the handlers run; if they decline, UpdateFling finds the
			// state not Flinging and stops.
			this.QueueFrame(this.UpdateFling);

			if (this.FlingStarting != null && !this.FlingStarting.Invoke(this, this.GetGestureArgs()))
			{
				this.CancelFling();
				return false;
			}

			return true;
		}

		private void QueueFrame(ExecutionContextExecuteCallback action)
		{
			this._executionContext.EnqueueAnimationAction(action);
		}

		/// <summary>
		/// Runs after CurrentState is updated, so a fling can start only when every finger lifted
		/// (state None); ending a pan into a zoom fires PanEnding alone.
		/// </summary>
		private void EndPan()
		{
			var vel = this._tracker.GetVelocity(this.GetCurrentTime());
			// A NaN velocity fails every comparison, so too little history never starts a fling.
			if ((vel.X > TouchVelocityTracker.MinimumMovement ||
				vel.X < -TouchVelocityTracker.MinimumMovement ||
				vel.Y > TouchVelocityTracker.MinimumMovement ||
				vel.Y < -TouchVelocityTracker.MinimumMovement) &&
				this.CurrentState == TouchGestureState.None)
			{
				// start fling
				this.CurrentState = TouchGestureState.Pan;

				// The state is set to Pan just before this call; if the fling is declined,
				// CancelFling has set it back to None and both endings fire.
				if (!this.StartFling(vel) && this.CurrentState == TouchGestureState.None)
				{
					this.PanEnding?.Invoke(this, this.GetGestureArgs());
					this.ManipulationEnding?.Invoke(this, this.GetGestureArgs());
				}
			}
			else
			{
				this.PanEnding?.Invoke(this, this.GetGestureArgs());

				if (this.CurrentState == TouchGestureState.None)
				{
					this.ManipulationEnding?.Invoke(this, this.GetGestureArgs());
				}
			}
		}

		private TouchGestureEventArgs GetGestureArgs()
		{
			// Uses the fling velocity once one has been set, otherwise the tracker's current
			// reading.
			return new TouchGestureEventArgs()
			{
				CentroidX = this._centroidX,
				CentroidY = this._centroidY,
				ScaleDeltaX = this._scaleDeltaX,
				ScaleDeltaY = this._scaleDeltaY,
				IsoScaleDelta = this._isoScaleDelta,
				TranslationDeltaX = this._transDeltaX,
				TranslationDeltaY = this._transDeltaY,
				VelocityX = this._flingVel != null ? this._flingVel.X : this._tracker.GetVelocity(this.GetCurrentTime()).X,
				VelocityY = this._flingVel != null ? this._flingVel.Y : this._tracker.GetVelocity(this.GetCurrentTime()).Y
			};
		}

		/// <summary>
		/// All timing here, from taps and holds to frames and velocity, uses this relative clock.
		/// </summary>
		private long GetCurrentTime()
		{
			return this._executionContext.GetCurrentRelativeTime();
		}

		#region events
		public event TouchGestureEventHandler HoldStarting;
		public event TouchGestureEventHandler HoldEnding;
		public event TouchGestureEventHandler PanStarting;
		public event TouchGestureEventHandler ManipulationStarting;
		public event TouchGestureEventHandler ManipulationChanging;
		public event TouchGestureEventHandler ManipulationEnding;
		public event TouchGestureEventHandler PanEnding;
		public event TouchGestureEventHandler ZoomStarting;
		public event TouchGestureEventHandler ZoomEnding;
		/// <summary>
		/// Handlers return a bool; false cancels the fling before it runs.
		/// </summary>
		public event CancelableTouchGestureEventHandler FlingStarting;
		public event TouchGestureEventHandler DoubleTapped;
		#endregion
	}

	/// <summary>
	/// Snapshot of gesture values taken when an event fires.
	/// </summary>
	internal class TouchGestureEventArgs
	{
		public double ScaleDeltaX { get; set; }
		public double ScaleDeltaY { get; set; }
		public double IsoScaleDelta { get; set; }
		public double TranslationDeltaX { get; set; }
		public double TranslationDeltaY { get; set; }
		public double CentroidX { get; set; }
		public double CentroidY { get; set; }
		public double VelocityX { get; set; }
		public double VelocityY { get; set; }
	}

	internal class TouchHistoryItem
	{
		public double X { get; set; }
		public double Y { get; set; }
		public long Time { get; set; }
	}

	internal class TouchVelocityReading
	{
		public double X { get; set; }
		public double Y { get; set; }
	}

	/// <summary>
	/// Keeps the five most recent centroid samples in a ring buffer and estimates velocity from
	/// them.
	/// </summary>
	internal class TouchVelocityTracker
	{
		/// <summary>
		/// Slots are null until filled or after Clear.
		/// </summary>
		private TouchHistoryItem[] _history = new TouchHistoryItem[TouchHistoryLength];
		private const int TouchHistoryLength = 5;

		private int _touchHistoryPosition;

		internal const double MinimumMovement = 5;

		/// <summary>
		/// NaN positions are ignored, so a lift-off without an earlier centroid adds nothing.
		/// </summary>
		public void TrackPoint(double x, double y, long time)
		{
			if (double.IsNaN(x) || double.IsNaN(y))
			{
				return;
			}
			TouchHistoryItem point = new TouchHistoryItem()
			{
				X = x,
				Y = y,
				Time = time
			};

			// Writes over the oldest slot and wraps to 0 after the fifth, so only the latest five
			// samples remain.
			this._history[this._touchHistoryPosition] = point;
			this._touchHistoryPosition++;
			if (this._touchHistoryPosition > 4)
			{
				this._touchHistoryPosition = 0;
			}
		}

		public void Clear()
		{
			this._touchHistoryPosition = 0;
			for (int i = 0; i < TouchHistoryLength; i++)
			{
				this._history[i] = null;
			}
		}

		/// <summary>
		/// Takes the earliest and latest samples no older than 300 time units before the given time
		/// and divides their displacement by the time between them in seconds.
		/// </summary>
		public TouchVelocityReading GetVelocity(long time)
		{
			long maxTime = time;
			double maxX = double.NaN, minX = double.NaN;
			double maxY = double.NaN, minY = double.NaN;
			long maxTimeInner = 0;
			long minTimeInner = 0;
			bool first = true;
			for (int i = 0; i < TouchHistoryLength; i++)
			{
				if (this._history[i] != null)
				{
					if (maxTime - this._history[i].Time <= 300) // look back 300 ms to determine fling from gestures.
					{
						if (first)
						{
							first = false;
							maxX = this._history[i].X;
							minX = this._history[i].X;
							maxY = this._history[i].Y;
							minY = this._history[i].Y;
							maxTimeInner = this._history[i].Time;
							minTimeInner = this._history[i].Time;
						}
						else
						{
							// Slot order says nothing about time after wrapping, so the earliest
							// and latest samples are found by comparing timestamps.
							if (this._history[i].Time < minTimeInner)
							{
								minTimeInner = this._history[i].Time;
								minX = this._history[i].X;
								minY = this._history[i].Y;
							}
							if (this._history[i].Time > maxTimeInner)
							{
								maxTimeInner = this._history[i].Time;
								maxX = this._history[i].X;
								maxY = this._history[i].Y;
							}
						}
					}
				}
			}

			// Fewer than two distinct timestamps give no usable interval, so NaN is returned.
			if (minTimeInner == maxTimeInner ||
				double.IsNaN(maxX) ||
				double.IsNaN(minX) ||
				double.IsNaN(maxY) ||
				double.IsNaN(minY))
			{
				return new TouchVelocityReading() { X = double.NaN, Y = double.NaN };
			}
			else
			{
				// E.g. x = 100 at 1000 and x = 160 at 1100 gives 60 / 0.1 = 600 units per second.
				return new TouchVelocityReading()
				{
					X = (maxX - minX) / (((double)(maxTimeInner - minTimeInner)) / 1000d),
					Y = (maxY - minY) / (((double)(maxTimeInner - minTimeInner)) / 1000d)
				};
			}
		}
	}
}
